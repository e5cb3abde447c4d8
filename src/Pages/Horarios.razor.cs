/*
 * Builds the "/horarios" schedule page by writing the render tree in code rather than markup. It
 * renders a centred heading, then a full-width grid that alternates vertical connector lines with
 * three event blocks, each holding an icon, title, place, time and a map button. Static helpers
 * build these blocks, wrapping each in a region and each piece in a slide-up scroll animation with
 * staggered delays. A style block is appended last. After the first render, the page calls a
 * JavaScript function to scroll to the element whose id is given to the first event's place text.
 */
using System;
using System.Threading.Tasks;
using Blazor.AnimateOnScroll;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Pages
{
    [Route("/horarios")]
    public class Horarios : ComponentBase
    {
        /// <summary>
        /// Each icon constant is SVG inner markup, passed unchanged to MudIcon's Icon parameter or
        /// to the button's StartIcon.
        /// </summary>
        private const string ChurchIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><path d=\"M18,12.22V9l-5-2.5V5h2V3h-2V1h-2v2H9v2h2v1.5L6,9v3.22L2,14v8h8v-3c0-1.1,0.9-2,2-2s2,0.9,2,2v3h8v-8L18,12.22z M12,13.5 c-0.83,0-1.5-0.67-1.5-1.5s0.67-1.5,1.5-1.5s1.5,0.67,1.5,1.5S12.83,13.5,12,13.5z\"/></g></g>";
        private const string BusIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M4 16c0 .88.39 1.67 1 2.22V20c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1h8v1c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1.78c.61-.55 1-1.34 1-2.22V6c0-3.5-3.58-4-8-4s-8 .5-8 4v10zm3.5 1c-.83 0-1.5-.67-1.5-1.5S6.67 14 7.5 14s1.5.67 1.5 1.5S8.33 17 7.5 17zm9 0c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5zm1.5-6H6V6h12v5z\"/>";
        private const string RestaurantIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11 9H9V2H7v7H5V2H3v7c0 2.12 1.66 3.84 3.75 3.97V22h2.5v-9.03C11.34 12.84 13 11.12 13 9V2h-2v7zm5-3v8h2.5v8H21V2c-2.76 0-5 2.24-5 4z\"/>";
        private const string PinIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C8.13 2 5 5.13 5 9c0 5.25 7 13 7 13s7-7.75 7-13c0-3.87-3.13-7-7-7zm0 9.5c-1.38 0-2.5-1.12-2.5-2.5s1.12-2.5 2.5-2.5 2.5 1.12 2.5 2.5-1.12 2.5-2.5 2.5z\"/>";

        /// <summary>
        /// Emitted as raw markup at the end of the tree, so these rules apply once the page
        /// renders. They zero MudContainer padding, stretch the grid to the viewport width, and
        /// size connector lines at 100px, or 300px when longline is added.
        /// </summary>
        private const string PageStyle = @"<style>
    :root {
        --primary-color: #BFD09A; /* Define your primary color */
        --secondary-color: #B3CEC3; /* Define your secondary color */
        --tertiary-color: #808285;
        --primary-light: #DFEAC1;
    }
    /* Custom CSS to override MudBlazor MudContainer padding */
    .mud-container {
        padding: 0 !important;
    }

    body {
        overflow-x: hidden;
    }

    .mud-grid-spacing-xs-3 {
        width: 100vw !important;
        margin: 0px !important;
    }

    .flex-container {
        width: 100vw;
        height: 80vh;
        display: flex;
        flex-direction: column;
        justify-content: center;
        align-items: center;
        position: relative;
    }
    .flex-container div {
        width: 100vw;
        height: 100vh;
    }

    .vertical-line {
        margin-top: 0px;
        border-left: 2px solid; /* Adjust thickness and color as needed */
        color: #BFD09A;
        height: 100px; /* Adjust height as needed */
    }

    .longline {
        height: 300px;
    }

    .container {
        display: flex;
        align-items: center;
        justify-content: center;
    }

</style>";

        /// <summary>
        /// Set by the framework through injection. It is only read from OnAfterRenderAsync and the
        /// scroll helpers, after the component has rendered.
        /// </summary>
        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        /// <summary>
        /// Sequence numbers here are literal constants per call site, so the renderer can match
        /// frames between renders. The style block goes last, after the grid.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"/css/custom-fonts.css\">");

            builder.OpenComponent<MudText>(1);
            builder.AddAttribute(2, "Class", "mt-7 butterfly");
            builder.AddAttribute(3, "Align", Align.Center);
            builder.AddAttribute(4, "Color", Color.Primary);
            builder.AddAttribute(5, "Typo", Typo.h3);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(title => title.AddContent(7, "Horarios")));
            builder.CloseComponent();

            builder.OpenComponent<MudGrid>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(grid =>
            {
                // Only the first connector adds longline and mt-16, making it 300px tall instead
                // of 100px. Each helper call gets its own sequence from 10 to 16, because each
                // opens a region keyed by that number.
                AddLineItem(grid, 10, "mt-16 flex-column align-center justify-center mud-width-full", "vertical-line longline");
                // Only this event passes a placeId. "ceremoniaTexto" becomes the id that
                // OnAfterRenderAsync scrolls to, so renaming one means renaming the other.
                AddEventItem(grid, 11, ChurchIcon, "Ceremonia", "Campanario, Badajoz", "13:00", "https://maps.app.goo.gl/jtj8roxpo36CUudU6", "ceremoniaTexto");
                AddLineItem(grid, 12, "mt-2 flex-column align-center justify-center mud-width-full", "vertical-line");
                // A null placeId makes AddText skip the id attribute entirely.
                AddEventItem(grid, 13, BusIcon, "Bus a restaurante", "Estación autobuses, Campanario", "14:15", "https://maps.app.goo.gl/ymAdgEueZz7cHNaB9", null);
                AddLineItem(grid, 14, "mt-2 flex-column align-center justify-center mud-width-full", "vertical-line");
                AddEventItem(grid, 15, RestaurantIcon, "Celebración", "Medellín, Badajoz", "15:00", "https://maps.app.goo.gl/PrtwX3c8axoituxf9", null);
                AddLineItem(grid, 16, "mt-2 flex-column align-center justify-center mud-width-full", "vertical-line");
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(17, PageStyle);
        }

        /// <summary>
        /// Wraps its frames in a region, so the inner sequence numbers restart at 0 and the same
        /// numbers can be reused on every call without clashing with the caller's sequences.
        /// </summary>
        private static void AddLineItem(RenderTreeBuilder builder, int sequence, string containerClass, string lineClass)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudItem>(0);
            // xs 12 makes the item fill all twelve grid columns, so each line or event sits on its
            // own row.
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudContainer>(3);
                item.AddAttribute(4, "Class", containerClass);
                item.AddAttribute(5, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenElement(6, "div");
                    container.AddAttribute(7, "class", "container");
                    // The class name is concatenated straight into the markup string. With delay
                    // 0, AddAnimated adds no delay attribute, so the line animates over two
                    // seconds with the component's default delay.
                    AddAnimated(container, 8, 2, 0, line => line.AddMarkupContent(0, "<div class=\"" + lineClass + "\"></div>"));
                    container.CloseElement();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds one full-width event block. placeId, when not null, becomes the id of the place
        /// text only.
        /// </summary>
        private static void AddEventItem(RenderTreeBuilder builder, int sequence, string icon, string title, string place, string time, string mapUrl, string placeId)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudContainer>(3);
                item.AddAttribute(4, "Class", "flex-column align-center justify-center mud-width-full");
                item.AddAttribute(5, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenElement(6, "div");
                    container.AddAttribute(7, "class", "d-flex align-center justify-center");
                    AddAnimated(container, 8, 1, 0, iconContent =>
                    {
                        iconContent.OpenComponent<MudIcon>(0);
                        iconContent.AddAttribute(1, "Icon", icon);
                        iconContent.AddAttribute(2, "Size", Size.Large);
                        iconContent.AddAttribute(3, "Color", Color.Secondary);
                        iconContent.CloseComponent();
                    });
                    container.CloseElement();

                    // After the icon, delays step by 0.2 seconds (0.2, 0.4, 0.6, then 0.8 for the
                    // button). The pieces therefore slide up in order: icon, title, place, time,
                    // button.
                    AddAnimated(container, 9, 2, 0.2, titleContent => AddText(titleContent, "quicksandBold", Typo.h5, title, null, false));
                    // The place text alone passes noTranslate, so AddText marks it translate="no"
                    // and browser translation leaves place names as written.
                    AddAnimated(container, 10, 2, 0.4, placeContent => AddText(placeContent, "quicksandBook", Typo.h5, place, placeId, true));
                    AddAnimated(container, 11, 2, 0.6, timeContent => AddText(timeContent, "quicksandLight", Typo.h4, time, null, false));

                    container.OpenElement(12, "div");
                    container.AddAttribute(13, "class", "d-flex align-center justify-center mt-4 mb-4");
                    AddAnimated(container, 14, 2, 0.8, buttonContent =>
                    {
                        buttonContent.OpenComponent<MudButton>(0);
                        buttonContent.AddAttribute(1, "Href", mapUrl);
                        // Opens the map link in a new browsing context, leaving this page in
                        // place.
                        buttonContent.AddAttribute(2, "Target", "_blank");
                        buttonContent.AddAttribute(3, "StartIcon", PinIcon);
                        buttonContent.AddAttribute(4, "Variant", Variant.Filled);
                        buttonContent.AddAttribute(5, "Size", Size.Large);
                        buttonContent.AddAttribute(6, "Color", Color.Secondary);
                        buttonContent.AddAttribute(7, "ChildContent", (RenderFragment)(label => label.AddContent(8, "VER UBICACION")));
                        buttonContent.CloseComponent();
                    });
                    container.CloseElement();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Every animated piece uses SlideInUp. The duration is converted from seconds to a
        /// TimeSpan, for example 2 becomes two seconds.
        /// </summary>
        private static void AddAnimated(RenderTreeBuilder builder, int sequence, double durationSeconds, double delaySeconds, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<AnimateOnScroll>(0);
            builder.AddAttribute(1, "Animation", Animations.SlideInUp);
            builder.AddAttribute(2, "AnimationDuration", TimeSpan.FromSeconds(durationSeconds));
            // A delay of 0 or less omits the attribute, leaving the component's own default in
            // force, rather than sending a zero TimeSpan.
            if (delaySeconds > 0)
            {
                builder.AddAttribute(3, "AnimationDelay", TimeSpan.FromSeconds(delaySeconds));
            }
            // The visibility flag the component supplies is ignored, so the same content is
            // rendered whatever its value and only the animation reacts to scrolling.
            builder.AddAttribute(4, "ChildContent", (RenderFragment<bool>)(visible => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Sequence numbers stay fixed from 0 to 8 even when the optional id or translate
        /// attributes are skipped. This keeps each attribute's number stable across calls.
        /// </summary>
        private static void AddText(RenderTreeBuilder builder, string cssClass, Typo typo, string text, string id, bool noTranslate)
        {
            builder.OpenComponent<MudText>(0);
            if (id != null)
            {
                builder.AddAttribute(1, "id", id);
            }
            builder.AddAttribute(2, "Class", cssClass);
            builder.AddAttribute(3, "Align", Align.Center);
            builder.AddAttribute(4, "Color", Color.Secondary);
            builder.AddAttribute(5, "Typo", typo);
            if (noTranslate)
            {
                builder.AddAttribute(6, "translate", "no");
            }
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(textContent => textContent.AddContent(8, text)));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Scrolling only on the first render means the target element already exists in the
            // DOM, and later re-renders don't pull the view back.
            if (firstRender)
            {
                // 2000 is passed through as the script's duration argument. The id must match the
                // placeId given to the ceremony event.
                await ScrollToElement("ceremoniaTexto", 2000);
            }
        }

        private async Task ScrollToBottom()
        {
            // Hands the injected runtime to ScrollInterop, which makes the actual script call.
            await ScrollInterop.ScrollToBottom(JSRuntime);
        }

        private async Task ScrollByPixels()
        {
            await ScrollInterop.ScrollByPixels(JSRuntime);
        }

        private async Task ScrollToElement(string elementToScrollId, int scrollDuration)
        {
            // The awaited call throws if the script function is missing or fails.
            // OnAfterRenderAsync doesn't catch this, so the error surfaces from the render cycle.
            await JSRuntime.InvokeVoidAsync("scrollToElement", elementToScrollId, scrollDuration);
        }
    }
}
