using Microsoft.JSInterop;

namespace Boda_BlazorWASM_PowerAutomate;

/// <summary>
/// Calls the scroll functions of the host page (wwwroot/index.html).
/// </summary>
public static class ScrollInterop
{
    public static ValueTask ScrollToBottom(IJSRuntime jsRuntime) => jsRuntime.InvokeVoidAsync("scrollToBottom");

    public static ValueTask ScrollByPixels(IJSRuntime jsRuntime) => jsRuntime.InvokeVoidAsync("scrollByPixels");
}
