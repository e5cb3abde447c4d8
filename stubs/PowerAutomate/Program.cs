// Stand-in for the two Power Automate flows of the site's forms: an HTTP trigger whose flow adds
// the JSON object it receives as a row of a spreadsheet. Here each workflow's rows go to
// <CsvFolder>/<workflow>.csv (CsvFolder: a setting or --CsvFolder argument, "rows" by default),
// with a header row of the keys when the file is new. It answers 202, as the trigger does.
using System.Text;
using System.Text.Json;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddCors();
var app = builder.Build();
app.UseCors(policy => policy.AllowAnyOrigin().AllowAnyHeader().WithMethods("POST"));

var folder = Directory.CreateDirectory(app.Configuration["CsvFolder"] ?? "rows").FullName;
var writing = new object();

app.MapPost("/workflows/{workflow}/triggers/manual/paths/invoke", (string workflow, JsonElement row) =>
{
    var cells = row.EnumerateObject().ToList();
    var file = Path.Combine(folder, workflow + ".csv");
    lock (writing)
    {
        var text = new StringBuilder();
        if (!File.Exists(file)) text.AppendLine(CsvLine(cells.Select(cell => cell.Name)));
        text.AppendLine(CsvLine(cells.Select(cell =>
            cell.Value.ValueKind == JsonValueKind.String ? cell.Value.GetString()! : cell.Value.GetRawText())));
        File.AppendAllText(file, text.ToString());
    }
    return Results.Accepted();
});

app.Run("http://127.0.0.1:7071");

static string CsvLine(IEnumerable<string> values) => string.Join(",", values.Select(value =>
    value.IndexOfAny(['"', ',', '\r', '\n']) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\""));
