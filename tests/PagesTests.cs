/*
 * Checks the informational pages in Chromium through the shared SiteFixture: the landing page's
 * culture-dependent greeting and date, self-scrolling on asistencia and horarios, the entries and
 * links of the info pages, the PDF invitation, and app-bar navigation. Each test gets its own
 * browser context, so locale and viewport height can vary per test. Every test ends by asserting
 * that no console or page error was recorded while it ran.
 */
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace Boda_BlazorWASM_PowerAutomate.Tests;

[Collection(nameof(SiteFixture))]
public class PagesTests(SiteFixture site)
{
    private readonly List<string> errors = new();

    [Theory]
    [InlineData("es-ES", "¡Nos casamos!", "20 Abril 2024")]
    [InlineData("en-US", "¡Nos vamos a casar!", "20 April 2024")]
    public async Task Landing_greets_by_culture_and_shows_the_day(string locale, string welcome, string date)
    {
        // The locale is set on the browser context, and the two cases expect it to change both the
        // greeting and the month's language.
        var page = await site.OpenAsync("", errors, locale);

        await Expect(page.GetByText(welcome)).ToBeVisibleAsync();
        await Expect(page.GetByText(date)).ToBeVisibleAsync();
        await Expect(page.Locator("h1")).ToHaveTextAsync(["Ana", "y", "Pablo"]);
        // The animation is read from the computed style of the greeting's parent, where the
        // FadeInDown keyframes are expected.
        Assert.Equal("FadeInDown", await page.GetByText(welcome).EvaluateAsync<string>("e => getComputedStyle(e.parentElement).animationName"));

        var celebration = page.GetByText("Celebración");
        // The section is scrolled into view before its parent's animation-name is read.
        await celebration.ScrollIntoViewIfNeededAsync();
        await Expect(celebration.Locator("..")).ToHaveCSSAsync("animation-name", "SlideInUp");
        await Expect(page.GetByText("Medellín, Badajoz")).ToBeVisibleAsync();
        await Expect(page.Locator("a[href='https://maps.app.goo.gl/jtj8roxpo36CUudU6']")).ToHaveTextAsync("VER UBICACION");
        await Expect(page.Locator("a[href='https://maps.app.goo.gl/PrtwX3c8axoituxf9']")).ToHaveAttributeAsync("target", "_blank");
        // SVG path data has to begin with a moveto, so any path whose d does not start with M
        // fails this count.
        await Expect(page.Locator("svg path:not([d^='M'])")).ToHaveCountAsync(0);
        // An image that fails to load has naturalWidth 0, so 400 proves it loaded at its intrinsic
        // width.
        await Expect(page.Locator("img[src='images/fotoCies.jpg']")).ToHaveJSPropertyAsync("naturalWidth", 400);
        await Expect(page.GetByLabel("Nombre")).ToBeVisibleAsync();
        Assert.Empty(errors);
    }

    [Fact]
    public async Task Asistencia_scrolls_its_form_into_view()
    {
        // A 300-pixel viewport starts the form below the fold, so a positive scrollY and a visible
        // button show that the page scrolled on its own; the test never scrolls.
        var page = await site.OpenAsync("asistencia", errors, height: 300);

        await Expect(page).ToHaveTitleAsync("Boda Ana & Luis");
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "ENVIAR" })).ToBeInViewportAsync();
        Assert.True(await page.EvaluateAsync<double>("window.scrollY") > 0);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task Horarios_lists_the_stops_and_scrolls_to_the_ceremony()
    {
        var page = await site.OpenAsync("horarios", errors);

        // These checks need the entries in the DOM only, not visible.
        await Expect(page.GetByText("Bus a restaurante")).ToBeAttachedAsync();
        await Expect(page.GetByText("Estación autobuses, Campanario")).ToBeAttachedAsync();
        await Expect(page.Locator("a[href='https://maps.app.goo.gl/ymAdgEueZz7cHNaB9']")).ToBeAttachedAsync();
        // The fixed wait lets the page's own scrolling happen before scrollY and the ceremony
        // text's position are read.
        await page.WaitForTimeoutAsync(2500);
        Assert.True(await page.EvaluateAsync<double>("window.scrollY") > 100);
        await Expect(page.Locator("#ceremoniaTexto")).ToHaveTextAsync("Campanario, Badajoz");
        await Expect(page.Locator("#ceremoniaTexto")).ToBeInViewportAsync();
        Assert.Empty(errors);
    }

    /// <summary>
    /// Each case names text expected on the page and a link found by its href, with the link's
    /// expected text; the contact case uses a tel: link.
    /// </summary>
    [Theory]
    [InlineData("alojamientos", "Hostal Río (Medellín)", "a[href='https://hostalrio.es/nuestras-instalaciones/']", "Ver fotos e info aquí")]
    [InlineData("turismo", "Teatro romano de Medellín", "a[href='https://maps.app.goo.gl/uVBc7C3VMEp1yRq29']", "MAPA")]
    [InlineData("contacto", "Llamar a Luis (+34 600000002)", "a[href='tel:+34 600000002']", "Llamar a Luis (+34 600000002)")]
    public async Task Information_pages_show_their_entries_and_links(string path, string entry, string link, string linkText)
    {
        var page = await site.OpenAsync(path, errors);

        await Expect(page.GetByText(entry)).ToBeVisibleAsync();
        await Expect(page.Locator(link)).ToHaveTextAsync(linkText);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task Invitacion_shows_the_pdf_without_the_app_bar()
    {
        var page = await site.OpenAsync("invitacion", errors);

        await Expect(page.Locator("embed[type='application/pdf']")).ToBeAttachedAsync();
        await Expect(page.Locator(".mud-appbar")).ToHaveCountAsync(0);
        var src = await page.Locator("embed").GetAttributeAsync("src");
        // The embed's src is relative, so it is joined to Site and fetched; every PDF file begins
        // with the %PDF signature.
        var pdf = await page.APIRequest.GetAsync(SiteFixture.Site + src);
        Assert.Equal(200, pdf.Status);
        Assert.StartsWith("%PDF", await pdf.TextAsync());
        Assert.Empty(errors);
    }

    /// <summary>
    /// Visits every app-bar link in turn on one page and checks the URL plus a piece of that page's
    /// text.
    /// </summary>
    [Fact]
    public async Task The_app_bar_reaches_every_page()
    {
        var page = await site.OpenAsync("", errors);
        (string Link, string Path, string Shows)[] pages =
        [
            ("Horarios", "horarios", "Campanario, Badajoz"),
            ("Asistencia", "asistencia", "Intolerancias - Menú especial"),
            ("Autobuses", "autobuses", "Indícanos tu nombre y qué autobuses vas a necesitar"),
            ("Alojamientos", "alojamientos", "Albergue La estación (Campanario)"),
            ("Turismo", "turismo", "Castillo de Magacela"),
            ("Contacto", "contacto", "Llamar a Ana (+34 600000001)"),
            ("Inicio", "", "¡Nos casamos!"),
            ("Invitación", "invitacion", null!)
        ];
        foreach (var (link, path, shows) in pages)
        {
            await page.Locator(".mud-appbar").GetByRole(AriaRole.Link, new() { Name = link, Exact = true }).ClickAsync();
            await Expect(page).ToHaveURLAsync(SiteFixture.Site + path);
            // First is taken because the text may match several elements.
            if (shows != null) await Expect(page.GetByText(shows).First).ToBeAttachedAsync();
        }
        // On the last page, the PDF embed stands in for the skipped text check.
        await Expect(page.Locator("embed")).ToBeAttachedAsync();
        Assert.Empty(errors);
    }
}
