// Stands in for the company's application server (the "MELNORIO" server) that the Verwaltung
// client (016) talks to: the SOAP MelnorioService at /MELNORIOServer.asmx and the REST API of
// 003 MelnorioClient under api/ (routes: ROUTES.md). It owns the database connection
// (PostgreSQL in place of SQL Server) and rewrites the client's T-SQL for it. Only the operations
// the covered jobs call are served.
using System.Data;
using System.Text.Json;
using MelnorioServer;
using Npgsql;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddHttpContextAccessor();
builder.Services.AddSoapCore();
builder.Services.AddSingleton(NpgsqlDataSource.Create(builder.Configuration.GetConnectionString("Melnorio")));
builder.Services.AddSingleton<Database>();
builder.Services.AddSingleton<JwtIssuer>();
builder.Services.AddScoped<Logins>();
builder.Services.AddSingleton<Firmen>();
builder.Services.AddScoped<MelnorioSoapService>();
builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);

var app = builder.Build();
var jwtIssuer = app.Services.GetRequiredService<JwtIssuer>();

app.Use(async (context, next) =>
{
    context.Response.OnStarting(() => jwtIssuer.AddRenewedToken(context));
    await next();
});

// A failing REST operation answers 500 with the message as a JSON string (ApiException<string>).
app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (Exception ex) when (context.Request.Path.StartsWithSegments("/api") && !context.Response.HasStarted)
    {
        app.Logger.LogError(ex, "REST {Path}", context.Request.Path);
        context.Response.StatusCode = StatusCodes.Status500InternalServerError;
        await context.Response.WriteAsJsonAsync(ex.Message);
    }
});

// Everything but the sign-in operations and the configuration values (read before sign-in) needs
// a valid JWT of this server: without one the answer is 401, on which the clients drop their token.
string[] openSoapOperations = { "LoginActiveDirectory", "LoginActiveDirectoryWithAuthKey", "LoginAsOtherUser" };
app.Use(async (context, next) =>
{
    bool open;
    if (context.Request.Path.StartsWithSegments("/api", StringComparison.OrdinalIgnoreCase))
    {
        open = context.Request.Path.StartsWithSegments("/api/Authentication", StringComparison.OrdinalIgnoreCase)
            || context.Request.Path.StartsWithSegments("/api/VariableWert", StringComparison.OrdinalIgnoreCase);
    }
    else
    {
        string action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
        open = !HttpMethods.IsPost(context.Request.Method) || openSoapOperations.Contains(action.Substring(action.LastIndexOf('/') + 1));
    }
    if (!open && jwtIssuer.RequestUser(context) == null)
    {
        context.Response.StatusCode = StatusCodes.Status401Unauthorized;
        if (context.Request.Path.StartsWithSegments("/api", StringComparison.OrdinalIgnoreCase))
        {
            await context.Response.WriteAsJsonAsync(new { UserMessage = "Nicht angemeldet.", ExceptionMessage = "Kein gültiges JWT." });
        }
        return;
    }
    await next();
});

((IApplicationBuilder)app).UseSoapEndpoint<MelnorioSoapService>("/MELNORIOServer.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);

app.MapGet("/api/Authentication/Login", (string userName, string password, Logins logins) => logins.Login(userName, password));

// The value valid today of an active variable, as text (the Wert of its WertJson); null for a
// name that has none, so the client falls back to its app.config.
app.MapGet("/api/VariableWert/GetVariableWert", (string name, Database database) =>
{
    DataTable table = database.Query(
        "SELECT w.WertJson FROM tblVariablenWert w JOIN tblVariable v ON v.VariableID = w.VariableID "
        + "WHERE v.Name = $1 AND NOT v.Inaktiv AND LOCALTIMESTAMP BETWEEN w.GueltigAb AND w.GueltigBis "
        + "ORDER BY w.GueltigAb DESC LIMIT 1", name ?? "");
    string wert = null;
    if (table.Rows.Count > 0 && table.Rows[0][0] is string json && json.Length > 0)
    {
        using JsonDocument document = JsonDocument.Parse(json);
        if (document.RootElement.TryGetProperty("Wert", out JsonElement element) && element.ValueKind != JsonValueKind.Null)
        {
            wert = element.ValueKind == JsonValueKind.String ? element.GetString() : element.GetRawText();
        }
    }
    return new { Wert = wert };
});

// The entity a lanneno:// launch link names by its GUID (tblOpenEntity); EntityFound false for an
// unknown GUID.
app.MapGet("/api/OpenEntity/GetEntityForGuid", (Guid? entityGuid, Database database) =>
{
    DataTable table = database.Query("SELECT TableName, EntityID FROM tblOpenEntity WHERE EntityGuid = $1", entityGuid ?? Guid.Empty);
    bool found = table.Rows.Count > 0;
    return new
    {
        EntityGuid = entityGuid ?? Guid.Empty,
        Table = found ? table.Rows[0]["tablename"] as string : null,
        EntityID = found && table.Rows[0]["entityid"] != DBNull.Value ? Convert.ToInt64(table.Rows[0]["entityid"]) : (long?)null,
        EntityFound = found
    };
});

// The special-condition contracts assigned to the given users for one product (1 power: tblUserMitgliederkategorie,
// 2 gas: tblGasUserMitgliederkategorie); none for another product.
app.MapPost("/api/Kooperationsvertraege/GetZugewieseneSonderkonditionsvertraege", (ZuordnungsRequest request, Database database) =>
{
    string zuordnungen = request.ProduktID switch { 1 => "tblUserMitgliederkategorie", 2 => "tblGasUserMitgliederkategorie", _ => null };
    var vertraege = new List<Dictionary<string, object>>();
    if (zuordnungen != null)
    {
        DataTable table = database.Query("SELECT SonderkonditionID, Vertragsname FROM tblSonderkonditionen WHERE SonderkonditionID IN "
            + $"(SELECT SonderkonditionenID FROM {zuordnungen} WHERE ad_user_id = ANY($1)) ORDER BY SonderkonditionID", (request.ZuweisendeIDs ?? new long[0]).ToArray());
        foreach (DataRow row in table.Rows)
        {
            vertraege.Add(new Dictionary<string, object> { ["SonderkonditionID"] = row["sonderkonditionid"], ["Vertragsname"] = row["vertragsname"] as string });
        }
    }
    return new { Sonderkondition = vertraege };
});

app.MapAbnahmestellen();
app.MapAsListe();
app.MapPreise();
app.MapKunden();
app.MapVerwaltung();
app.MapKooperation();
app.MapKontakte();
app.MapSession();
app.MapBenutzer();
app.MapFirmaHandler();
app.Run();

record ZuordnungsRequest(IEnumerable<long> ZuweisendeIDs, int SonderkonditionID, int ProduktID);
