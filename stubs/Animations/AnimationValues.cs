// Stand-in for the BlazorAnimation package's effect, speed and delay values.
namespace BlazorAnimation;

/// <summary>An effect, by the name of its keyframes in wwwroot/animations.css.</summary>
public sealed record Effect(string Keyframes)
{
    public static readonly Effect FadeInDown = new("FadeInDown");
}

public sealed record Speed(TimeSpan Duration)
{
    public static readonly Speed Slow = new(TimeSpan.FromSeconds(2));
}

public sealed record Delay(TimeSpan Duration)
{
    public static readonly Delay None = new(TimeSpan.Zero);
}
