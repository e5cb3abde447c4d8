/*
 * Code-behind for an attendance form. On submit it turns the bound AttendeeModel into a string
 * dictionary, serializes it to JSON and passes it with the webhook address to
 * HTTPrequest.SendRequest, then shows a success or error snackbar. After the first render it can
 * scroll the page to the bottom through JS interop.
 */
using Boda_BlazorWASM_PowerAutomate.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using MudBlazor.Utilities;
using System.Text.Json;
using static MudBlazor.CategoryTypes;

namespace Boda_BlazorWASM_PowerAutomate.Components
{
    public partial class FormAsistencia
    {
        private string[] errors = { };
        private bool success;

        private MudTextField<string> pwField1;

        private MudForm form;

        [Inject]
        private ISnackbar Snackbar { get; set; }

        [Inject]
        private IConfiguration Configuration { get; set; }

        [Parameter]
        public string Id { get; set; }

        /// <summary>
        /// When true, the form scrolls itself into view after its first render; it is the last
        /// thing on the pages that show it.
        /// </summary>
        [Parameter]
        public bool IsStartScrollWanted { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Runs only on the first render and only when the parent asks, so later re-renders do
            // not pull the page down again.
            if (firstRender && IsStartScrollWanted)
            {
                await ScrollInterop.ScrollToBottom(JSRuntime);
            }
        }

        private bool isSuccessfulWriteToExcel = false;

        private AttendeeModel model = new AttendeeModel();

        private string valueMenu { get; set; } = "Nada seleccionado";

        private IEnumerable<string> opcionesMenu { get; set; } = new HashSet<string>();

        private MudSelect<string> specialmenuDropdown;

        private string[] intolerancias = new string[] {"Nada", "Lactosa", "Gluten", "Marisco", "Menú vegetariano", "Menú vegano", "Otros" };

        private string valueBus { get; set; } = "Nada seleccionado";

        private IEnumerable<string> opcionesBus { get; set; } = new HashSet<string>();

        private async void Submit()
        {
            // The result picks which snackbar appears; the model is not cleared either way, so a
            // failed send can be retried with the same input.
            isSuccessfulWriteToExcel = await WriteToExcel();
            if (isSuccessfulWriteToExcel)
                Snackbar.Add("Gracias por confirmar tu asistencia!", Severity.Success);
            else
                Snackbar.Add("No se ha podido enviar, inténtalo de nuevo", Severity.Error);
        }

        private async Task SaveToDynamoDB()
        {
            model.AttendeeID = Guid.NewGuid().ToString();
        }

        private async Task<bool> WriteToExcel()
        {
            // Uses the Webhooks:FormAsistencia setting when present, otherwise the hard-coded
            // address.
            string powerAutomateWebhookURL = Configuration["Webhooks:FormAsistencia"] ?? "https://prod-00.westeurope.logic.azure.com:443/workflows/<WORKFLOW_ID>/triggers/manual/paths/invoke?api-version=2016-06-01&sp=%2Ftriggers%2Fmanual%2Frun&sv=1.0&sig=<SIGNATURE>";

            // Changes the model itself, so after a submit with no menu chosen the bound value is
            // an empty string rather than null.
            if (model.SpecialMenu == null) {
                model.SpecialMenu = "";
            }

            // Only these five fields are sent; companion, bus and attendance values are left out,
            // and each null becomes an empty string so every key is present in the JSON.
            var payload = new Dictionary<string, string>
            {
                ["Nombre"] = model.Name ?? "",
                ["Apellido"] = model.LastName ?? "",
                ["Email"] = model.Email ?? "",
                ["Intolerancias-Menu"] = model.SpecialMenu ?? "",
                ["Intolerancias-Menu(OTROS)"] = model.SpecialMenuOther ?? ""
            };

            return HTTPrequest.SendRequest(JsonSerializer.Serialize(payload), powerAutomateWebhookURL);
        }
    }
}
