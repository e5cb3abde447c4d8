/*
 * Renders the static /turismo page: a stylesheet link, a centred heading, a grid of four cards,
 * and an inline style block that sizes those cards. All four cards share the same layout: an
 * image, a title, a short description, and a MAPA button that opens an external map link in a new
 * tab. The component has no parameters, fields or event handlers. Its render tree therefore
 * depends only on the literals below and is identical on every render. Each nested lambda is the
 * ChildContent fragment of the MudBlazor component that encloses it.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Pages
{
    [Route("/turismo")]
    public class Turismo : ComponentBase
    {
        /// <summary>
        /// The integer passed first to each builder call is a sequence number. Blazor's diff uses
        /// these numbers to match frames between renders, so they must stay constant literals that
        /// rise in source order, from 0 here to 161 at the end. A new element needs numbers that no
        /// sibling in the same builder scope already uses. Reusing a number can make the diff pair
        /// the wrong elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The stylesheet link is emitted into the page body with the component and loaded when
            // the page renders. Its href starts with a slash, so it resolves from the site root,
            // not from the base href. The image paths further down are relative and do resolve
            // against the base href. The trailing line breaks are just whitespace text between
            // this link and the heading.
            __builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"/css/custom-fonts.css\">\r\n\r\n\r\n\r\n");
            // The page heading is a MudText component. Every attribute name below must match a
            // public parameter of MudText exactly, because the names are plain strings and are
            // only checked when the component renders.
            __builder.OpenComponent<MudText>(1);
            // The mt-7 and mb-7 spacing utilities set the top and bottom margins. The butterfly
            // class gets no styling from the style block at the end of this method, which only
            // defines custom-card.
            __builder.AddAttribute(2, "Class", "mt-7 mb-7 butterfly");
            __builder.AddAttribute(3, "Align", Align.Center);
            __builder.AddAttribute(4, "Color", Color.Primary);
            __builder.AddAttribute(5, "Typo", Typo.h3);
            // This fragment is not run here. MudText invokes it with its own builder when it
            // renders its content, which is why each nesting level gets a differently named
            // builder parameter and never writes to an outer one. AddContent escapes its text, so
            // the heading is inserted as plain text rather than HTML.
            __builder.AddAttribute(6, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(7, "Turismo");
            }
            ));
            __builder.CloseComponent();
            // Whitespace-only markup keeps the line breaks between the heading and the grid as
            // text nodes. Removing it changes only inline spacing, not structure.
            __builder.AddMarkupContent(8, "\r\n\r\n");
            // The grid holds the four cards. Spacing 4 sets the gap between items, and
            // Justify.Center centres a row that does not fill the width. Each card is kept between
            // 300 and 400 pixels wide by the custom-card rule at the end, so narrow screens wrap
            // the cards onto more rows.
            __builder.OpenComponent<MudGrid>(9);
            __builder.AddAttribute(10, "Spacing", 4);
            __builder.AddAttribute(11, "Justify", Justify.Center);
            __builder.AddAttribute(12, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // First card. The other three cards repeat this exact component structure with
                // different image, title, text and link values. A change to card layout must be
                // made in all four blocks, each with its own fresh sequence numbers.
                __builder2.OpenComponent<MudItem>(13);
                // The ma-6 utility sets an equal margin on all sides of the grid item, so it adds
                // to the grid's own spacing.
                __builder2.AddAttribute(14, "Class", "ma-6");
                __builder2.AddAttribute(15, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // Elevation 6 sets the card's shadow depth. custom-card links the card to the
                    // width limits in the style block at the end, which appears later in the
                    // document but still applies, because a style element affects the whole
                    // document.
                    __builder3.OpenComponent<MudCard>(16);
                    __builder3.AddAttribute(17, "Class", "custom-card");
                    __builder3.AddAttribute(18, "Elevation", 6);
                    __builder3.AddAttribute(19, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        // Height 200 fixes the image strip's height for every card. Their shared
                        // height and the 300 to 400 pixel width range give the four cards matching
                        // proportions.
                        __builder4.OpenComponent<MudCardMedia>(20);
                        __builder4.AddAttribute(21, "Image", "images/castillo.jpg");
                        __builder4.AddAttribute(22, "Height", 200);
                        __builder4.CloseComponent();
                        // This whitespace markup and the similar calls between siblings only add
                        // line breaks and indentation as text nodes between card sections.
                        __builder4.AddMarkupContent(23, "\r\n            ");
                        // The card body holds two MudText elements: an h5 title and a body2
                        // description. Both are styled by class names from outside this file.
                        __builder4.OpenComponent<MudCardContent>(24);
                        __builder4.AddAttribute(25, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudText>(26);
                            __builder5.AddAttribute(27, "Typo", Typo.h5);
                            // The mb-3 utility adds space under the title before the description.
                            // quicksandBook is a class name that the inline style block here does
                            // not define.
                            __builder5.AddAttribute(28, "Class", "quicksandBook mb-3");
                            __builder5.AddAttribute(29, "Color", Color.Primary);
                            __builder5.AddAttribute(30, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // AddMarkupContent inserts its string as raw HTML, not escaped
                                // text. The titles and descriptions are plain text, so they
                                // display the same as with AddContent. Any string passed here that
                                // contains markup characters would be parsed as HTML.
                                __builder6.AddMarkupContent(31, "Castillo de Medellín");
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(32, "\r\n                ");
                            __builder5.OpenComponent<MudText>(33);
                            __builder5.AddAttribute(34, "Typo", Typo.body2);
                            __builder5.AddAttribute(35, "Class", "dayroman");
                            __builder5.AddAttribute(36, "Color", Color.Primary);
                            __builder5.AddAttribute(37, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // Description text for the first card, rendered with the dayroman
                                // class under the h5 title.
                                __builder6.AddMarkupContent(38, "Fortaleza del siglo XIII, ubicado en un elevado cerro en la margen izquierda del río Guadiana");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(39, "\r\n            ");
                        // The card actions area holds only the MAPA button. It comes after the
                        // content block, so it sits at the bottom of the card.
                        __builder4.OpenComponent<MudCardActions>(40);
                        __builder4.AddAttribute(41, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            // Because Href is set, the MudButton renders as a link rather than an
                            // action button. It has no click handler, so opening the map is the
                            // only effect of pressing it.
                            __builder5.OpenComponent<MudButton>(42);
                            __builder5.AddAttribute(43, "Href", "https://maps.app.goo.gl/M1xCuJMB41RwhZ798");
                            // Target _blank opens the map in a new browser tab or window, so the
                            // visitor stays on this page.
                            __builder5.AddAttribute(44, "Target", "_blank");
                            __builder5.AddAttribute(45, "Variant", Variant.Text);
                            __builder5.AddAttribute(46, "Color", Color.Primary);
                            __builder5.AddAttribute(47, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // The label is passed through AddContent, so it is escaped text.
                                // Every card uses the same MAPA label, and only the Href differs.
                                __builder6.AddContent(48, "MAPA");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(49, "\r\n\r\n    ");
                // Second card, with the same structure as the first. Only the image path, title,
                // description and map link change, and its sequence numbers run from 50 to 85.
                __builder2.OpenComponent<MudItem>(50);
                __builder2.AddAttribute(51, "Class", "ma-6");
                __builder2.AddAttribute(52, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudCard>(53);
                    __builder3.AddAttribute(54, "Class", "custom-card");
                    __builder3.AddAttribute(55, "Elevation", 6);
                    __builder3.AddAttribute(56, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudCardMedia>(57);
                        // The image path is relative, so it resolves against the app's base href,
                        // unlike the root-relative stylesheet link at the top.
                        __builder4.AddAttribute(58, "Image", "images/teatro.jpg");
                        __builder4.AddAttribute(59, "Height", 200);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(60, "\r\n            ");
                        __builder4.OpenComponent<MudCardContent>(61);
                        __builder4.AddAttribute(62, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudText>(63);
                            __builder5.AddAttribute(64, "Typo", Typo.h5);
                            __builder5.AddAttribute(65, "Class", "quicksandBook mb-3");
                            __builder5.AddAttribute(66, "Color", Color.Primary);
                            __builder5.AddAttribute(67, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddMarkupContent(68, "Teatro romano de Medellín");
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(69, "\r\n                ");
                            __builder5.OpenComponent<MudText>(70);
                            __builder5.AddAttribute(71, "Typo", Typo.body2);
                            __builder5.AddAttribute(72, "Class", "dayroman");
                            __builder5.AddAttribute(73, "Color", Color.Primary);
                            __builder5.AddAttribute(74, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // Description for the second card. It also goes through
                                // AddMarkupContent, so it is inserted as raw HTML.
                                __builder6.AddMarkupContent(75, "Es el más importante edificio visible del Metellinum romano, situado en la ladera meridional del cerro.");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(76, "\r\n            ");
                        __builder4.OpenComponent<MudCardActions>(77);
                        __builder4.AddAttribute(78, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudButton>(79);
                            // Each card's Href is a separate literal. Editing one map link has no
                            // effect on the other cards.
                            __builder5.AddAttribute(80, "Href", "https://maps.app.goo.gl/uVBc7C3VMEp1yRq29");
                            __builder5.AddAttribute(81, "Target", "_blank");
                            __builder5.AddAttribute(82, "Variant", Variant.Text);
                            __builder5.AddAttribute(83, "Color", Color.Primary);
                            __builder5.AddAttribute(84, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddContent(85, "MAPA");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(86, "\r\n\r\n    ");
                // Third card, with the same structure. Its sequence numbers run from 87 to 122.
                __builder2.OpenComponent<MudItem>(87);
                __builder2.AddAttribute(88, "Class", "ma-6");
                __builder2.AddAttribute(89, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudCard>(90);
                    __builder3.AddAttribute(91, "Class", "custom-card");
                    __builder3.AddAttribute(92, "Elevation", 6);
                    __builder3.AddAttribute(93, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudCardMedia>(94);
                        __builder4.AddAttribute(95, "Image", "images/iglesia.jpg");
                        __builder4.AddAttribute(96, "Height", 200);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(97, "\r\n            ");
                        __builder4.OpenComponent<MudCardContent>(98);
                        __builder4.AddAttribute(99, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudText>(100);
                            __builder5.AddAttribute(101, "Typo", Typo.h5);
                            __builder5.AddAttribute(102, "Class", "quicksandBook mb-3");
                            __builder5.AddAttribute(103, "Color", Color.Primary);
                            __builder5.AddAttribute(104, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddMarkupContent(105, "Centro Museográfico");
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(106, "\r\n                ");
                            __builder5.OpenComponent<MudText>(107);
                            __builder5.AddAttribute(108, "Typo", Typo.body2);
                            __builder5.AddAttribute(109, "Class", "dayroman");
                            __builder5.AddAttribute(110, "Color", Color.Primary);
                            __builder5.AddAttribute(111, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // Description for the third card, rendered in the dayroman body2
                                // style like the other descriptions.
                                __builder6.AddMarkupContent(112, "Iglesia restaurada para darle utilidad como centro de interpretación del Parque Arqueológico de Medellín.");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(113, "\r\n            ");
                        __builder4.OpenComponent<MudCardActions>(114);
                        __builder4.AddAttribute(115, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudButton>(116);
                            __builder5.AddAttribute(117, "Href", "https://maps.app.goo.gl/uhXySwmfu8kLm3iA6");
                            __builder5.AddAttribute(118, "Target", "_blank");
                            __builder5.AddAttribute(119, "Variant", Variant.Text);
                            __builder5.AddAttribute(120, "Color", Color.Primary);
                            __builder5.AddAttribute(121, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddContent(122, "MAPA");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(123, "\r\n\r\n    ");
                // Fourth and last card. Its sequence numbers run from 124 to 159, leaving 160 and
                // 161 for the markup after the grid.
                __builder2.OpenComponent<MudItem>(124);
                __builder2.AddAttribute(125, "Class", "ma-6");
                __builder2.AddAttribute(126, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudCard>(127);
                    __builder3.AddAttribute(128, "Class", "custom-card");
                    __builder3.AddAttribute(129, "Elevation", 6);
                    __builder3.AddAttribute(130, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudCardMedia>(131);
                        __builder4.AddAttribute(132, "Image", "images/magacela.jpg");
                        __builder4.AddAttribute(133, "Height", 200);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(134, "\r\n            ");
                        __builder4.OpenComponent<MudCardContent>(135);
                        __builder4.AddAttribute(136, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudText>(137);
                            __builder5.AddAttribute(138, "Typo", Typo.h5);
                            __builder5.AddAttribute(139, "Class", "quicksandBook mb-3");
                            __builder5.AddAttribute(140, "Color", Color.Primary);
                            __builder5.AddAttribute(141, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // This title uses AddContent, which escapes the text, while the
                                // other three card titles use AddMarkupContent. For this plain
                                // text both produce the same output.
                                __builder6.AddContent(142, "Castillo de Magacela");
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(143, "\r\n                ");
                            __builder5.OpenComponent<MudText>(144);
                            __builder5.AddAttribute(145, "Typo", Typo.body2);
                            __builder5.AddAttribute(146, "Class", "dayroman");
                            __builder5.AddAttribute(147, "Color", Color.Primary);
                            __builder5.AddAttribute(148, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // Description for the fourth card, inserted as raw HTML like the
                                // others.
                                __builder6.AddMarkupContent(149, "Levantado en la cima alargada de una escarpada colina pétrea que emerge aislada en las llanuras de La Serena");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(150, "\r\n            ");
                        __builder4.OpenComponent<MudCardActions>(151);
                        __builder4.AddAttribute(152, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudButton>(153);
                            // The last card's map link also opens in a new tab, through the Target
                            // attribute set just below.
                            __builder5.AddAttribute(154, "Href", "https://maps.app.goo.gl/KYMh3e32Fj1URCLh9");
                            __builder5.AddAttribute(155, "Target", "_blank");
                            __builder5.AddAttribute(156, "Variant", Variant.Text);
                            __builder5.AddAttribute(157, "Color", Color.Primary);
                            __builder5.AddAttribute(158, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddContent(159, "MAPA");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Closing the grid here ends the content that MudGrid lays out. Anything added after
            // this call renders below the grid as a sibling, not as a grid item.
            __builder.CloseComponent();
            __builder.AddMarkupContent(160, "\r\n\r\n");
            // This inline style sets the min and max width of the cards that use custom-card, and
            // it is the only rule the page defines itself. The style element is not scoped to this
            // component, so while the page is rendered the rule applies to any element in the
            // document with class custom-card.
            __builder.AddMarkupContent(161, "<style>\r\n    .custom-card {\r\n        max-width: 400px;\r\n        min-width: 300px;\r\n        /* Add any other styling as needed */\r\n    }\r\n</style>");
        }
    }
}
