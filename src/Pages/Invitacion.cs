/*
 * Shows the invitation PDF in an embedded viewer at /invitacion, using EmptyLayout rather than the
 * app's default layout.
 */
using Microsoft.AspNetCore.Components;

namespace Boda_BlazorWASM_PowerAutomate.Pages
{
    [Layout(typeof(Shared.EmptyLayout))]
    [Route("/invitacion")]
    public class Invitacion : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<embed src=\"pdf/invitation.pdf\" style=\"width: 100vw; height: 3000px\" type=\"application/pdf\">");
        }
    }
}
