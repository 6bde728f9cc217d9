// Example of the library: creates a client and reads it back with its state, creates a
// collaborator and a shift for him, and prints the pay report, all through the managers.
// Usage: dotnet run --project example -- http://127.0.0.1:5080/
using BaseApi;
using Collaboratori.SELLERIX.Manager;
using Collaboratori.SELLERIX.ManagerView;
using Collaboratori.SELLERIX.Model;
using Collaboratori.SELLERIX.Row;

// The base address is the only required argument; the exit codes are 2 for missing usage, 1 for a
// failed call and 0 for success.
if (args.Length < 1)
{
    Console.Error.WriteLine("Uso: dotnet run --project example -- http://127.0.0.1:5080/");
    return 2;
}

// Every manager below is built on this one client, and the client is disposed when the program
// ends. Relative routes are resolved against BaseAddress, so a base with a path needs a trailing
// "/" or its last segment is replaced.
using var http = new HttpClient { BaseAddress = new Uri(args[0]) };
try
{
    // Post answers with the new client's id. Risultato turns a failed answer into ChiamataFallita,
    // so the steps after a failure never run.
    var idCliente = Risultato(await new A01_ClientiManager(http).Post(new A01_ClientiRow
    {
        ragione_sociale = "Alfa Eventi Srl", iva = "01234567890", indirizzo = "Via Roma", civico = "5", cap = "20121", citta = "Milano", provincia = "MI",
        c03_id_nazione = "IT", a02_id_cliente_stato = (int)EA02_ClientiStati.Attivo
    }), "inserimento del cliente");
    // The client is read back by its id through a separate manager, whose row carries the state
    // description and colour printed below.
    var cliente = Risultato(await new CV03_ClientiManager(http).Get(idCliente), "lettura del cliente");
    Console.WriteLine($"Cliente {cliente.a01_id_cliente}: {cliente.ragione_sociale}, {cliente.indirizzo} {cliente.civico}, {cliente.citta}"
        + $" - stato {cliente.stato_descrizione} ({cliente.stato_colore}), indirizzo completo: {(cliente.is_indirizzo_completo ? "sì" : "no")}");

    var idCollaboratore = Risultato(await new C01_CollaboratoriManager(http).Post(new C01_CollaboratoriRow
    {
        nome = "Anna", cognome = "Neri", codice_fiscale = "NRENNA90D42F205X", email_principale = "anna.neri@example.com", iban = "IT60X0542811101000000123456"
    }), "inserimento del collaboratore");
    // The shift runs from 09:00 to 17:00 on 2 March, which lies inside the period searched for the
    // report.
    var inizio = new DateTime(2026, 3, 2, 9, 0, 0);
    var idTurno = Risultato(await new C14_TurniManager(http).Post(new C14_TurniRow
    {
        c01_id_collaboratore = idCollaboratore, evento = "Fiera del mobile", compenso = 95.50m, inizio = inizio, fine = inizio.AddHours(8),
        c15_id_turno_tipo = (int)EC15_TurniTipi.evento
    }), "inserimento del turno");
    Console.WriteLine($"Collaboratore {idCollaboratore}, turno {idTurno} del {inizio:dd/MM/yyyy}");

    // Fine is set to 23:59:59 so that shifts on the last day of March still fall within the
    // period.
    var periodo = new CompensiRicercaModel { Inizio = new DateTime(2026, 3, 1), Fine = new DateTime(2026, 3, 31, 23, 59, 59) };
    var compensi = Risultato(await new CV_CollaboratoriReportManager(http).GetCompensi(periodo), "report compensi");
    Console.WriteLine($"Compensi dal {periodo.Inizio:dd/MM/yyyy} al {periodo.Fine:dd/MM/yyyy}:");
    foreach (var riga in compensi)
        Console.WriteLine($"  {riga.cognome} {riga.nome} ({riga.codice_fiscale}) {riga.inizio:dd/MM/yyyy HH:mm}-{riga.fine:HH:mm} EUR {riga.compenso:0.00} IBAN {riga.iban}");
    return 0;
}
catch (Exception ex) when (ex is HttpRequestException or ChiamataFallita)
{
    // Only these two exception types are handled; any other type thrown above is not caught here.
    Console.Error.WriteLine($"Chiamata fallita: {ex.Message}");
    return 1;
}

// When IsOk is false, this throws with the call's description. When IsOk is true, it returns
// Result as it is, even null; the "!" only silences the compiler warning.
static T Risultato<T>(ApiResult<T> risultato, string chiamata)
    => risultato.IsOk ? risultato.Result! : throw new ChiamataFallita(chiamata);

/// <summary>
/// The message is the description passed to Risultato, printed by the catch block above.
/// </summary>
class ChiamataFallita(string chiamata) : Exception(chiamata);
