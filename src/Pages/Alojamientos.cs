/*
 * Builds the accommodation page by hand-writing Blazor render-tree frames instead of Razor markup:
 * a stylesheet link, a centred page title, then six elevated MudBlazor paper cards, one per
 * lodging option, each holding a heading, description lines and outbound links. The card and
 * card-content helpers each wrap their output in a render-tree region, so every helper can restart
 * its own sequence numbers at 0 without clashing with its siblings. Card content is passed as a
 * delegate that runs only when the paper component renders its child content, not at the moment
 * the card helper is called.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Pages
{
    /// <summary>
    /// The router maps the path /alojamientos to this component; it declares no parameters, so
    /// every render produces the same tree.
    /// </summary>
    [Route("/alojamientos")]
    public class Alojamientos : ComponentBase
    {
        /// <summary>
        /// Every sequence number here is a literal constant per call site, which lets Blazor's diff
        /// match frames between renders; computing them, or reusing one number for two different
        /// call sites in the same scope, would make the diff pair the wrong frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Inserted as raw markup on every render, trailing line breaks included, so the
            // stylesheet link lives inside this component's output rather than the page head.
            builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"/css/custom-fonts.css\">\r\n\r\n\r\n\r\n\r\n");

            builder.OpenComponent<MudText>(1);
            builder.AddAttribute(2, "Class", "mt-7 butterfly");
            builder.AddAttribute(3, "Align", Align.Center);
            builder.AddAttribute(4, "Color", Color.Primary);
            builder.AddAttribute(5, "Typo", Typo.h3);
            // The title text is supplied through a child-content fragment whose builder has its
            // own sequence scope, so 7 here does not collide with the outer numbers.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(title => title.AddContent(7, "Alojamientos")));
            builder.CloseComponent();

            // Outer card sequences step by ten (10, 20 … 60); a new card needs a fresh literal at
            // this level, while the 0–8 used inside the lambda belong to the paper's own builder
            // and may repeat across cards.
            AddPaper(builder, 10, paper =>
            {
                AddHeading(paper, 0, "Hotel rural Quinto Cecilio (donde comeremos el día de la boda):");
                AddBody(paper, 1, Typo.body2, "- 80€/noche habitación doble \"classic\" o \"superior\" (12 habitaciones disponibles)");
                AddBody(paper, 2, Typo.body2, "- 95€/noche habitaciones doble \"privilege\" (2 habitaciones disponibles)");
                AddBody(paper, 3, Typo.body2, "(Todas las dobles tienen posibilidad de añadir dos camas supletorias por 25€ más cada cama)");
                AddBody(paper, 4, Typo.body2, "- 150€/noche los apartamentos para 4 personas. (5 apartamentos disponibles)");
                AddBody(paper, 5, Typo.button, "*Incluye alojamiento y desayuno");
                AddLink(paper, 6, "https://www.quintocecilio.com/hotel-rural", "Ver fotos hotel rural aquí");
                AddLink(paper, 7, "https://www.quintocecilio.com/apartamentos-rurales", "Ver fotos apartamentos aquí");
            });

            AddPaper(builder, 20, paper =>
            {
                AddHeading(paper, 0, "Hotel Vegas Altas (Don Benito)");
                AddBody(paper, 1, Typo.body2, "Está a 10 minutos en coche del restaurante.");
                AddBody(paper, 2, Typo.body2, "Es un hotel de 4 estrellas que está bastante bien.");
                AddBody(paper, 3, Typo.body2, "- 79€/noche habitación doble. (77 hab. disponibles)");
                AddBody(paper, 4, Typo.body2, "- 65€/noche habitación individual. (Es igual que la doble, pero hacen precio si se queda una sola persona).");
                AddBody(paper, 5, Typo.body2, "- 120€/noche la suite. (3 hab. disponibles)");
                AddBody(paper, 6, Typo.button, "*Incluye alojamiento y desayuno");
                AddBody(paper, 7, Typo.button, "*Se puede reservar solo alojamiento la individual por 60€/noche y la doble por 71€/noche.");
                AddLink(paper, 8, "https://www.hotelvegasaltas.com/habitaciones.html", "Ver fotos e info aquí");
            });

            AddPaper(builder, 30, paper =>
            {
                AddHeading(paper, 0, "Hostal La Cabaña (Medellín)");
                AddBody(paper, 1, Typo.body2, "Este es un hostal. Es bastante nuevo (desde 2020) y con muy buenas reseñas sobre limpieza y comodidad de las camas.");
                AddBody(paper, 2, Typo.body2, "Está en Medellín pueblo, a 7min en coche del restaurante, y los precios son más bajos:");
                AddBody(paper, 3, Typo.body2, "- 60€/noche habitación doble vistas al castillo (1 hab disponible)");
                AddBody(paper, 4, Typo.body2, "- 50€/noche habitación doble (8 habitaciones disponibles)");
                AddBody(paper, 5, Typo.body2, "- 30€/noche habitación individual (1 habitación disponible)");
                AddBody(paper, 6, Typo.button, "*Incluye alojamiento y desayuno");
                AddLink(paper, 7, "https://lacabanahostal.com/", "Ver fotos e info aquí");
            });

            // Elements appear in call order, not sequence order by meaning: this card shows its
            // link before its note because the calls are written that way.
            AddPaper(builder, 40, paper =>
            {
                AddHeading(paper, 0, "Hostal Río (Medellín)");
                AddBody(paper, 1, Typo.body2, "Similares características al anterior. 5 min en coche desde el restaurante.");
                AddLink(paper, 2, "https://hostalrio.es/nuestras-instalaciones/", "Ver fotos e info aquí");
                AddBody(paper, 3, Typo.button, "*Si queréis reservar, parece que a través de \"booking\" sale más barato. Preguntadnos si tenéis dudas.");
            });

            AddPaper(builder, 50, paper =>
            {
                AddHeading(paper, 0, "Hotel Tierra (Don Benito)");
                AddBody(paper, 1, Typo.body2, "16 habitaciones dobles, a elegir:");
                AddBody(paper, 2, Typo.body2, "- Habitación Individual 35€");
                AddBody(paper, 3, Typo.body2, "- Habitación Doble 50€");
                AddBody(paper, 4, Typo.body2, "- Habitación Triple 70€");
                AddLink(paper, 5, "https://www.restauraciontierraboyal.com/index.php/hotel", "Ver fotos e info aquí");
            });

            AddPaper(builder, 60, paper =>
            {
                AddHeading(paper, 0, "Albergue La estación (Campanario)");
                AddBody(paper, 1, Typo.body2, "- Es como una casa grande con varias habitaciones. En la planta baja hay un salón, y varias habitaciones con baño propio.");
                AddBody(paper, 2, Typo.body2, "- En la planta alta hay varias habitaciones con terraza, y una zona de baños (estos serían compartidos).");
                AddBody(paper, 3, Typo.body2, "- Sería ideal para un mismo grupo de amigos o familiares, pero también se alquila por habitaciones individualmente.");
                AddBody(paper, 4, Typo.body2, "- Precios desde 25€/noche con desayuno incluido.");
                AddLink(paper, 5, "https://alberguelaestacioncampanario.com/", "Ver fotos e info aquí");
            });
        }

        /// <summary>
        /// Wraps a MudPaper with elevation 8 and margin and padding classes in a region opened at
        /// the caller's sequence number, so the fixed numbers 0–3 below stay local to each card.
        /// </summary>
        private static void AddPaper(RenderTreeBuilder builder, int sequence, Action<RenderTreeBuilder> content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Elevation", 8);
            builder.AddAttribute(2, "Class", "ma-10 pa-4");
            // The delegate is not run here; MudPaper invokes this fragment later with its own
            // builder, and that builder is what the card's heading, body and link helpers receive.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper => content(paper)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits one h5 heading in the primary colour with a bottom margin, as its own region at
        /// the given sequence so repeated headings across cards never share a sequence scope.
        /// </summary>
        private static void AddHeading(RenderTreeBuilder builder, int sequence, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Typo", Typo.h5);
            builder.AddAttribute(2, "Class", "quicksandBook mb-3");
            builder.AddAttribute(3, "Color", Color.Primary);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(heading => heading.AddContent(5, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The caller chooses the typography: body2 for descriptive lines and button for the
        /// starred notes, while the font class stays the same for both.
        /// </summary>
        private static void AddBody(RenderTreeBuilder builder, int sequence, Typo typo, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Typo", typo);
            builder.AddAttribute(2, "Class", "dayroman");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(body => body.AddContent(4, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Each link is forced onto its own line by the display-block class and opens in a new
        /// browsing context because of the blank target; the region keeps its internal numbers 0–5
        /// independent of neighbouring text blocks.
        /// </summary>
        private static void AddLink(RenderTreeBuilder builder, int sequence, string href, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudLink>(0);
            builder.AddAttribute(1, "Class", "d-block");
            builder.AddAttribute(2, "Href", href);
            builder.AddAttribute(3, "Target", "_blank");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(link => link.AddContent(5, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
