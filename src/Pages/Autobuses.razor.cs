/*
 * Renders the /autobuses page as a heading, an instruction line, a one-column MudGrid holding
 * FormBuses, and a trailing inline style block. BuildRenderTree writes these in a fixed order on
 * every render. FormBuses gets no parameters from this page, so any input it collects stays inside
 * that component. The fields below hold a confirmation flag, form references, and option labels.
 */
using Boda_BlazorWASM_PowerAutomate.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Pages;

[Route("/autobuses")]
public class Autobuses : ComponentBase
{
    /// <summary>
    /// A whole style element, emitted as raw markup after the grid. In .foto1, a ::before layer
    /// covers the element edge to edge with white at 0.85 opacity, which softens the background
    /// image behind it. .text-overlay uses top and left 50% plus translate(-50%, -50%) to center
    /// its column of content.
    /// </summary>
    private const string PageStyle =
        "<style>\r\n    .flex-container div {\r\n        width: 100vw;\r\n        height: 100vh;\r\n    }\r\n\r\n" +
        "    .foto1 {\r\n        /* background-color: var(--color1); */\r\n        background-image: url('images/fotoMaizal2.jpg');\r\n" +
        "        background-size: cover;\r\n        background-position: center;\r\n        background-repeat: no-repeat;\r\n" +
        "        display: flex;\r\n        justify-content: center;\r\n        align-items: center;\r\n        position: relative;\r\n    }\r\n\r\n" +
        "        .foto1::before {\r\n            content: \"\";\r\n            background-color: rgba(255, 255, 255, 0.85); /* Adjust the opacity as needed */\r\n" +
        "            position: absolute;\r\n            top: 0;\r\n            right: 0;\r\n            bottom: 0;\r\n            left: 0;\r\n        }\r\n\r\n" +
        "    .text-overlay {\r\n        position: absolute;\r\n        top: 50%;\r\n        left: 50%;\r\n        transform: translate(-50%, -50%);\r\n" +
        "        text-align: center;\r\n        z-index: 1;\r\n        display: flex;\r\n        flex-direction: column;\r\n        gap: 25px;\r\n    }\r\n\r\n\r\n" +
        "    .foto2 {\r\n        /* background-color: var(--color1); */\r\n        /* background-image: url('images/fotoSantiago2.jpg'); */\r\n" +
        "        background-size: cover;\r\n        background-position: center;\r\n        background-repeat: no-repeat;\r\n" +
        "        justify-content: center;\r\n        align-items: center;\r\n    }\r\n\r\n</style>";

    bool success;
    MudTextField<string> pwField1;
    MudForm form;
    public bool IsAttendanceConfirmed { get; set; }
    public string SelectedOptionAcompañante { get; set; }

    MudDatePicker _picker;
    DateTime? date;

    /// <summary>
    /// Sequence numbers are literals that rise through the method, and the numbering continues
    /// inside the child-content lambdas. The renderer matches frames between renders by these
    /// numbers, so each must stay unique within the method and should not be computed at run time.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"/css/custom-fonts.css\">\r\n\r\n\r\n\r\n");

        builder.OpenComponent<MudText>(1);
        builder.AddAttribute(2, "Class", "mt-10 butterfly");
        builder.AddAttribute(3, "Align", Align.Center);
        builder.AddAttribute(4, "Color", Color.Primary);
        builder.AddAttribute(5, "Typo", Typo.h3);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(heading => heading.AddContent(7, "Autobuses")));
        builder.CloseComponent();

        builder.AddMarkupContent(8, "\r\n\r\n\r\n");

        builder.OpenComponent<MudText>(9);
        builder.AddAttribute(10, "Typo", Typo.h5);
        builder.AddAttribute(11, "Color", Color.Secondary);
        builder.AddAttribute(12, "Align", Align.Center);
        builder.AddAttribute(13, "Class", "pa-6 dayroman");
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(intro =>
            intro.AddMarkupContent(15, "Indícanos tu nombre y qué autobuses vas a necesitar")));
        builder.CloseComponent();

        builder.AddMarkupContent(16, "\r\n\r\n\r\n");

        builder.OpenComponent<MudGrid>(17);
        builder.AddAttribute(18, "Class", "mt-n4");
        builder.AddAttribute(19, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(20);
            grid.AddAttribute(21, "Class", "mt-2");
            // xs 12 makes this item span all twelve grid columns from the smallest breakpoint up,
            // so the form fills the row on every screen size.
            grid.AddAttribute(22, "xs", 12);
            grid.AddAttribute(23, "ChildContent", (RenderFragment)(item =>
            {
                // Opened and closed with no attributes in between, so FormBuses renders only with
                // its own defaults.
                item.OpenComponent<FormBuses>(24);
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(25, "\r\n\r\n\r\n");
        // Added last, after the markup it styles, as part of this component's own output.
        builder.AddMarkupContent(26, PageStyle);
    }

    protected override void OnInitialized()
    {
        
    }

    /// <summary>
    /// Only sets the flag to true. No code here sets it back to false.
    /// </summary>
    private void ConfirmAttendance()
    {
        IsAttendanceConfirmed = true;
    }
    string[] errors = { };
    private DateTime weddingDate = new DateTime(2024, 4, 20);

    /// <summary>
    /// Both selections start as the text "Nada seleccionado", and both option sets start as empty
    /// HashSets exposed only as IEnumerable&lt;string&gt;.
    /// </summary>
    private string valueMenu { get; set; } = "Nada seleccionado";
    private IEnumerable<string> opcionesMenu { get; set; } = new HashSet<string>() { };

    /// <summary>
    /// Seven labels. "Nada" comes first as the no-restriction choice and "Otros" last as the
    /// catch-all.
    /// </summary>
    private string[] intolerancias = { "Nada", "Lactosa", "Gluten", "Marisco", "Menú vegetariano", "Menú vegano", "Otros" };

    private string valueBus { get; set; } = "Nada seleccionado";
    private IEnumerable<string> opcionesBus { get; set; } = new HashSet<string>() { };

    /// <summary>
    /// Four labels. "Ninguno" is the no-bus choice, and each of the others gives a departure time,
    /// then an origin and a destination separated by a dash.
    /// </summary>
    private string[] buses = { "Ninguno", "14:30 Campanario (Ceremonia) - Quinto Cecilio (Banquete)", 
        "01:00 Quinto Cecilio (Banquete) - Medellín", "01:00 Quinto Cecilio (Banquete) - Campanario" };
}
