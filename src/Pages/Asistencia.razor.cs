/*
 * Renders the page at the /asistencia route. It sets the browser title through PageTitle, then
 * places FormAsistencia with its IsStartScrollWanted parameter fixed to true. The page holds no
 * state of its own and handles no events.
 */
using Boda_BlazorWASM_PowerAutomate.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Boda_BlazorWASM_PowerAutomate.Pages;

[Route("/asistencia")]
public class Asistencia : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddMarkupContent(2, "Boda Ana & Luis")));
        builder.CloseComponent();

        builder.AddMarkupContent(3, "\r\n\r\n\r\n");

        builder.OpenComponent<FormAsistencia>(4);
        builder.AddAttribute(5, "IsStartScrollWanted", true);
        builder.CloseComponent();
    }
}
