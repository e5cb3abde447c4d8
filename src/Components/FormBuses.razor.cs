/*
 * Collects attendee names and three bus checkboxes, and sends them as hand-built JSON through
 * HTTPrequest.SendRequest to a webhook URL. It then shows a success or error snackbar. Submit
 * drives the flow: WriteToExcel first calls AssignBusValues, so the model's bus fields match the
 * current checkbox state before the body is built.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;

namespace Boda_BlazorWASM_PowerAutomate.Components
{
    public partial class FormBuses
    {
        [Inject]
        private ISnackbar Snackbar { get; set; }
        [Inject]
        private IConfiguration Configuration { get; set; }
        bool success;
        string[] errors = { };
        Models.AttendeeModel model = new Models.AttendeeModel();
        private MudTextField<string> pwField1;
        private MudForm form;
        private bool isSuccessfulWriteToExcel;


        private string valueMenu { get; set; } = "Nada seleccionado";
        private IEnumerable<string> opcionesMenu { get; set; } = new HashSet<string>() { };

        private string[] buses = { "Ninguno", "12:00 Medellín - 12:45 Campanario (Parque)", "12:30 Albergue - 12:45 Campanario (Parque)", "14:30 Campanario (Parque) - Quinto Cecilio (Banquete)", "Vuelta" };
        private string valueBus { get; set; } = "Nada seleccionado";
        private IEnumerable<string> opcionesBus { get; set; } = new HashSet<string>() { };

        public bool BusHotelesAIglesiaChecked { get; set; }
        public bool BusCampanarioMedellinChecked { get; set; }
        public bool BusVueltaChecked { get; set; }

        /// <summary>
        /// Awaits the send, keeps the outcome in isSuccessfulWriteToExcel, and picks the snackbar
        /// message and severity from that flag.
        /// </summary>
        private async void Submit()
        {
            //Writint to excel
            isSuccessfulWriteToExcel = await WriteToExcel();
            if (isSuccessfulWriteToExcel)
                Snackbar.Add("Gracias por confirmar tu asistencia!", Severity.Success);
            else
                Snackbar.Add("No se ha podido enviar, inténtalo de nuevo", Severity.Error);
        }

        private async Task SaveToDynamoDB()
        {
            // Each call gives the model a new GUID string as its AttendeeID, replacing any earlier
            // one.
            model.AttendeeID = Guid.NewGuid().ToString();
        }

        private async Task<bool> WriteToExcel()
        {

            // Must run before the body is built, or the bus fields would still hold earlier values
            // or null.
            AssignBusValues();
            // The "Webhooks:FormBuses" configuration value wins, and the fixed URL is used only
            // when it is null. Every field is escaped with JsonEncodedText.Encode so quotes or
            // backslashes in names can't break the JSON, and null fields are sent as "".
            string Url = Configuration["Webhooks:FormBuses"] ?? "https://prod-192.westeurope.logic.azure.com:443/workflows/<WORKFLOW_ID>/triggers/manual/paths/invoke?api-version=2016-06-01&sp=%2Ftriggers%2Fmanual%2Frun&sv=1.0&sig=<SIGNATURE>";
            //checking if the http request went through
            if ( HTTPrequest.SendRequest("{ \"Nombre\" : \"" + JsonEncodedText.Encode(model.Name ?? "") + "\",\"Apellido\" : \"" + JsonEncodedText.Encode(model.LastName ?? "") + "\",\"Nombre-Pareja\" : \"" + JsonEncodedText.Encode(model.NameAcompanante ?? "") + "\",\"Apellido-Pareja\" : \"" + JsonEncodedText.Encode(model.LastNameAcompanante ?? "") + "\",\"Autobus Hoteles - Iglesia\" : \"" + JsonEncodedText.Encode(model.BusHotelesAIglesia ?? "") +"\",\"Autobus Campanario - Medellin\" : \"" + JsonEncodedText.Encode(model.BusCampanarioMedellin ?? "") + "\",\"Autobus Medellin - Campanario\" : \"" + JsonEncodedText.Encode(model.BusVuelta ?? "") + "\" }", Url) )
                return true;

            // Reached only when SendRequest returns false.
            return false;
        }

        /// <summary>
        /// Overwrites all three bus fields on every call. For example, if only BusVueltaChecked is
        /// true, the results are "", "" and "SI", and BusVuelta is sent under the "Autobus Medellin
        /// - Campanario" key.
        /// </summary>
        private void AssignBusValues()
        {
            if (BusHotelesAIglesiaChecked) { 
                model.BusHotelesAIglesia = "SI";
            }
            else {
                model.BusHotelesAIglesia = "";
            }

            if (BusCampanarioMedellinChecked)
            {
                model.BusCampanarioMedellin = "SI" ;
            }
            else
            {
                model.BusCampanarioMedellin = "";
            }


            if (BusVueltaChecked) {
                model.BusVuelta = "SI";
            }
            else
            {
                model.BusVuelta = "";
            }

        }
    }
}
