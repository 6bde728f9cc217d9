// Stand-in for the firm's API server: serves in memory, with the methods the managers use, every
// route that src/Manager and src/ManagerView call. Not the real server.
using Collaboratori.Server;

var app = WebApplication.CreateBuilder(args).Build();
var db = new Archivio(Path.Combine(AppContext.BaseDirectory, "elenchi.json"));

// Tables
app.MapTabella("A01_Clienti", db.Clienti);
app.MapTabella("A03_Contatti", db.Contatti);
app.MapTabella("A04_Eventi", db.Eventi);
app.MapTabella("C01_Collaboratori", db.Collaboratori);
app.MapTabella("C02_Indirizzi", db.Indirizzi);
app.MapTabella("C05_Documenti", db.Documenti);
app.MapTabella("C09_Candidature", db.Candidature);
app.MapTabella("C11_Foto", db.Foto);
app.MapTabella("C13_Contratti", db.Contratti, put: false);
app.MapTabella("C14_Turni", db.Turni);
app.MapGet("C09_Candidature/{account}/{email}", (string account, string email)
    => Rotte.Trovata(db.Candidature.Righe.FirstOrDefault(r => r.account_id == account && r.email == email)));
app.MapGet("C13_Contratti/{account_id}", (string account_id)
    => Rotte.Trovata(db.Contratti.Righe.FirstOrDefault(r => r.account_id == account_id)));

// Lookup lists
app.MapElenco("A02_ClientiStati", db.ClientiStati);
app.MapElenco("C03_Nazioni", db.Nazioni, r => r.c03_id_nazione);
app.MapElenco("C06_DocumentiTipi", db.DocumentiTipi, r => r.c06_id_documento_tipo.ToString());
app.MapElenco("C07_CollaboratoriStati", db.CollaboratoriStati, r => r.c07_id_collaboratore_stato.ToString());
app.MapElenco("C08_CollaboratoriTipi", db.CollaboratoriTipi, r => r.c08_id_collaboratore_tipo.ToString());
app.MapElenco("C10_CandidatureStati", db.CandidatureStati, r => r.c10_id_candidatura_stato.ToString());
app.MapElenco("C12_FotoTipi", db.FotoTipi, r => r.c12_id_foto_tipo.ToString());
app.MapElenco("C15_TurniTipi", db.TurniTipi);
app.MapElenco("C16_TurniStati", db.TurniStati);

// Staged files and photos of the applications
app.MapAppoggio(db);

// Views, actions on applications and collaborators, reports
new Viste(db).Map(app);

app.Run();

public partial class Program { }
