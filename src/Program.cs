/*
 * Boots the WebAssembly app, mounting App on #app and HeadOutlet after head, and registers
 * MudBlazor's services plus one shared MyMudTheme before running.
 */
using Boda_BlazorWASM_PowerAutomate;
using Boda_BlazorWASM_PowerAutomate.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using MudBlazor.Services;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddMudServices();
builder.Services.AddSingleton<MyMudTheme>();

await builder.Build().RunAsync();
