/*
 * Checks properties computed on rows and models, without the server: address formatting, an
 * event's display name, client address completeness and reading a candidature's jsondata.
 */
using Collaboratori.SELLERIX.Model;
using Collaboratori.SELLERIX.Row;
using Xunit;

namespace Collaboratori.Tests;

/// <summary>
/// The rules of Row/ and Model/ that the jobs rest on.
/// </summary>
public class RegoleTests
{
    [Fact]
    public void FormattedAddress_lascia_fuori_le_parti_vuote()
    {
        var pieno = new IndirizzoModel { indirizzo = "Via Roma", civico = "5", citta = "Milano", cap = "20100", provincia = "MI", nazione = "Italia" };
        Assert.Equal("Via Roma 5 Milano 20100 MI Italia", pieno.FormattedAddress);
        var parziale = new IndirizzoModel { indirizzo = "Via Roma", cap = "20100", provincia = "" };
        // Parts are joined by single spaces in a fixed order. Null and empty parts are both
        // dropped, and an empty model gives an empty string.
        Assert.Equal("Via Roma 20100", parziale.FormattedAddress);
        Assert.Equal("", new IndirizzoModel().FormattedAddress);
    }

    [Fact]
    public void Denominazione_evento_da_ragione_sociale_altrimenti_nome_e_cognome()
    {
        Assert.Equal("Alfa Srl", new AV01_EventiRow { ragione_sociale = "Alfa Srl", nome = "Anna", cognome = "Neri" }.denominazione);
        // An empty ragione_sociale counts as missing. With no cognome, the name stands alone with
        // no trailing space.
        Assert.Equal("Anna Neri", new AV01_EventiRow { ragione_sociale = "", nome = "Anna", cognome = "Neri" }.denominazione);
        Assert.Equal("Anna", new AV01_EventiRow { nome = "Anna" }.denominazione);
    }

    [Fact]
    public void Indirizzo_completo_vuole_via_civico_cap_citta_e_provincia()
    {
        var cliente = new CV03_ClientiRow { indirizzo = "Via Roma", civico = "5", cap = "20100", citta = "Milano", provincia = "MI" };
        Assert.True(cliente.is_indirizzo_completo);
        cliente.regione = "";
        // regione is not required, but an empty civico or a missing provincia makes the address
        // incomplete.
        Assert.True(cliente.is_indirizzo_completo);
        cliente.civico = "";
        Assert.False(cliente.is_indirizzo_completo);
        Assert.False(new CV03_ClientiRow { indirizzo = "Via Roma", civico = "5", cap = "20100", citta = "Milano" }.is_indirizzo_completo);
    }

    [Fact]
    public void CandidaturaModel_letto_da_jsondata_o_vuoto()
    {
        var letta = new CV01_CandidatureRow { jsondata = "{\"Nome\":\"Anna\",\"DataNascita\":\"1990-04-02T00:00:00\",\"Residenza\":{\"citta\":\"Milano\"}}" };
        Assert.Equal("Anna", letta.CandidaturaModel.Nome);
        Assert.Equal(new DateTime(1990, 4, 2), letta.CandidaturaModel.DataNascita);
        Assert.Equal("Milano", letta.CandidaturaModel.Residenza!.citta);

        // Unreadable or absent jsondata gives an empty model rather than null or an exception, so
        // callers can read its fields directly.
        var illeggibile = new CV01_CandidatureRow { jsondata = "non json" };
        Assert.NotNull(illeggibile.CandidaturaModel);
        Assert.Null(illeggibile.CandidaturaModel.Nome);
        Assert.Null(new CV01_CandidatureRow().CandidaturaModel.Nome);
    }
}
