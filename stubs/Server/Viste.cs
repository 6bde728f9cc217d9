// Stand-in for the firm's API server: the views, the actions on applications and collaborators,
// and the hiring and pay reports, all worked out from the tables in memory.
using Collaboratori.SELLERIX.Model;
using Collaboratori.SELLERIX.Row;
using Microsoft.AspNetCore.Mvc;

namespace Collaboratori.Server;

/// <summary>
/// Each view reads a table's row with the columns joined from its lookups and links; its writes
/// go to the table.
/// </summary>
public sealed class Viste(Archivio db)
{
    public void Map(WebApplication app)
    {
        app.MapTabella("CV03_Clienti", db.Clienti, Cliente);
        app.MapTabella("CV01_Candidature", db.Candidature, Candidatura);
        app.MapTabella("CV04_Turni", db.Turni, Turno);
        app.MapTabella("CV02_Collaboratori", db.Collaboratori, Collaboratore);
        app.MapTabella("AV01_Eventi", db.Eventi, Evento);

        foreach (var rotta in new[] { "CV01_Candidature", "CV01_Candidature/candidatura" })
        {
            app.MapPost($"{rotta}/validate", ([FromBody] CV01_CandidatureRow riga) => Valida(riga) is { } id ? Results.Ok(id) : Results.NotFound());
            app.MapPost($"{rotta}/discard", ([FromBody] C09_CandidatureRow riga) => CambiaStato(riga, EC10_CandidatureStati.Scartato));
        }
        app.MapPost("CV02_Collaboratori/distanza", ([FromBody] DistanzaModel modello) => Vicini(modello));
        app.MapPost("CV02_Collaboratori/candidaturaupdate/{id:long}", (long id)
            => db.Candidature.Righe.FirstOrDefault(r => r.c01_id_collaboratore == id) is { } riga
                ? CambiaStato(Rotte.Copia<C09_CandidatureRow>(riga), EC10_CandidatureStati.Aggiornamento)
                : Results.NotFound());

        app.MapRicerca("CV_CollaboratoriReport/assunzioni", () => db.Turni.Righe.Select(Assunzione));
        app.MapPost("CV_CollaboratoriReport/assunzioni", ([FromBody] List<long> ids) => SetStampate(ids));
        app.MapPost("CV_CollaboratoriReport/compensi/search", ([FromBody] CompensiRicercaModel periodo)
            => db.Turni.Righe.Where(t => t.inizio >= periodo.Inizio && t.inizio <= periodo.Fine).Select(Compenso));
    }

    public CV03_ClientiRow Cliente(A01_ClientiRow riga)
    {
        var vista = Rotte.Copia<CV03_ClientiRow>(riga);
        if (db.ClientiStati.FirstOrDefault(s => s.a02_id_cliente_stato == riga.a02_id_cliente_stato) is { } stato)
            (vista.stato_descrizione, vista.stato_colore) = (stato.descrizione, stato.colore);
        return vista;
    }

    public CV01_CandidatureRow Candidatura(C09_CandidatureRow riga)
    {
        var vista = Rotte.Copia<CV01_CandidatureRow>(riga);
        if (db.CandidatureStati.FirstOrDefault(s => s.c10_id_candidatura_stato == riga.c10_id_candidatura_stato) is { } stato)
            (vista.stato_descrizione, vista.stato_colore) = (stato.descrizione, stato.colore);
        return vista;
    }

    public CV04_TurniRow Turno(C14_TurniRow riga)
    {
        var vista = Rotte.Copia<CV04_TurniRow>(riga);
        if (db.TurniTipi.FirstOrDefault(t => t.c15_id_turno_tipo == riga.c15_id_turno_tipo) is { } tipo)
            (vista.tipo_descrizione, vista.tipo_colore) = (tipo.descrizione, tipo.colore);
        if (db.TurniStati.FirstOrDefault(s => s.c16_id_turno_stato == riga.c16_id_turno_stato) is { } stato)
            (vista.stato_descrizione, vista.stato_colore) = (stato.descrizione, stato.colore);
        if (db.Collaboratori.Leggi(riga.c01_id_collaboratore) is { } collaboratore)
            (vista.nome, vista.cognome) = (collaboratore.nome, collaboratore.cognome);
        return vista;
    }

    public CV02_CollaboratoriRow Collaboratore(C01_CollaboratoriRow riga)
    {
        var vista = Rotte.Copia<CV02_CollaboratoriRow>(riga);
        if (Indirizzo(riga.c02_id_indirizzo_residenza) is { } r)
            (vista.residenza_indirizzo, vista.residenza_civico, vista.residenza_citta, vista.residenza_cap, vista.residenza_provincia,
                vista.residenza_nazione, vista.residenza_regione, vista.residenza_latitudine, vista.residenza_longitudine)
                = (r.indirizzo, r.civico, r.citta, r.cap, r.provincia, Nazione(r.c03_id_nazione)?.nazione, r.regione, r.latitudine, r.longitudine);
        if (Indirizzo(riga.c02_id_indirizzo_domicilio) is { } d)
            (vista.domicilio_indirizzo, vista.domicilio_civico, vista.domicilio_citta, vista.domicilio_cap, vista.domicilio_provincia,
                vista.domicilio_nazione, vista.domicilio_regione, vista.domicilio_latitudine, vista.domicilio_longitudine)
                = (d.indirizzo, d.civico, d.citta, d.cap, d.provincia, Nazione(d.c03_id_nazione)?.nazione, d.regione, d.latitudine, d.longitudine);
        if (Nazione(riga.c03_id_nazionalita) is { } nazione)
            vista.nazionalita = nazione.nazionalita;
        if (db.CollaboratoriStati.FirstOrDefault(s => s.c07_id_collaboratore_stato == riga.c07_id_collaboratore_stato) is { } stato)
            (vista.stato_descrizione, vista.stato_colore) = (stato.descrizione, stato.colore);
        if (db.CollaboratoriTipi.FirstOrDefault(t => t.c08_id_collaboratore_tipo == riga.c08_id_collaboratore_tipo) is { } tipo)
            (vista.tipo_descrizione, vista.tipo_colore) = (tipo.descrizione, tipo.colore);
        if (db.Candidature.Righe.FirstOrDefault(c => c.c01_id_collaboratore == riga.c01_id_collaboratore) is { } candidatura)
            vista.c10_id_candidatura_stato = candidatura.c10_id_candidatura_stato;
        return vista;
    }

    public AV01_EventiRow Evento(A04_EventiRow riga)
    {
        var vista = Rotte.Copia<AV01_EventiRow>(riga);
        if (db.Clienti.Leggi(riga.a01_id_cliente) is { } cliente)
            vista.ragione_sociale = cliente.ragione_sociale;
        if (Indirizzo(riga.c02_id_indirizzo) is { } i)
            (vista.c03_id_nazione, vista.indirizzo, vista.civico, vista.cap, vista.citta, vista.provincia, vista.latitudine, vista.longitudine)
                = (i.c03_id_nazione, i.indirizzo, i.civico, i.cap, i.citta, i.provincia, i.latitudine, i.longitudine);
        return vista;
    }

    /// <summary>
    /// The application goes to Validato; with no collaborator yet, one is made from it and from
    /// its form, and linked. Gives the collaborator's id, or null when the application isn't there.
    /// </summary>
    private long? Valida(CV01_CandidatureRow candidatura)
    {
        if (db.Candidature.Leggi(candidatura.c09_id_candidature) is null)
            return null;
        if (candidatura.c01_id_collaboratore is null)
        {
            var modulo = candidatura.CandidaturaModel;
            candidatura.c01_id_collaboratore = db.Collaboratori.Inserisci(new C01_CollaboratoriRow
            {
                account_id = candidatura.account_id,
                nome = candidatura.nome ?? string.Empty,
                cognome = candidatura.cognome ?? string.Empty,
                email_principale = candidatura.email,
                contatto_principale = candidatura.contatto,
                codice_fiscale = modulo.Codfiscale ?? string.Empty,
                iban = modulo.IBAN ?? string.Empty,
                iban_intestatario = modulo.IBANIntestatario ?? string.Empty,
                luogo_di_nascita = modulo.LuogoNascita ?? string.Empty,
                data_di_nascita = modulo.DataNascita ?? default,
                sesso = modulo.Sesso ?? string.Empty,
                c03_id_nazionalita = modulo.IdNazionalita ?? string.Empty,
                c02_id_indirizzo_residenza = NuovoIndirizzo(modulo.Residenza),
                c02_id_indirizzo_domicilio = NuovoIndirizzo(modulo.Domicilio)
            });
        }
        CambiaStato(Rotte.Copia<C09_CandidatureRow>(candidatura), EC10_CandidatureStati.Validato);
        return candidatura.c01_id_collaboratore;
    }

    private IResult CambiaStato(C09_CandidatureRow candidatura, EC10_CandidatureStati stato)
    {
        candidatura.c10_id_candidatura_stato = (int)stato;
        return db.Candidature.Aggiorna(candidatura) ? Results.Ok() : Results.NotFound();
    }

    private long? NuovoIndirizzo(IndirizzoModel? modello) => modello is null ? null : db.Indirizzi.Inserisci(new C02_IndirizziRow
    {
        c03_id_nazione = modello.nazione_codice_iso,
        indirizzo = modello.indirizzo,
        civico = modello.civico,
        cap = modello.cap,
        citta = modello.citta,
        provincia = modello.provincia,
        regione = modello.regione,
        latitudine = modello.latitudine ?? 0,
        longitudine = modello.longitudine ?? 0
    });

    /// <summary>
    /// The collaborators whose residence or domicile lies within Distanza km, nearest first.
    /// </summary>
    private List<CV02_CollaboratoriRow> Vicini(DistanzaModel centro)
    {
        var vicini = db.Collaboratori.Righe.Select(Collaboratore).ToList();
        foreach (var c in vicini)
            c.distanza = new[] { Km(centro, c.residenza_latitudine, c.residenza_longitudine), Km(centro, c.domicilio_latitudine, c.domicilio_longitudine) }.Min();
        return vicini.Where(c => c.distanza <= centro.Distanza).OrderBy(c => c.distanza).ToList();
    }

    /// <summary>
    /// Great-circle distance on a sphere of the Earth's mean radius.
    /// </summary>
    private static double? Km(DistanzaModel centro, double? latitudine, double? longitudine)
    {
        if (latitudine is null || longitudine is null)
            return null;
        static double Rad(double gradi) => gradi * Math.PI / 180;
        var a = Math.Pow(Math.Sin(Rad(latitudine.Value - centro.latitudine) / 2), 2)
            + Math.Cos(Rad(centro.latitudine)) * Math.Cos(Rad(latitudine.Value)) * Math.Pow(Math.Sin(Rad(longitudine.Value - centro.longitudine) / 2), 2);
        return 2 * 6371.0088 * Math.Asin(Math.Sqrt(a));
    }

    private CV05_ReportAssuzioneRow Assunzione(C14_TurniRow turno)
    {
        var riga = DatiCollaboratore<CV05_ReportAssuzioneRow>(turno.c01_id_collaboratore);
        (riga.c14_id_turno, riga.c01_id_collaboratore, riga.inizio, riga.fine, riga.ts_print)
            = (turno.c14_id_turno, turno.c01_id_collaboratore, turno.inizio, turno.fine ?? DateTime.MinValue, turno.ts_print);
        return riga;
    }

    private CV06_ReportCompensiRow Compenso(C14_TurniRow turno)
    {
        var riga = DatiCollaboratore<CV06_ReportCompensiRow>(turno.c01_id_collaboratore);
        (riga.c01_id_collaboratore, riga.compenso, riga.inizio, riga.fine)
            = (turno.c01_id_collaboratore, turno.compenso, turno.inizio, turno.fine ?? DateTime.MinValue);
        return riga;
    }

    /// <summary>
    /// A report row with the identity and addresses of the collaborator, as the view has them.
    /// </summary>
    private T DatiCollaboratore<T>(long id) where T : new()
        => db.Collaboratori.Leggi(id) is { } collaboratore ? Rotte.Copia<T>(Collaboratore(collaboratore)) : new T();

    private IResult SetStampate(List<long> ids)
    {
        foreach (var turno in ids.Select(db.Turni.Leggi).OfType<C14_TurniRow>())
        {
            var stampato = Rotte.Copia<C14_TurniRow>(turno);
            stampato.ts_print = DateTime.Now;
            db.Turni.Aggiorna(stampato);
        }
        return Results.Ok();
    }

    private C02_IndirizziRow? Indirizzo(long? id) => id is { } chiave ? db.Indirizzi.Leggi(chiave) : null;

    private C03_NazioniRow? Nazione(string? id) => db.Nazioni.FirstOrDefault(n => n.c03_id_nazione == id);
}
