// Stand-in for the firm's API server: its tables in memory and its lookup lists from elenchi.json.
using System.Text.Json;
using BaseApi;
using Collaboratori.SELLERIX.Row;

namespace Collaboratori.Server;

public sealed class Archivio
{
    public readonly Tabella<A01_ClientiRow> Clienti = new(r => r.a01_id_cliente, (r, id) => r.a01_id_cliente = id);
    public readonly Tabella<A03_ContattiRow> Contatti = new(r => r.a03_id_contatto, (r, id) => r.a03_id_contatto = id);
    public readonly Tabella<A04_EventiRow> Eventi = new(r => r.a04_id_evento, (r, id) => r.a04_id_evento = id);
    public readonly Tabella<C01_CollaboratoriRow> Collaboratori = new(r => r.c01_id_collaboratore, (r, id) => r.c01_id_collaboratore = id);
    public readonly Tabella<C02_IndirizziRow> Indirizzi = new(r => r.c02_id_indirizzo, (r, id) => r.c02_id_indirizzo = id);
    public readonly Tabella<C05_DocumentiRow> Documenti = new(r => r.c05_id_documento, (r, id) => r.c05_id_documento = id);
    public readonly Tabella<C09_CandidatureRow> Candidature = new(r => r.c09_id_candidature, (r, id) => r.c09_id_candidature = id);
    public readonly Tabella<C11_FotoRow> Foto = new(r => r.c11_id_foto, (r, id) => r.c11_id_foto = id);
    public readonly Tabella<C13_ContrattiRow> Contratti = new(r => r.c13_id_contratti, (r, id) => r.c13_id_contratti = (int)id);
    public readonly Tabella<C14_TurniRow> Turni = new(r => r.c14_id_turno, (r, id) => r.c14_id_turno = id);
    public readonly Tabella<C17_FileAppoggioRow> FileAppoggio = new(r => r.c17_id_file_appoggio, (r, id) => r.c17_id_file_appoggio = id);
    public readonly Tabella<C17_FotoAppoggioRow> FotoAppoggio = new(r => r.c17_id_foto_appoggio, (r, id) => r.c17_id_foto_appoggio = id);

    public readonly List<A02_ClientiStatiRow> ClientiStati;
    public readonly List<C03_NazioniRow> Nazioni;
    public readonly List<C06_DocumentiTipiRow> DocumentiTipi;
    public readonly List<C07_CollaboratoriStatiRow> CollaboratoriStati;
    public readonly List<C08_CollaboratoriTipiRow> CollaboratoriTipi;
    public readonly List<C10_CandidatureStatiRow> CandidatureStati;
    public readonly List<C12_FotoTipiRow> FotoTipi;
    public readonly List<C15_TurniTipiRow> TurniTipi;
    public readonly List<C16_TurniStatiRow> TurniStati;

    /// <summary>
    /// Loads the lookup lists, read-only, from the data file.
    /// </summary>
    public Archivio(string fileElenchi)
    {
        using var elenchi = JsonDocument.Parse(File.ReadAllText(fileElenchi));
        List<T> Elenco<T>(string nome) => elenchi.RootElement.GetProperty(nome).Deserialize<List<T>>(HttpClientService.JsonOptions)!;
        ClientiStati = Elenco<A02_ClientiStatiRow>("A02_ClientiStati");
        Nazioni = Elenco<C03_NazioniRow>("C03_Nazioni");
        DocumentiTipi = Elenco<C06_DocumentiTipiRow>("C06_DocumentiTipi");
        CollaboratoriStati = Elenco<C07_CollaboratoriStatiRow>("C07_CollaboratoriStati");
        CollaboratoriTipi = Elenco<C08_CollaboratoriTipiRow>("C08_CollaboratoriTipi");
        CandidatureStati = Elenco<C10_CandidatureStatiRow>("C10_CandidatureStati");
        FotoTipi = Elenco<C12_FotoTipiRow>("C12_FotoTipi");
        TurniTipi = Elenco<C15_TurniTipiRow>("C15_TurniTipi");
        TurniStati = Elenco<C16_TurniStatiRow>("C16_TurniStati");
    }
}
