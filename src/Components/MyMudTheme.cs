using MudBlazor;

namespace Boda_BlazorWASM_PowerAutomate.Components;

/// <summary>
/// The site's theme, with the colours that the pages declare in their styles.
/// </summary>
public class MyMudTheme : MudTheme
{
    public MyMudTheme()
    {
        PaletteLight = new PaletteLight
        {
            Primary = "#BFD09A",
            Secondary = "#B3CEC3",
            Tertiary = "#808285"
        };
    }

    /// <summary>
    /// The light palette, under the name that TimelineBoda reads.
    /// </summary>
    public PaletteLight Palette => PaletteLight;
}
