using System.Runtime.InteropServices.JavaScript;

namespace Boda_BlazorWASM_PowerAutomate;

/// <summary>
/// Posts a JSON body synchronously through the host page's sendRequest (wwwroot/index.html),
/// since HttpClient can't block on WebAssembly.
/// </summary>
public static partial class HTTPrequest
{
    /// <summary>
    /// True when the answer had a success status; false when it didn't or the request failed.
    /// </summary>
    [JSImport("globalThis.sendRequest")]
    public static partial bool SendRequest(string json, string url);
}
