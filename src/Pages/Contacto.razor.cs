/*
 * Renders the /contacto page as a heading and a raised MudPaper. The paper contains a clickable
 * MudList of two tel: links separated by a divider. Both list items share one SVG icon constant
 * and the primary color, and differ only in number and label.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Pages;

[Route("/contacto")]
public class Contacto : ComponentBase
{
    /// <summary>
    /// SVG path markup given to MudListItem as its Icon. The first path is a transparent 24x24 box
    /// that sets the icon bounds, and the second path draws the visible glyph.
    /// </summary>
    private const string PhoneIcon =
        "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6.62 10.79c1.44 2.83 3.76 5.14 6.59 6.59l2.2-2.2c.27-.27.67-.36 1.02-.24 1.12.37 2.33.57 3.57.57.55 0 1 .45 1 1V20c0 .55-.45 1-1 1-9.39 0-17-7.61-17-17 0-.55.45-1 1-1h3.5c.55 0 1 .45 1 1 0 1.25.2 2.45.57 3.57.11.35.03.74-.25 1.02l-2.2 2.2z\"/>";

    /// <summary>
    /// [Inject] has the framework assign this service when it creates the component, before the
    /// first render.
    /// </summary>
    [Inject] private IJSRuntime JSRuntime { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"/css/custom-fonts.css\">\r\n\r\n\r\n\r\n\r\n");

        builder.OpenComponent<MudText>(1);
        builder.AddAttribute(2, "Class", "mt-7 butterfly");
        builder.AddAttribute(3, "Align", Align.Center);
        builder.AddAttribute(4, "Color", Color.Primary);
        builder.AddAttribute(5, "Typo", Typo.h3);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(heading => heading.AddContent(7, "Contacto")));
        builder.CloseComponent();

        builder.AddMarkupContent(8, "\r\n\r\n");

        builder.OpenComponent<MudPaper>(9);
        builder.AddAttribute(10, "Elevation", 5);
        builder.AddAttribute(11, "Class", "ma-10");
        builder.AddAttribute(12, "Width", "flex-column align-center justify-center mud-width-full");
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudList<string>>(14);
            // Clickable makes the list items react to clicks, so tapping one follows its href.
            paper.AddAttribute(15, "Clickable", true);
            paper.AddAttribute(16, "ChildContent", (RenderFragment)(list =>
            {
                list.OpenComponent<MudListItem<string>>(17);
                // A tel: href hands the number to the device's dialer rather than routing inside
                // the app. data-rel is not a MudListItem parameter, so it goes to the rendered
                // element as an extra attribute.
                list.AddAttribute(18, "href", "tel:+34 600000001");
                list.AddAttribute(19, "data-rel", "external");
                list.AddAttribute(20, "Text", "Llamar a Ana (+34 600000001)");
                list.AddAttribute(21, "Icon", PhoneIcon);
                list.AddAttribute(22, "IconColor", Color.Primary);
                list.CloseComponent();

                list.AddMarkupContent(23, "\r\n        ");
                list.OpenComponent<MudDivider>(24);
                list.CloseComponent();
                list.AddMarkupContent(25, "\r\n\r\n        ");

                // Same settings as the first item, but with its own sequence numbers, 26 to 31.
                // Reusing 17 to 22 here would make the renderer treat the two items as one frame.
                list.OpenComponent<MudListItem<string>>(26);
                list.AddAttribute(27, "href", "tel:+34 600000002");
                list.AddAttribute(28, "data-rel", "external");
                list.AddAttribute(29, "Text", "Llamar a Luis (+34 600000002)");
                list.AddAttribute(30, "Icon", PhoneIcon);
                list.AddAttribute(31, "IconColor", Color.Primary);
                list.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
