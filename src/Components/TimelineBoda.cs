/*
 * Renders a fixed schedule of eight events as a MudBlazor timeline, built directly through
 * RenderTreeBuilder calls. The injected theme is the only outside input: its white palette value
 * becomes the timeline's background style. Every time, title, description and icon is a literal.
 * The tree nests one MudTimeline, then one MudContainer, then eight MudTimelineItem components.
 * Each item gets an icon in its dot slot, an empty opposite slot, and three MudText blocks in its
 * content slot. The nested levels are passed as RenderFragment lambdas, so each parent component
 * emits them later through its own builder, not during this method's run.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Components;

/// <summary>
/// A plain ComponentBase with no parameters and no state of its own, so nothing from a parent
/// changes what it draws. It renders again only when the framework asks it to, and each render
/// rebuilds the whole tree from the same literals.
/// </summary>
public class TimelineBoda : ComponentBase
{
    /// <summary>
    /// Filled from dependency injection before the first render. If no MyMudTheme service is
    /// registered, Blazor cannot create the component and throws instead of rendering. The property
    /// is only read, never assigned here.
    /// </summary>
    [Inject]
    MyMudTheme theme { get; set; }
    /// <summary>
    /// Emits render frames in source order. Every Open must be followed by its attributes and then
    /// a matching Close, or the tree is malformed. The literal sequence numbers (0 to 269) let
    /// Blazor's diffing match frames between renders. Keep them hard-coded and increasing in source
    /// order. When an item is inserted in the middle, later numbers must be shifted so the order
    /// still increases.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The root component. Every attribute below, up to the ChildContent fragment, is a
        // parameter of this MudTimeline, and they must all come before the CloseComponent at the
        // end of the method.
        __builder.OpenComponent<MudTimeline>(0);
        __builder.AddAttribute(1, "TimelineAlign", TimelineAlign.Start);
        // Both layout values are passed through unchanged. Items are not placed left or right one
        // by one, because no item overrides these settings.
        __builder.AddAttribute(2, "TimelinePosition", TimelinePosition.Right);
        // The style string is concatenated on every render. For example, a palette value of
        // "#ffffff" gives "background-color:#ffffff;". A palette change only appears after this
        // component renders again.
        __builder.AddAttribute(3, "Style", "background-color:" + theme.Palette.White + ";");
        // This lambda does not run now. MudTimeline invokes it while rendering its own content,
        // with a separate builder (__builder2). Its sequence numbers still continue the same
        // increasing series.
        __builder.AddAttribute(4, "ChildContent", (RenderFragment)((__builder2) =>
        {
            // A single MudContainer wraps all eight items, so they share one container and sit
            // inside it in source order.
            __builder2.OpenComponent<MudContainer>(5);
            // The container's content fragment holds every timeline item, in display order. No
            // sorting happens anywhere, so the order on screen is exactly the order written here.
            __builder2.AddAttribute(6, "ChildContent", (RenderFragment)((__builder3) =>
            {
                // First item. It uses the Secondary color, and all of its texts use Secondary as
                // well. The five attributes that follow (elevation 4, class "mt-3", color, large
                // size, filled variant) are repeated on every item. Changing the look of all items
                // means editing each copy.
                __builder3.OpenComponent<MudTimelineItem>(7);
                __builder3.AddAttribute(8, "Elevation", 4);
                // mt-3 is a MudBlazor spacing utility that adds top margin, so consecutive items
                // are spaced apart.
                __builder3.AddAttribute(9, "Class", "mt-3");
                __builder3.AddAttribute(10, "Color", Color.Secondary);
                __builder3.AddAttribute(11, "Size", Size.Large);
                __builder3.AddAttribute(12, "Variant", Variant.Filled);
                // The dot slot holds only a MudIcon. Its Size matches the item's Size.Large so the
                // icon fills the dot.
                __builder3.AddAttribute(13, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(14);
                    // The Icon parameter receives raw SVG element markup as a string, not an icon
                    // name. It must be valid SVG child content, and MudIcon draws it as given.
                    __builder4.AddAttribute(15, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><path d=\"M18,12.22V9l-5-2.5V5h2V3h-2V1h-2v2H9v2h2v1.5L6,9v3.22L2,14v8h8v-3c0-1.1,0.9-2,2-2s2,0.9,2,2v3h8v-8L18,12.22z M12,13.5 c-0.83,0-1.5-0.67-1.5-1.5s0.67-1.5,1.5-1.5s1.5,0.67,1.5,1.5S12.83,13.5,12,13.5z\"/></g></g>");
                    __builder4.AddAttribute(16, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                // Every item passes an empty fragment for the opposite slot, so nothing is written
                // beside the timeline line for any item.
                __builder3.AddAttribute(17, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                // Content layout shared by all items: a small heading for the time, a larger title
                // with a bottom gutter, and a description pulled up toward the title.
                __builder3.AddAttribute(18, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(19);
                    __builder4.AddAttribute(20, "Color", Color.Secondary);
                    __builder4.AddAttribute(21, "Typo", Typo.h5);
                    __builder4.AddAttribute(22, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // AddContent writes the string as encoded text, so characters such as "<"
                        // or "&" in a time or title show literally.
                        __builder5.AddContent(23, "13:00");
                    }));
                    __builder4.CloseComponent();
                    // AddMarkupContent inserts this whitespace as a raw markup frame between the
                    // MudText blocks. It affects only inline spacing, not the order or number of
                    // components.
                    __builder4.AddMarkupContent(24, "\r\n                ");
                    __builder4.OpenComponent<MudText>(25);
                    // Only the first item's title uses Typo.h2. Every other title uses h3, so the
                    // first event stands out larger.
                    __builder4.AddAttribute(26, "Class", "mt-3 hello");
                    __builder4.AddAttribute(27, "Color", Color.Secondary);
                    __builder4.AddAttribute(28, "Typo", Typo.h2);
                    // GutterBottom adds space under the title, which the description's negative
                    // top margin then partly takes back.
                    __builder4.AddAttribute(29, "GutterBottom", true);
                    __builder4.AddAttribute(30, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(31, "Ceremonia");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(32, "\r\n                ");
                    __builder4.OpenComponent<MudText>(33);
                    // mt-n3 is the negative form of the mt-3 spacing step. It pulls the
                    // description upward toward the title.
                    __builder4.AddAttribute(34, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(35, "Color", Color.Secondary);
                    __builder4.AddAttribute(36, "Typo", Typo.h5);
                    __builder4.AddAttribute(37, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // Unlike the title, the description goes through AddMarkupContent, so
                        // Blazor inserts it as raw HTML without encoding. Any "<" or "&" typed
                        // into a description is parsed as markup. Descriptions must stay valid
                        // HTML fragments, or be moved to AddContent.
                        __builder5.AddMarkupContent(38, "Parroquia Ntra. Sra. de la Asunción de Campanario - Pl. Carmen, s/n, 06460 Campanario, Badajoz");
                    }));
                    __builder4.CloseComponent();
                }));
                // Closes the first MudTimelineItem. The whitespace frame that follows belongs to
                // the container's content, between items.
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(39, "\r\n\r\n        ");
                // Second item, 40 to 72. The dot, time and title use Primary, while the
                // description keeps Secondary. Every Primary item below follows this pattern.
                __builder3.OpenComponent<MudTimelineItem>(40);
                __builder3.AddAttribute(41, "Elevation", 4);
                __builder3.AddAttribute(42, "Class", "mt-3");
                __builder3.AddAttribute(43, "Color", Color.Primary);
                __builder3.AddAttribute(44, "Size", Size.Large);
                __builder3.AddAttribute(45, "Variant", Variant.Filled);
                __builder3.AddAttribute(46, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(47);
                    // This exact icon string appears again in the sixth, seventh and eighth items.
                    // Changing it here alone leaves those three showing the old icon.
                    __builder4.AddAttribute(48, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M4 16c0 .88.39 1.67 1 2.22V20c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1h8v1c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1.78c.61-.55 1-1.34 1-2.22V6c0-3.5-3.58-4-8-4s-8 .5-8 4v10zm3.5 1c-.83 0-1.5-.67-1.5-1.5S6.67 14 7.5 14s1.5.67 1.5 1.5S8.33 17 7.5 17zm9 0c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5zm1.5-6H6V6h12v5z\"/>");
                    __builder4.AddAttribute(49, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(50, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(51, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(52);
                    __builder4.AddAttribute(53, "Color", Color.Primary);
                    __builder4.AddAttribute(54, "Typo", Typo.h5);
                    __builder4.AddAttribute(55, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(56, "14:15");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(57, "\r\n                ");
                    __builder4.OpenComponent<MudText>(58);
                    __builder4.AddAttribute(59, "Class", "mt-3 hello");
                    __builder4.AddAttribute(60, "Color", Color.Primary);
                    // From this item on, titles use Typo.h3, one step smaller than the first
                    // item's h2.
                    __builder4.AddAttribute(61, "Typo", Typo.h3);
                    __builder4.AddAttribute(62, "GutterBottom", true);
                    __builder4.AddAttribute(63, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(64, "Salida bus a restaurante");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(65, "\r\n                ");
                    __builder4.OpenComponent<MudText>(66);
                    __builder4.AddAttribute(67, "Class", "mt-n3 quicksandBook");
                    // The description color stays Secondary even when the rest of the item is
                    // Primary, so all descriptions share one color.
                    __builder4.AddAttribute(68, "Color", Color.Secondary);
                    __builder4.AddAttribute(69, "Typo", Typo.h5);
                    __builder4.AddAttribute(70, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // Also raw markup; the same encoding rule as the first description
                        // applies.
                        __builder5.AddMarkupContent(71, "Los autobuses saldrán hacia el lugar del banquete. Se podrán coger en Pl. Carmen, s/n, 06460 Campanario, Badajoz");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(72, "\r\n\r\n        ");
                // Third item, 73 to 105, all Secondary. It starts the run of three Secondary-dot
                // or Secondary-text items before the Primary ones that follow.
                __builder3.OpenComponent<MudTimelineItem>(73);
                __builder3.AddAttribute(74, "Elevation", 4);
                __builder3.AddAttribute(75, "Class", "mt-3");
                __builder3.AddAttribute(76, "Color", Color.Secondary);
                __builder3.AddAttribute(77, "Size", Size.Large);
                __builder3.AddAttribute(78, "Variant", Variant.Filled);
                __builder3.AddAttribute(79, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(80);
                    // The same icon string as the fourth item's. The two must be edited together
                    // to keep them matching.
                    __builder4.AddAttribute(81, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11 9H9V2H7v7H5V2H3v7c0 2.12 1.66 3.84 3.75 3.97V22h2.5v-9.03C11.34 12.84 13 11.12 13 9V2h-2v7zm5-3v8h2.5v8H21V2c-2.76 0-5 2.24-5 4z\"/>");
                    __builder4.AddAttribute(82, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(83, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(84, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(85);
                    __builder4.AddAttribute(86, "Color", Color.Secondary);
                    __builder4.AddAttribute(87, "Typo", Typo.h5);
                    __builder4.AddAttribute(88, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(89, "15:00");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(90, "\r\n                ");
                    __builder4.OpenComponent<MudText>(91);
                    __builder4.AddAttribute(92, "Class", "mt-3 hello");
                    __builder4.AddAttribute(93, "Color", Color.Secondary);
                    __builder4.AddAttribute(94, "Typo", Typo.h3);
                    __builder4.AddAttribute(95, "GutterBottom", true);
                    __builder4.AddAttribute(96, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(97, "Coctel y fotos");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(98, "\r\n                ");
                    __builder4.OpenComponent<MudText>(99);
                    __builder4.AddAttribute(100, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(101, "Color", Color.Secondary);
                    __builder4.AddAttribute(102, "Typo", Typo.h5);
                    __builder4.AddAttribute(103, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // The third, fourth and fifth items carry the same description text. Each
                        // is a separate literal, so a correction has to be made in all three
                        // places.
                        __builder5.AddMarkupContent(104, "Urbanización Quinto Cecilio Parcela 105, 06411 Medellín, Badajoz");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(105, "\r\n\r\n        ");
                // Fourth item, 106 to 138. Only the dot is Primary: the time, title and
                // description all use Secondary. The item color and the text colors are set
                // independently.
                __builder3.OpenComponent<MudTimelineItem>(106);
                __builder3.AddAttribute(107, "Elevation", 4);
                __builder3.AddAttribute(108, "Class", "mt-3");
                __builder3.AddAttribute(109, "Color", Color.Primary);
                __builder3.AddAttribute(110, "Size", Size.Large);
                __builder3.AddAttribute(111, "Variant", Variant.Filled);
                __builder3.AddAttribute(112, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(113);
                    __builder4.AddAttribute(114, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11 9H9V2H7v7H5V2H3v7c0 2.12 1.66 3.84 3.75 3.97V22h2.5v-9.03C11.34 12.84 13 11.12 13 9V2h-2v7zm5-3v8h2.5v8H21V2c-2.76 0-5 2.24-5 4z\"/>");
                    __builder4.AddAttribute(115, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(116, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(117, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(118);
                    __builder4.AddAttribute(119, "Color", Color.Secondary);
                    __builder4.AddAttribute(120, "Typo", Typo.h5);
                    __builder4.AddAttribute(121, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(122, "16:30");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(123, "\r\n                ");
                    __builder4.OpenComponent<MudText>(124);
                    __builder4.AddAttribute(125, "Class", "mt-3 hello");
                    __builder4.AddAttribute(126, "Color", Color.Secondary);
                    __builder4.AddAttribute(127, "Typo", Typo.h3);
                    __builder4.AddAttribute(128, "GutterBottom", true);
                    __builder4.AddAttribute(129, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(130, "Comida");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(131, "\r\n                ");
                    __builder4.OpenComponent<MudText>(132);
                    __builder4.AddAttribute(133, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(134, "Color", Color.Secondary);
                    __builder4.AddAttribute(135, "Typo", Typo.h5);
                    __builder4.AddAttribute(136, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddMarkupContent(137, "Urbanización Quinto Cecilio Parcela 105, 06411 Medellín, Badajoz");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(138, "\r\n\r\n        ");
                // Fifth item, 139 to 171, all Secondary. It is the last item whose texts use
                // Secondary throughout.
                __builder3.OpenComponent<MudTimelineItem>(139);
                __builder3.AddAttribute(140, "Elevation", 4);
                __builder3.AddAttribute(141, "Class", "mt-3");
                __builder3.AddAttribute(142, "Color", Color.Secondary);
                __builder3.AddAttribute(143, "Size", Size.Large);
                __builder3.AddAttribute(144, "Variant", Variant.Filled);
                __builder3.AddAttribute(145, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(146);
                    // This icon string is used by this item only.
                    __builder4.AddAttribute(147, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><path d=\"M1,5h14l-6,9v4h2v2H5v-2h2v-4L1,5z M10.1,9l1.4-2H4.49l1.4,2H10.1z M17,5h5v3h-3v9h0c0,1.66-1.34,3-3,3s-3-1.34-3-3 s1.34-3,3-3c0.35,0,0.69,0.06,1,0.17L17,5z\"/></g>");
                    __builder4.AddAttribute(148, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(149, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(150, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(151);
                    __builder4.AddAttribute(152, "Color", Color.Secondary);
                    __builder4.AddAttribute(153, "Typo", Typo.h5);
                    __builder4.AddAttribute(154, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(155, "20:00");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(156, "\r\n                ");
                    __builder4.OpenComponent<MudText>(157);
                    __builder4.AddAttribute(158, "Class", "mt-3 hello");
                    __builder4.AddAttribute(159, "Color", Color.Secondary);
                    __builder4.AddAttribute(160, "Typo", Typo.h3);
                    __builder4.AddAttribute(161, "GutterBottom", true);
                    __builder4.AddAttribute(162, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(163, "Barra libre");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(164, "\r\n                ");
                    __builder4.OpenComponent<MudText>(165);
                    __builder4.AddAttribute(166, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(167, "Color", Color.Secondary);
                    __builder4.AddAttribute(168, "Typo", Typo.h5);
                    __builder4.AddAttribute(169, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddMarkupContent(170, "Urbanización Quinto Cecilio Parcela 105, 06411 Medellín, Badajoz");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(171, "\r\n\r\n        ");
                // Sixth item, 172 to 204. It opens a run of three Primary items that share the
                // same icon, the same description text and the same layout, and differ only in
                // their time and title.
                __builder3.OpenComponent<MudTimelineItem>(172);
                __builder3.AddAttribute(173, "Elevation", 4);
                __builder3.AddAttribute(174, "Class", "mt-3");
                __builder3.AddAttribute(175, "Color", Color.Primary);
                __builder3.AddAttribute(176, "Size", Size.Large);
                __builder3.AddAttribute(177, "Variant", Variant.Filled);
                __builder3.AddAttribute(178, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(179);
                    __builder4.AddAttribute(180, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M4 16c0 .88.39 1.67 1 2.22V20c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1h8v1c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1.78c.61-.55 1-1.34 1-2.22V6c0-3.5-3.58-4-8-4s-8 .5-8 4v10zm3.5 1c-.83 0-1.5-.67-1.5-1.5S6.67 14 7.5 14s1.5.67 1.5 1.5S8.33 17 7.5 17zm9 0c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5zm1.5-6H6V6h12v5z\"/>");
                    __builder4.AddAttribute(181, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(182, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(183, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(184);
                    __builder4.AddAttribute(185, "Color", Color.Primary);
                    __builder4.AddAttribute(186, "Typo", Typo.h5);
                    __builder4.AddAttribute(187, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // Time strings are plain text, not parsed values. Later entries such as
                        // "00:30" and "03:30" appear after "21:30" only because they are written
                        // later, not because anything sorts them.
                        __builder5.AddContent(188, "21:30");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(189, "\r\n                ");
                    __builder4.OpenComponent<MudText>(190);
                    __builder4.AddAttribute(191, "Class", "mt-3 hello");
                    __builder4.AddAttribute(192, "Color", Color.Primary);
                    __builder4.AddAttribute(193, "Typo", Typo.h3);
                    __builder4.AddAttribute(194, "GutterBottom", true);
                    __builder4.AddAttribute(195, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(196, "Primer bus");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(197, "\r\n                ");
                    __builder4.OpenComponent<MudText>(198);
                    __builder4.AddAttribute(199, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(200, "Color", Color.Secondary);
                    __builder4.AddAttribute(201, "Typo", Typo.h5);
                    __builder4.AddAttribute(202, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // The seventh and eighth items repeat this description word for word, each
                        // as its own literal.
                        __builder5.AddMarkupContent(203, "Los autobuses saldrán hacia Medellín y Campanario. Se podrán coger en la entrada del Restaurante Quinto Cecilio");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(204, "\r\n\r\n        ");
                // Seventh item, 205 to 237, identical in structure and colors to the sixth item.
                __builder3.OpenComponent<MudTimelineItem>(205);
                __builder3.AddAttribute(206, "Elevation", 4);
                __builder3.AddAttribute(207, "Class", "mt-3");
                __builder3.AddAttribute(208, "Color", Color.Primary);
                __builder3.AddAttribute(209, "Size", Size.Large);
                __builder3.AddAttribute(210, "Variant", Variant.Filled);
                __builder3.AddAttribute(211, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(212);
                    __builder4.AddAttribute(213, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M4 16c0 .88.39 1.67 1 2.22V20c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1h8v1c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1.78c.61-.55 1-1.34 1-2.22V6c0-3.5-3.58-4-8-4s-8 .5-8 4v10zm3.5 1c-.83 0-1.5-.67-1.5-1.5S6.67 14 7.5 14s1.5.67 1.5 1.5S8.33 17 7.5 17zm9 0c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5zm1.5-6H6V6h12v5z\"/>");
                    __builder4.AddAttribute(214, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(215, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(216, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(217);
                    __builder4.AddAttribute(218, "Color", Color.Primary);
                    __builder4.AddAttribute(219, "Typo", Typo.h5);
                    __builder4.AddAttribute(220, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // A time past midnight is shown as typed. No date or day change is derived
                        // anywhere.
                        __builder5.AddContent(221, "00:30");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(222, "\r\n                ");
                    __builder4.OpenComponent<MudText>(223);
                    __builder4.AddAttribute(224, "Class", "mt-3 hello");
                    __builder4.AddAttribute(225, "Color", Color.Primary);
                    __builder4.AddAttribute(226, "Typo", Typo.h3);
                    __builder4.AddAttribute(227, "GutterBottom", true);
                    __builder4.AddAttribute(228, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(229, "Segundo bus");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(230, "\r\n                ");
                    __builder4.OpenComponent<MudText>(231);
                    __builder4.AddAttribute(232, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(233, "Color", Color.Secondary);
                    __builder4.AddAttribute(234, "Typo", Typo.h5);
                    __builder4.AddAttribute(235, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddMarkupContent(236, "Los autobuses saldrán hacia Medellín y Campanario. Se podrán coger en la entrada del Restaurante Quinto Cecilio");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(237, "\r\n\r\n        ");
                // Eighth and last item, 238 to 269. Any item added after it would continue the
                // sequence at 270, before the three closing calls.
                __builder3.OpenComponent<MudTimelineItem>(238);
                __builder3.AddAttribute(239, "Elevation", 4);
                __builder3.AddAttribute(240, "Class", "mt-3");
                __builder3.AddAttribute(241, "Color", Color.Primary);
                __builder3.AddAttribute(242, "Size", Size.Large);
                __builder3.AddAttribute(243, "Variant", Variant.Filled);
                __builder3.AddAttribute(244, "ItemDot", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudIcon>(245);
                    __builder4.AddAttribute(246, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M4 16c0 .88.39 1.67 1 2.22V20c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1h8v1c0 .55.45 1 1 1h1c.55 0 1-.45 1-1v-1.78c.61-.55 1-1.34 1-2.22V6c0-3.5-3.58-4-8-4s-8 .5-8 4v10zm3.5 1c-.83 0-1.5-.67-1.5-1.5S6.67 14 7.5 14s1.5.67 1.5 1.5S8.33 17 7.5 17zm9 0c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5zm1.5-6H6V6h12v5z\"/>");
                    __builder4.AddAttribute(247, "Size", Size.Large);
                    __builder4.CloseComponent();
                }));
                __builder3.AddAttribute(248, "ItemOpposite", (RenderFragment)((__builder4) =>
                {
                }));
                __builder3.AddAttribute(249, "ItemContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(250);
                    __builder4.AddAttribute(251, "Color", Color.Primary);
                    __builder4.AddAttribute(252, "Typo", Typo.h5);
                    __builder4.AddAttribute(253, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(254, "03:30");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(255, "\r\n                ");
                    __builder4.OpenComponent<MudText>(256);
                    __builder4.AddAttribute(257, "Class", "mt-3 hello");
                    __builder4.AddAttribute(258, "Color", Color.Primary);
                    __builder4.AddAttribute(259, "Typo", Typo.h3);
                    __builder4.AddAttribute(260, "GutterBottom", true);
                    __builder4.AddAttribute(261, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // The title is encoded text, so this literal appears exactly as written.
                        __builder5.AddContent(262, "Ultimo bus");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(263, "\r\n                ");
                    __builder4.OpenComponent<MudText>(264);
                    __builder4.AddAttribute(265, "Class", "mt-n3 quicksandBook");
                    __builder4.AddAttribute(266, "Color", Color.Secondary);
                    __builder4.AddAttribute(267, "Typo", Typo.h5);
                    __builder4.AddAttribute(268, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // The last raw-markup description. The same HTML rule applies as for every
                        // other description.
                        __builder5.AddMarkupContent(269, "Los autobuses saldrán hacia Medellín y Campanario. Se podrán coger en la entrada del Restaurante Quinto Cecilio");
                    }));
                    __builder4.CloseComponent();
                }));
                // Closes the last timeline item. The closes that follow run in reverse order of
                // the opens: item, container, timeline.
                __builder3.CloseComponent();
            }));
            // Closes the MudContainer opened at sequence 5, ending the content that MudTimeline
            // receives.
            __builder2.CloseComponent();
        }));
        // Closes the root MudTimeline opened at sequence 0. Without it the render tree would be
        // left unbalanced and Blazor would reject it.
        __builder.CloseComponent();
    }
}
