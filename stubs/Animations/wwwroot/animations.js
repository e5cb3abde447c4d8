// Stand-in for Blazor.AnimateOnScroll's script: tells the component once its block is in view.
export function observe(element, component) {
    const observer = new IntersectionObserver(entries => {
        if (entries.some(entry => entry.isIntersecting)) {
            observer.disconnect();
            component.invokeMethodAsync("Show");
        }
    });
    observer.observe(element);
}
