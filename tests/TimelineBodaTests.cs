using Boda_BlazorWASM_PowerAutomate.Components;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;

namespace Boda_BlazorWASM_PowerAutomate.Tests;

/// <summary>
/// No page of the site renders TimelineBoda, so it is rendered here with the services that
/// Program.cs registers.
/// </summary>
public class TimelineBodaTests
{
    [Fact]
    public void Timeline_renders_the_day_on_the_registered_theme()
    {
        using var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.Services.AddMudServices();
        context.Services.AddSingleton<MyMudTheme>();

        var timeline = context.Render<TimelineBoda>();

        Assert.Equal("background-color:rgba(255,255,255,1);", timeline.Find(".mud-timeline").GetAttribute("style"));
        Assert.Equal(["13:00", "14:15", "15:00", "16:30", "20:00", "21:30", "00:30", "03:30"],
            timeline.FindAll(".mud-timeline-item .mud-typography-h5:not(.quicksandBook)").Select(time => time.TextContent));
        Assert.Contains("Barra libre", timeline.Markup);
    }
}
