// Stand-in for the Blazor.AnimateOnScroll package's animations, by the name of their keyframes in
// wwwroot/animations.css.
namespace Blazor.AnimateOnScroll;

public enum Animations
{
    SlideInUp
}
