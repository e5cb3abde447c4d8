/*
 * Shared by both browser test classes through the SiteFixture collection. InitializeAsync finds
 * the repository root, starts the webhook project, pointed at a fresh temporary CSV folder, and
 * the site with dotnet run, waits until both answer, and only then launches Chromium. OpenAsync
 * gives each test a separate browser context. DisposeAsync closes the browser, kills both process
 * trees and deletes the CSV folder.
 */
using System.Diagnostics;
using Microsoft.Playwright;

namespace Boda_BlazorWASM_PowerAutomate.Tests;

/// <summary>
/// Starts the webhook stand-in and the site as README.md says, on loopback, and Debian's Chromium;
/// stops all three at the end.
/// </summary>
public sealed class SiteFixture : IAsyncLifetime
{
    public const string Site = "http://127.0.0.1:5000/";
    /// <summary>
    /// Created once per fixture, so every test's rows accumulate in the same files for the whole
    /// run.
    /// </summary>
    public string CsvFolder { get; } = Directory.CreateTempSubdirectory("rows").FullName;
    private readonly List<Process> started = new();
    private IPlaywright? playwright;
    private IBrowser? browser;

    public async Task InitializeAsync()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "README.md"))) root = Path.GetDirectoryName(root)!;
        // The "--" ends dotnet run's own options, so --CsvFolder reaches the webhook app's
        // configuration.
        Start(root, "stubs/PowerAutomate", "-- --CsvFolder " + CsvFolder);
        Start(root, "src", "");
        await WaitFor("http://127.0.0.1:7071/");
        await WaitFor(Site);
        playwright = await Playwright.CreateAsync();
        browser = await playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Args = ["--no-sandbox", "--disable-gpu", "--disable-background-networking"]
        });
    }

    private void Start(string root, string project, string arguments)
    {
        var info = new ProcessStartInfo("dotnet", $"run --project {project} {arguments}") { WorkingDirectory = root };
        started.Add(Process.Start(info)!);
    }

    private static async Task WaitFor(string url)
    {
        using var client = new HttpClient();
        // Any HTTP answer, even an error status, counts as ready; only connection failures are
        // retried, once a second, and after ten minutes the filter lets the exception through.
        for (var deadline = DateTime.UtcNow.AddMinutes(10); ; await Task.Delay(1000))
        {
            try { await client.GetAsync(url); return; }
            catch (HttpRequestException) when (DateTime.UtcNow < deadline) { }
        }
    }

    /// <summary>
    /// A new guest's page at the path, with its browser errors gathered in <paramref name="errors"/>.
    /// </summary>
    public async Task<IPage> OpenAsync(string path, List<string> errors, string locale = "es-ES", int height = 720)
    {
        // A new context per page keeps storage and locale from leaking between tests.
        var context = await browser!.NewContextAsync(new() { Locale = locale, ViewportSize = new() { Width = 1280, Height = height } });
        var page = await context.NewPageAsync();
        // The handlers are attached before navigation so errors raised during startup are caught.
        page.Console += (_, message) => { if (message.Type == "error") errors.Add(message.Text); };
        page.PageError += (_, error) => errors.Add(error);
        await page.GotoAsync(Site + path);
        // Waits until the app has rendered something visible inside #app.
        await page.Locator("#app *:visible").First.WaitForAsync();
        return page;
    }

    public async Task DisposeAsync()
    {
        if (browser != null) await browser.CloseAsync();
        playwright?.Dispose();
        // dotnet run starts the app as a child process, so the whole tree is killed to stop the
        // servers too.
        foreach (var process in started) process.Kill(entireProcessTree: true);
        Directory.Delete(CsvFolder, recursive: true);
    }
}

[CollectionDefinition(nameof(SiteFixture))]
public class SiteCollection : ICollectionFixture<SiteFixture>;
