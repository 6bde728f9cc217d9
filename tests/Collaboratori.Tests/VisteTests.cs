/*
 * Checks the view managers, which join table rows with lookup descriptions and colours and write
 * through to the underlying tables. They also run actions: validating or discarding a candidature,
 * requesting its update, searching collaborators by distance, and reporting hires and pay. Each
 * test writes rows through the table managers and reads them back through a view. Counts and page
 * totals assume the tables hold only the rows this test writes, plus seeded lookups.
 */
using System.Text.Json;
using BaseApi;
using Collaboratori.SELLERIX.Manager;
using Collaboratori.SELLERIX.ManagerView;
using Collaboratori.SELLERIX.Model;
using Collaboratori.SELLERIX.Row;
using Xunit;

namespace Collaboratori.Tests;

/// <summary>
/// The classes of ManagerView: views of rows written through the tables, actions and reports.
/// </summary>
public class VisteTests : ServerTest
{
    [Fact]
    public async Task Clienti_con_stato_e_scrittura_sulla_tabella()
    {
        var tabella = new A01_ClientiManager(Http);
        var vista = new CV03_ClientiManager(Http);
        var id = Ok(await tabella.Post(new A01_ClientiRow { ragione_sociale = "Alfa", a02_id_cliente_stato = (int)EA02_ClientiStati.Disattivo }));
        var letto = Ok(await vista.Get(id));
        // The view adds the state's description and colour to the table's fields.
        Assert.Equal(("Alfa", "Disattivo", "#9E9E9E"), (letto.ragione_sociale, letto.stato_descrizione, letto.stato_colore));

        var id2 = Ok(await vista.Post(new CV03_ClientiRow { ragione_sociale = "Beta" }));
        Assert.Equal("Beta", Ok(await tabella.Get(id2)).ragione_sociale);
        // Beta was posted through the view with no state and is listed as Attivo, so a client
        // without a set state shows that state. Filtering works on the joined column
        // stato_descrizione.
        Assert.Equal(["Beta"], Ok(await vista.Get(Dove("stato_descrizione", "Attivo"))).Select(r => r.ragione_sociale));
        // Two clients at one per page give two pages.
        Assert.Equal(2, Ok(await vista.GetPage(new PageInputModel { PageSize = 1 })).TotalPage);
        letto.ragione_sociale = "Alfa Srl";
        // Put and Delete through the view act on the table, which ends with one client.
        Assert.True((await vista.Put(letto)).IsOk);
        Assert.Equal("Alfa Srl", Ok(await tabella.Get(id)).ragione_sociale);
        Assert.True((await vista.Delete(id2)).IsOk);
        Assert.Equal(1, Ok(await tabella.GetCount()));
    }

    [Fact]
    public async Task Candidature_con_stato()
    {
        var id = Ok(await new C09_CandidatureManager(Http).Post(new C09_CandidatureRow { email = "a@x.it", c10_id_candidatura_stato = (int)EC10_CandidatureStati.Compilato }));
        var letta = Ok(await new CV01_CandidatureManager(Http).Get(id));
        Assert.Equal(("a@x.it", "Compilato", "#1E88E5"), (letta.email, letta.stato_descrizione, letta.stato_colore));
    }

    [Fact]
    public async Task Turni_con_tipo_stato_e_collaboratore()
    {
        var collaboratore = Ok(await new C01_CollaboratoriManager(Http).Post(new C01_CollaboratoriRow { nome = "Anna", cognome = "Neri" }));
        var id = Ok(await new C14_TurniManager(Http).Post(new C14_TurniRow { c01_id_collaboratore = collaboratore, c15_id_turno_tipo = (int)EC15_TurniTipi.evento }));
        var vista = new CV04_TurniManager(Http);
        var letto = Ok(await vista.Get(id));
        // With no state set, the shift shows nd. The type colour comes with a # prefix, although
        // the lookup stores 0x1565C0.
        Assert.Equal(("evento", "#1565C0", "nd", "Anna", "Neri"), (letto.tipo_descrizione, letto.tipo_colore, letto.stato_descrizione, letto.nome, letto.cognome));
        Assert.Equal("Anna", Ok(await vista.GetPage(new PageInputModel { PageSize = 1 })).Rows.Single().nome);
    }

    [Fact]
    public async Task Collaboratori_con_indirizzi_nazionalita_stato_tipo_e_candidatura()
    {
        var indirizzi = new C02_IndirizziManager(Http);
        var residenza = Ok(await indirizzi.Post(new C02_IndirizziRow { indirizzo = "Via Roma", civico = "5", citta = "Milano", cap = "20100", provincia = "MI", c03_id_nazione = "IT", regione = "Lombardia", latitudine = 45.46, longitudine = 9.19 }));
        var domicilio = Ok(await indirizzi.Post(new C02_IndirizziRow { indirizzo = "Rue Neuve", citta = "Nice", c03_id_nazione = "FR" }));
        var id = Ok(await new C01_CollaboratoriManager(Http).Post(new C01_CollaboratoriRow
        {
            nome = "Anna", c02_id_indirizzo_residenza = residenza, c02_id_indirizzo_domicilio = domicilio, c03_id_nazionalita = "RO",
            c07_id_collaboratore_stato = (int)EC07_CollaboratoriStati.Operativo, c08_id_collaboratore_tipo = (int)EC08_CollaboratoriTipi.Determinato
        }));
        await new C09_CandidatureManager(Http).Post(new C09_CandidatureRow { c01_id_collaboratore = id, c10_id_candidatura_stato = (int)EC10_CandidatureStati.Validato });

        var c = Ok(await new CV02_CollaboratoriManager(Http).Get(id));
        // The residence comes from its address row, with the nation code IT shown as the name
        // Italia.
        Assert.Equal(("Via Roma", "5", "Milano", "20100", "MI", "Italia", "Lombardia", 45.46, 9.19),
            (c.residenza_indirizzo, c.residenza_civico, c.residenza_citta, c.residenza_cap, c.residenza_provincia, c.residenza_nazione, c.residenza_regione, c.residenza_latitudine, c.residenza_longitudine));
        Assert.Equal(("Rue Neuve", "Nice", "Francia"), (c.domicilio_indirizzo, c.domicilio_citta, c.domicilio_nazione));
        // Nationality RO is shown as the adjective rumena. The candidature state is read from the
        // candidature linked to this collaborator through c01_id_collaboratore.
        Assert.Equal(("rumena", "Operativo", "Determinato", (int)EC10_CandidatureStati.Validato), (c.nazionalita, c.stato_descrizione, c.tipo_descrizione, c.c10_id_candidatura_stato));
    }

    [Fact]
    public async Task Eventi_con_cliente_e_indirizzo()
    {
        var cliente = Ok(await new A01_ClientiManager(Http).Post(new A01_ClientiRow { ragione_sociale = "Alfa Srl" }));
        var indirizzo = Ok(await new C02_IndirizziManager(Http).Post(new C02_IndirizziRow { indirizzo = "Corso Italia", civico = "1", citta = "Pisa", provincia = "PI", c03_id_nazione = "IT", latitudine = 43.7 }));
        var id = Ok(await new A04_EventiManager(Http).Post(new A04_EventiRow { a01_id_cliente = cliente, c02_id_indirizzo = indirizzo, descrizione = "Fiera" }));
        var vista = new AV01_EventiManager(Http);
        var e = Ok(await vista.Get(id));
        Assert.Equal(("Fiera", "Alfa Srl", "Alfa Srl", "Corso Italia", "1", "Pisa", "PI", "IT", 43.7),
            (e.descrizione, e.ragione_sociale, e.denominazione, e.indirizzo, e.civico, e.citta, e.provincia, e.c03_id_nazione, e.latitudine));
        Assert.Equal("Pisa", Ok(await vista.GetPage(new PageInputModel { PageSize = 1 })).Rows.Single().citta);
    }

    [Fact]
    public async Task Validazione_crea_e_collega_il_collaboratore_scarto()
    {
        var modulo = new CandidaturaModel
        {
            Codfiscale = "NRENNA90D42F205X", IBAN = "IT60X0542811101000000123456", DataNascita = new DateTime(1990, 4, 2), Sesso = "F", IdNazionalita = "IT",
            Residenza = new IndirizzoModel { indirizzo = "Via Roma", citta = "Milano", nazione_codice_iso = "IT", latitudine = 45.46, longitudine = 9.19 }
        };
        var tabella = new C09_CandidatureManager(Http);
        var vista = new CV01_CandidatureManager(Http);
        // The form travels as JSON in jsondata, while the contact details come from the row's own
        // columns.
        var id = Ok(await tabella.Post(new C09_CandidatureRow { account_id = "acc-1", nome = "Anna", cognome = "Neri", email = "anna@x.it", contatto = "333", jsondata = JsonSerializer.Serialize(modulo) }));

        // PostValidate takes the view row and returns the id of the collaborator it creates.
        var collaboratore = Ok(await vista.PostValidate(Ok(await vista.Get(id))));
        var candidatura = Ok(await vista.Get(id));
        // Validation links the candidature to that collaborator and moves it to Validato.
        Assert.Equal((collaboratore, "Validato"), (candidatura.c01_id_collaboratore, candidatura.stato_descrizione));
        var c = Ok(await new CV02_CollaboratoriManager(Http).Get(collaboratore));
        // Account, name, email and contact come from the candidature row, the rest from the form.
        // IdNazionalita IT becomes italiana, and the residence's nazione_codice_iso IT becomes
        // Italia.
        Assert.Equal(("acc-1", "Anna", "Neri", "anna@x.it", "333", "NRENNA90D42F205X", "IT60X0542811101000000123456", new DateTime(1990, 4, 2), "F", "italiana", "Via Roma", "Italia"),
            (c.account_id, c.nome, c.cognome, c.email_principale, c.contatto_principale, c.codice_fiscale, c.iban, c.data_di_nascita, c.sesso, c.nazionalita, c.residenza_indirizzo, c.residenza_nazione));
        // The form has no Domicilio, so no domicile address is written.
        Assert.Null(c.domicilio_indirizzo);
        // Validating again, here with the table row, returns the same collaborator and adds none,
        // as the count of one shows.
        Assert.Equal(collaboratore, Ok(await vista.PostValidate(Ok(await tabella.Get(id)))));
        Assert.Equal(1, Ok(await new C01_CollaboratoriManager(Http).GetCount()));

        // Discarding works even after validation and sets the state to Scartato.
        Assert.True((await vista.PostDiscard(Ok(await tabella.Get(id)))).IsOk);
        Assert.Equal("Scartato", Ok(await vista.Get(id)).stato_descrizione);
        // A candidature id that does not exist makes validation fail.
        Assert.False((await vista.PostValidate(new C09_CandidatureRow { c09_id_candidature = 99 })).IsOk);
    }

    [Fact]
    public async Task Ricerca_per_distanza()
    {
        var indirizzi = new C02_IndirizziManager(Http);
        var collaboratori = new C01_CollaboratoriManager(Http);
        // Milan is the search centre. Monza lies about 15 km from it, and Rome several hundred.
        var milano = Ok(await indirizzi.Post(new C02_IndirizziRow { citta = "Milano", latitudine = 45.4642, longitudine = 9.19 }));
        var monza = Ok(await indirizzi.Post(new C02_IndirizziRow { citta = "Monza", latitudine = 45.5845, longitudine = 9.2744 }));
        var roma = Ok(await indirizzi.Post(new C02_IndirizziRow { citta = "Roma", latitudine = 41.9028, longitudine = 12.4964 }));
        var vicino = Ok(await collaboratori.Post(new C01_CollaboratoriRow { nome = "Anna", c02_id_indirizzo_residenza = roma, c02_id_indirizzo_domicilio = monza }));
        await collaboratori.Post(new C01_CollaboratoriRow { nome = "Bruno", c02_id_indirizzo_residenza = roma });
        // Anna lives in Rome but is domiciled in Monza, Bruno has only the Rome residence, and
        // Carla is domiciled at the centre itself.
        var vicinissimo = Ok(await collaboratori.Post(new C01_CollaboratoriRow { nome = "Carla", c02_id_indirizzo_domicilio = milano }));

        var trovati = Ok(await new CV02_CollaboratoriManager(Http).RicercaDistanza(new DistanzaModel { Distanza = 20, latitudine = 45.4642, longitudine = 9.19 }));
        // Either address within the radius qualifies a collaborator, so Bruno is left out. Results
        // are ordered nearest first, with Carla at a distance near zero before Anna.
        Assert.Equal([(long)vicinissimo, vicino], trovati.Select(c => c.c01_id_collaboratore));
        // Worked distance from Milan to Monza: the latitude difference of 0.1203° is about 13.4 km
        // and the longitude difference of 0.0844° at latitude 45.5° is about 6.6 km, giving
        // roughly 14.9 km, inside the range.
        Assert.InRange(trovati[1].distanza!.Value, 14.5, 16);
    }

    [Fact]
    public async Task Richiesta_di_aggiornamento_della_candidatura()
    {
        var collaboratore = Ok(await new C01_CollaboratoriManager(Http).Post(new C01_CollaboratoriRow { nome = "Anna" }));
        var id = Ok(await new C09_CandidatureManager(Http).Post(new C09_CandidatureRow { c01_id_collaboratore = collaboratore, c10_id_candidatura_stato = (int)EC10_CandidatureStati.Validato }));
        var vista = new CV02_CollaboratoriManager(Http);
        // CandidaturaUpdate takes a collaborator id and moves that collaborator's candidature from
        // Validato to Aggiornamento. An unknown collaborator id fails.
        Assert.True((await vista.CandidaturaUpdate(collaboratore)).IsOk);
        Assert.Equal((int)EC10_CandidatureStati.Aggiornamento, Ok(await new C09_CandidatureManager(Http).Get(id)).c10_id_candidatura_stato);
        Assert.False((await vista.CandidaturaUpdate(99)).IsOk);
    }

    [Fact]
    public async Task Report_assunzioni_e_stampa()
    {
        var residenza = Ok(await new C02_IndirizziManager(Http).Post(new C02_IndirizziRow { indirizzo = "Via Roma", citta = "Milano", regione = "Lombardia" }));
        var collaboratore = Ok(await new C01_CollaboratoriManager(Http).Post(new C01_CollaboratoriRow { nome = "Anna", codice_fiscale = "NRENNA90D42F205X", c02_id_indirizzo_residenza = residenza }));
        var turni = new C14_TurniManager(Http);
        var senzaFine = Ok(await turni.Post(new C14_TurniRow { c01_id_collaboratore = collaboratore, inizio = new DateTime(2026, 3, 1, 9, 0, 0) }));
        var conFine = Ok(await turni.Post(new C14_TurniRow { c01_id_collaboratore = collaboratore, inizio = new DateTime(2026, 3, 2, 9, 0, 0), fine = new DateTime(2026, 3, 2, 17, 0, 0) }));

        var report = new CV_CollaboratoriReportManager(Http);
        var righe = Ok(await report.GetAssunzioni());
        // The report has one row per shift in posting order, and a shift with no end shows
        // DateTime.MinValue as fine.
        Assert.Equal([(senzaFine, DateTime.MinValue), (conFine, new DateTime(2026, 3, 2, 17, 0, 0))], righe.Select(r => (r.c14_id_turno, r.fine)));
        // residenza_indirizzo_civico joins the address and civic number with a space, so a missing
        // civico leaves a trailing space after Via Roma.
        Assert.Equal(("Anna", "NRENNA90D42F205X", "Via Roma ", "Lombardia"), (righe[0].nome, righe[0].codice_fiscale, righe[0].residenza_indirizzo_civico, righe[0].residenza_regione));

        // SetStampate takes a list of shift ids and sets ts_print on those shifts, which the
        // filter on a null ts_print then leaves out.
        Assert.True((await report.SetStampate([conFine])).IsOk);
        Assert.Equal([senzaFine], Ok(await report.GetAssunzioni(Dove("ts_print", null))).Select(r => r.c14_id_turno));
        Assert.NotNull(Ok(await turni.Get(conFine)).ts_print);
        // Filtering on fine equal to DateTime.MinValue matches the shift with no end, which is the
        // value the report shows for it.
        Assert.Equal(1, Ok(await report.GetCountAssunzioni(Dove("fine", DateTime.MinValue))));
        var pagina = Ok(await report.GetPageAssunzioni(new PageInputModel { PageSize = 1, PageNum = 2 }));
        // Page 2 of size 1 holds the second shift.
        Assert.Equal((2, conFine), (pagina.TotalPage, pagina.Rows.Single().c14_id_turno));
    }

    [Fact]
    public async Task Report_compensi_nel_periodo()
    {
        var residenza = Ok(await new C02_IndirizziManager(Http).Post(new C02_IndirizziRow { citta = "Milano", regione = "Lombardia" }));
        var collaboratore = Ok(await new C01_CollaboratoriManager(Http).Post(new C01_CollaboratoriRow { nome = "Anna", iban = "IT60X0542811101000000123456", c02_id_indirizzo_residenza = residenza }));
        var turni = new C14_TurniManager(Http);
        // Shifts on 1, 15 and 16 March, each at 09:00, with different pay.
        foreach (var (giorno, compenso) in new[] { (1, 80m), (15, 95.5m), (16, 70m) })
            await turni.Post(new C14_TurniRow { c01_id_collaboratore = collaboratore, inizio = new DateTime(2026, 3, giorno, 9, 0, 0), compenso = compenso });

        var righe = Ok(await new CV_CollaboratoriReportManager(Http).GetCompensi(new CompensiRicercaModel { Inizio = new DateTime(2026, 3, 1, 9, 0, 0), Fine = new DateTime(2026, 3, 15, 9, 0, 0) }));
        // The period runs from 1 March 09:00 to 15 March 09:00. Shifts starting exactly at either
        // bound are included, and the one on the 16th is not.
        Assert.Equal([80m, 95.5m], righe.Select(r => r.compenso));
        // Each row carries the collaborator's name, IBAN, residence region and id alongside the
        // pay.
        Assert.All(righe, r => Assert.Equal(("Anna", "IT60X0542811101000000123456", "Lombardia", collaboratore), (r.nome, r.iban, r.residenza_regione, (int)r.c01_id_collaboratore)));
    }
}
