/*
 * Drives the attendance (asistencia) and bus (autobuses) forms in Chromium through SiteFixture,
 * checking the form's validation and the CSV row that each successful submission leaves in the
 * webhook project's folder. Each test opens its own page, fills fields through label-based
 * helpers, submits, and reads back the row whose first cell is the guest's name. Because Row
 * demands exactly one such line per workflow file, a name may be submitted only once per workflow
 * in a whole run. Console and page errors gathered in errors must stay empty.
 */
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace Boda_BlazorWASM_PowerAutomate.Tests;

/// <summary>
/// Joining the collection shares one fixture, and so one pair of servers and one browser, with
/// PagesTests, and keeps these tests from running in parallel over the same CSV files.
/// </summary>
[Collection(nameof(SiteFixture))]
public class FormsTests(SiteFixture site)
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty list.
    /// </summary>
    private readonly List<string> errors = new();

    private static ILocator Enviar(IPage page) => page.GetByRole(AriaRole.Button, new() { Name = "ENVIAR" });

    /// <summary>
    /// Opens the first select on the page, clicks each named item in the open popover, then presses
    /// Escape so the popover no longer covers later fields and the send button.
    /// </summary>
    private static async Task ChooseMenus(IPage page, params string[] menus)
    {
        await page.Locator(".mud-select").First.ClickAsync();
        foreach (var menu in menus)
            await page.Locator(".mud-popover-open .mud-list-item", new() { HasText = menu }).ClickAsync();
        await page.Keyboard.PressAsync("Escape");
    }

    /// <summary>
    /// Exact matching keeps "Nombre" and "Apellido" from also hitting the companion fields; the
    /// blur moves focus away so the field's change handling has run before the next assertion.
    /// </summary>
    private static async Task Fill(IPage page, string label, string value)
    {
        await page.GetByLabel(label, new() { Exact = true }).FillAsync(value);
        await page.GetByLabel(label, new() { Exact = true }).BlurAsync();
    }

    /// <summary>
    /// Single throws on no match or on several, and the trailing comma keeps a name from matching a
    /// longer one that starts with it.
    /// </summary>
    private string Row(string workflow, string name)
    {
        var lines = File.ReadAllLines(Path.Combine(site.CsvFolder, workflow + ".csv"));
        return lines.Single(line => line.StartsWith(name + ","));
    }

    [Fact]
    public async Task Attendance_form_is_sent_only_when_valid()
    {
        var page = await site.OpenAsync("asistencia", errors);

        await Fill(page, "Nombre", "Ana");
        await Fill(page, "Email", "ana@example.com");
        await Expect(Enviar(page)).ToBeDisabledAsync();
        // Name and email alone leave the button disabled; the surname is what enables it.
        await Fill(page, "Apellido", "Sin Email");
        await Expect(Enviar(page)).ToBeEnabledAsync();
        await Fill(page, "Email", "ana.example.com");
        await Expect(page.GetByText("La dirección de email es inválida")).ToBeVisibleAsync();
        await Expect(Enviar(page)).ToBeDisabledAsync();
        await Fill(page, "Email", "ana@example.com");
        await Expect(Enviar(page)).ToBeEnabledAsync();

        // Choosing Otros reveals a free-text field that keeps the form invalid while empty.
        await ChooseMenus(page, "Otros");
        var other = page.GetByLabel("Escribe la intolerancia/menú no listada");
        await Expect(other).ToBeVisibleAsync();
        await Expect(Enviar(page)).ToBeDisabledAsync();
        await ChooseMenus(page, "Gluten");
        // A count of zero checks that the field is removed from the page, not merely hidden.
        await Expect(other).ToHaveCountAsync(0);
        await Expect(Enviar(page)).ToBeEnabledAsync();
        Assert.Empty(errors);
    }

    /// <summary>
    /// Marta's two menus join as "Lactosa, Gluten", which holds a comma and so is quoted, and the
    /// empty OTROS cell leaves a trailing comma; Pedro's text holds quotes, so it is wrapped and
    /// each inner quote doubled.
    /// </summary>
    [Theory]
    [InlineData("Marta", new[] { "Lactosa", "Gluten" }, "", "Marta,Prueba,marta@example.com,\"Lactosa, Gluten\",")]
    [InlineData("Pedro", new[] { "Otros" }, "Sin \"picante\"", "Pedro,Prueba,pedro@example.com,Otros,\"Sin \"\"picante\"\"\"")]
    public async Task Attendance_form_writes_its_row(string name, string[] menus, string other, string row)
    {
        var page = await site.OpenAsync("asistencia", errors);

        await Fill(page, "Nombre", name);
        await Fill(page, "Apellido", "Prueba");
        await Fill(page, "Email", name.ToLowerInvariant() + "@example.com");
        await ChooseMenus(page, menus);
        // The free-text field only exists once Otros is chosen, so it is filled only when a value
        // is given.
        if (other != "") await Fill(page, "Escribe la intolerancia/menú no listada", other);
        await Enviar(page).ClickAsync();

        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "¡GRACIAS!" })).ToBeVisibleAsync();
        await Expect(page.GetByText("Gracias por confirmar tu asistencia!")).ToBeVisibleAsync();
        // The header is written only when the file is new, so whichever test submits first fixes
        // the key order checked here.
        Assert.Equal("Nombre,Apellido,Email,Intolerancias-Menu,Intolerancias-Menu(OTROS)",
            File.ReadLines(Path.Combine(site.CsvFolder, "asistencia.csv")).First());
        Assert.Equal(row, Row("asistencia", name));
        Assert.Empty(errors);
    }

    [Theory]
    [InlineData("asistencia", "¡GRACIAS!")]
    [InlineData("autobuses", "GRACIAS!")]
    public async Task Form_stays_open_when_the_webhook_fails(string path, string thanks)
    {
        var page = await site.OpenAsync(path, errors);
        // The browser itself answers every webhook call with 500, so nothing reaches the webhook
        // project and no row is written until the route is removed.
        await page.RouteAsync("**/workflows/**", route => route.FulfillAsync(new() { Status = 500 }));

        await Fill(page, "Nombre", "Fallo");
        await Fill(page, "Apellido", "Prueba");
        // Only the attendance form has an email field.
        if (path == "asistencia") await Fill(page, "Email", "fallo@example.com");
        await Enviar(page).ClickAsync();

        await Expect(page.GetByText("No se ha podido enviar, inténtalo de nuevo")).ToBeVisibleAsync();
        // Exact matters here because "GRACIAS!" is also a substring of "¡GRACIAS!".
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = thanks, Exact = true })).ToHaveCountAsync(0);
        await page.UnrouteAllAsync();
        await Enviar(page).ClickAsync();
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = thanks, Exact = true })).ToBeVisibleAsync();
        // The retry with the same filled form writes the only "Fallo" row in that workflow's file.
        Assert.StartsWith("Fallo,Prueba,", Row(path, "Fallo"));
    }

    /// <summary>
    /// ticked holds checkbox indexes in page order, each giving SI in its bus column: Luis ticks 0
    /// and 1, so the first two bus cells read SI and the third stays empty; Rosa leaves the
    /// companion blank and ticks only 2.
    /// </summary>
    [Theory]
    [InlineData("Luis", "Eva", "Otra", new[] { 0, 1 }, "Luis,Prueba,Eva,Otra,SI,SI,")]
    [InlineData("Rosa", "", "", new[] { 2 }, "Rosa,Prueba,,,,,SI")]
    public async Task Bus_form_writes_its_row(string name, string companion, string companionLastName, int[] ticked, string row)
    {
        var page = await site.OpenAsync("autobuses", errors);
        var boxes = page.Locator("input[type=checkbox]");

        await Fill(page, "Nombre", name);
        // A name alone does not enable sending.
        await Expect(Enviar(page)).ToBeDisabledAsync();
        await Fill(page, "Apellido", "Prueba");
        await Fill(page, "Nombre acompañante (si aplica)", companion);
        await Fill(page, "Apellido acompañante (si aplica)", companionLastName);
        foreach (var box in ticked) await boxes.Nth(box).CheckAsync();
        await Enviar(page).ClickAsync();

        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "GRACIAS!" })).ToBeVisibleAsync();
        Assert.Equal("Nombre,Apellido,Nombre-Pareja,Apellido-Pareja,Autobus Hoteles - Iglesia,Autobus Campanario - Medellin,Autobus Medellin - Campanario",
            File.ReadLines(Path.Combine(site.CsvFolder, "autobuses.csv")).First());
        Assert.Equal(row, Row("autobuses", name));
        Assert.Empty(errors);
    }
}
