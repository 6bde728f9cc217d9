/*
 * Runs each table manager through Giro with two rows, a column and value that only the second row
 * matches, a projection naming a row, and an edit. The lambdas adapt each manager's Post, Get,
 * search, GetPage, Put and Delete to Giro's delegates, so a manager with different signatures
 * needs only different lambdas. Counts and page totals assume the tables hold only the rows this
 * test writes. The last two tests check seeded lookup tables and failing requests.
 */
using BaseApi;
using Collaboratori.SELLERIX.Manager;
using Collaboratori.SELLERIX.Row;
using Xunit;

namespace Collaboratori.Tests;

/// <summary>
/// Each table's manager against the stand-in server: two rows written, read, updated, deleted.
/// </summary>
public class TabelleTests : ServerTest
{
    [Fact]
    public async Task Clienti()
    {
        var m = new A01_ClientiManager(Http);
        // Post's ApiResult is unwrapped with Ok, so a failed insert fails the test before Giro
        // compares anything.
        await Giro(new A01_ClientiRow { ragione_sociale = "Alfa", citta = "Milano" }, new A01_ClientiRow { ragione_sociale = "Beta", citta = "Roma" },
            "citta", "Roma", r => r.ragione_sociale, r => r.ragione_sociale = "Alfa Srl",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Contatti()
    {
        var m = new A03_ContattiManager(Http);
        // Client ids 1 and 2 are never created, so the server is expected to accept these
        // references as given. The filter value is the boxed int 2.
        await Giro(new A03_ContattiRow { a01_id_cliente = 1, denominazione = "Anna" }, new A03_ContattiRow { a01_id_cliente = 2, denominazione = "Bruno" },
            "a01_id_cliente", 2, r => r.denominazione, r => r.denominazione = "Anna Neri",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Eventi()
    {
        var m = new A04_EventiManager(Http);
        // Only the second event sets c02_id_indirizzo, so filtering on 4 must leave out the first,
        // whose field stays unset.
        await Giro(new A04_EventiRow { a01_id_cliente = 1, descrizione = "Fiera" }, new A04_EventiRow { a01_id_cliente = 1, descrizione = "Concerto", c02_id_indirizzo = 4 },
            "c02_id_indirizzo", 4, r => r.descrizione, r => r.descrizione = "Fiera del libro",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Collaboratori()
    {
        var m = new C01_CollaboratoriManager(Http);
        await Giro(new C01_CollaboratoriRow { nome = "Anna", c07_id_collaboratore_stato = 1 }, new C01_CollaboratoriRow { nome = "Bruno", c07_id_collaboratore_stato = 2 },
            "c07_id_collaboratore_stato", 2, r => r.nome, r => r.nome = "Annalisa",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Indirizzi()
    {
        var m = new C02_IndirizziManager(Http);
        await Giro(new C02_IndirizziRow { indirizzo = "Via Roma", citta = "Milano" }, new C02_IndirizziRow { indirizzo = "Via Po", citta = "Torino" },
            "citta", "Torino", r => r.indirizzo, r => r.indirizzo = "Via Roma 2",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Documenti()
    {
        var m = new C05_DocumentiManager(Http);
        // The filter value is a DateTime, so the server must match a stored date against the value
        // it receives in the request.
        await Giro(new C05_DocumentiRow { c01_id_collaboratore = 1, numero = "AA1", scadenza = new DateTime(2030, 1, 1) },
            new C05_DocumentiRow { c01_id_collaboratore = 1, numero = "BB2", scadenza = new DateTime(2031, 6, 30) },
            "scadenza", new DateTime(2031, 6, 30), r => r.numero, r => r.numero = "AA9",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Candidature_anche_per_account_ed_email()
    {
        var m = new C09_CandidatureManager(Http);
        var (id1, _) = await Giro(new C09_CandidatureRow { account_id = "acc-1", email = "anna@x.it" }, new C09_CandidatureRow { account_id = "acc-2", email = "bruno@x.it" },
            "account_id", "acc-2", r => r.email, r => r.email = "anna@y.it",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
        Assert.Equal(id1, Ok(await m.Get("acc-1", "anna@y.it")).c09_id_candidature);
        // acc-2 was deleted by Giro and never had that email, so the pair lookup must report
        // failure rather than an empty row.
        Assert.False((await m.Get("acc-2", "anna@y.it")).IsOk);
    }

    [Fact]
    public async Task Foto()
    {
        var m = new C11_FotoManager(Http);
        await Giro(new C11_FotoRow { c01_id_collaboratore = 1, filename = "a.jpg" }, new C11_FotoRow { c01_id_collaboratore = 1, filename = "b.jpg", c12_id_foto_tipo = 1 },
            "c12_id_foto_tipo", 1, r => r.filename, r => r.filename = "a2.jpg",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Contratti_per_id_e_per_account()
    {
        var m = new C13_ContrattiManager(Http);
        // This manager takes int ids, hence the casts. With null modifica and put, Giro skips the
        // update step.
        var (id1, _) = await Giro(new C13_ContrattiRow { account_id = "acc-1", accettazione = true }, new C13_ContrattiRow { account_id = "acc-2", rifiuto = true },
            "rifiuto", true, r => r.account_id, null,
            async r => Ok(await m.Post(r)), id => m.Get((int)id), c => m.Get(c), p => m.GetPage(p), null, id => m.Delete((int)id));
        Assert.Equal(id1, Ok(await m.Get("acc-1")).c13_id_contratti);
        // After Giro deletes the second contract, only one remains.
        Assert.Equal(1, Ok(await m.GetCount()));
    }

    [Fact]
    public async Task Turni()
    {
        var m = new C14_TurniManager(Http);
        // Filtering on compenso matches the decimal value 95.5, which only the second shift holds.
        await Giro(new C14_TurniRow { c01_id_collaboratore = 1, evento = "Fiera", compenso = 80m }, new C14_TurniRow { c01_id_collaboratore = 2, evento = "Concerto", compenso = 95.5m },
            "compenso", 95.5m, r => r.evento, r => r.evento = "Fiera, secondo giorno",
            async r => Ok(await m.Post(r)), id => m.Get(id), c => m.Get(c), p => m.GetPage(p), r => m.Put(r), id => m.Delete(id));
    }

    [Fact]
    public async Task Elenchi()
    {
        // Seeded lookups: states come back in this order, nations are keyed by ISO code, and typed
        // lookups are keyed by their enum values cast to int.
        Assert.Equal(["Attivo", "Disattivo"], Ok(await new A02_ClientiStatiManager(Http).Get()).Select(r => r.descrizione));
        Assert.Equal("Italia", Ok(await new C03_NazioniManager(Http).Get("IT")).nazione);
        Assert.Equal("Attestato di formazione sicurezza sul lavoro", Ok(await new C06_DocumentiTipiManager(Http).Get((int)EC06_DocumentiTipi.AttestatoSicurezza)).descrizione);
        Assert.Equal(3, Ok(await new C07_CollaboratoriStatiManager(Http).GetCount()));
        Assert.Equal("Determinato", Ok(await new C08_CollaboratoriTipiManager(Http).Get((int)EC08_CollaboratoriTipi.Determinato)).descrizione);
        Assert.Equal("Scartato", Ok(await new C10_CandidatureStatiManager(Http).Get((int)EC10_CandidatureStati.Scartato)).descrizione);
        var foto = Ok(await new C12_FotoTipiManager(Http).GetPage(new PageInputModel { PageSize = 1, PageNum = 2 }));
        // One row per page with two pages in total means the test expects exactly two seeded photo
        // types.
        Assert.Equal((2, "Figura intera"), (foto.TotalPage, foto.Rows.Single().descrizione));
        // The shift type's colour is stored as text with a 0x prefix.
        Assert.Equal("0x1565C0", Ok(await new C15_TurniTipiManager(Http).Get(Dove("descrizione", "evento"))).Single().dx_colore);
        Assert.Equal(1, Ok(await new C16_TurniStatiManager(Http).GetCount()));
    }

    [Fact]
    public async Task Errori_id_assente_e_pagina_non_valida()
    {
        var m = new A01_ClientiManager(Http);
        // Id 99 is never written, so get, put and delete on it must each report failure.
        Assert.False((await m.Get(99)).IsOk);
        Assert.False((await m.Put(new A01_ClientiRow { a01_id_cliente = 99 })).IsOk);
        Assert.False((await m.Delete(99)).IsOk);
        Assert.False((await new C03_NazioniManager(Http).Get("XX")).IsOk);
        Assert.False((await new C13_ContrattiManager(Http).Get("nessuno")).IsOk);
        // PageSize 0 is rejected, while a filter on an unknown column yields an empty list rather
        // than an error.
        Assert.False((await m.GetPage(new PageInputModel { PageSize = 0 })).IsOk);
        Assert.Empty(Ok(await m.Get(Dove("colonna_che_non_esiste", 1))));
    }
}
