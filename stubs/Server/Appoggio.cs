// Stand-in for the firm's API server: the staged files and photos, sent as multipart form data.
using Collaboratori.SELLERIX.Row;

namespace Collaboratori.Server;

public static class Appoggio
{
    public static void MapAppoggio(this WebApplication app, Archivio db)
    {
        app.MapPost("C17_FileAppoggio/{candidaturaId:long}/{tipo:int}", async (long candidaturaId, int tipo, IFormFile file) =>
            db.FileAppoggio.Inserisci(new C17_FileAppoggioRow
            {
                c09_id_candidature = candidaturaId,
                file_type = tipo,
                name = file.FileName,
                size = file.Length,
                content_type = file.ContentType,
                base64_data = await Base64(file)
            })).DisableAntiforgery();
        app.MapGet("C17_FileAppoggio/{id:long}", (long id) => Rotte.Trovata(SenzaDati(db.FileAppoggio.Leggi(id))));
        app.MapGet("C17_FileAppoggio/candidatura/{id:long}", (long id)
            => db.FileAppoggio.Righe.Where(r => r.c09_id_candidature == id).Select(SenzaDati));
        app.MapGet("C17_FileAppoggio/file/{id:long}", (long id) => db.FileAppoggio.Leggi(id) is { } riga
            ? Results.File(Convert.FromBase64String(riga.base64_data), riga.content_type, riga.name)
            : Results.NotFound());
        app.MapDelete("C17_FileAppoggio/{id:long}", (long id) => db.FileAppoggio.Elimina(id) ? Results.Ok() : Results.NotFound());

        app.MapPost("C17_FotoAppoggio/{id:long}", async (long id, IFormFile file) =>
            db.FotoAppoggio.Inserisci(await Foto(new C17_FotoAppoggioRow { c09_id_candidature = id }, file))).DisableAntiforgery();
        app.MapPut("C17_FotoAppoggio/{appoggioId:long}", async (long appoggioId, IFormFile file) =>
            db.FotoAppoggio.Leggi(appoggioId) is { } riga && db.FotoAppoggio.Aggiorna(await Foto(Rotte.Copia<C17_FotoAppoggioRow>(riga), file))
                ? Results.Ok()
                : Results.NotFound()).DisableAntiforgery();
        app.MapGet("C17_FotoAppoggio/{id:long}", (long id) => Rotte.Trovata(SenzaDati(db.FotoAppoggio.Leggi(id))));
        app.MapGet("C17_FotoAppoggio/file/{id:long}", (long id) => db.FotoAppoggio.Leggi(id) is { } riga
            ? Results.File(Convert.FromBase64String(riga.stringdata), riga.content_type, riga.filename)
            : Results.NotFound());
        app.MapDelete("C17_FotoAppoggio/{id:long}", (long id) => db.FotoAppoggio.Elimina(id) ? Results.Ok() : Results.NotFound());
    }

    private static async Task<string> Base64(IFormFile file)
    {
        using var dati = new MemoryStream();
        await file.CopyToAsync(dati);
        return Convert.ToBase64String(dati.ToArray());
    }

    private static async Task<C17_FotoAppoggioRow> Foto(C17_FotoAppoggioRow riga, IFormFile file)
    {
        riga.filename = file.FileName;
        riga.content_type = file.ContentType;
        riga.stringdata = await Base64(file);
        return riga;
    }

    /// <summary>
    /// A copy of the row without its file, which only file/{id} gives.
    /// </summary>
    private static T? SenzaDati<T>(T? riga, Action<T> svuota) where T : class
    {
        if (riga is null)
            return null;
        var copia = Rotte.Copia<T>(riga);
        svuota(copia);
        return copia;
    }

    private static C17_FileAppoggioRow? SenzaDati(C17_FileAppoggioRow? riga) => SenzaDati(riga, r => r.base64_data = string.Empty);

    private static C17_FotoAppoggioRow? SenzaDati(C17_FotoAppoggioRow? riga) => SenzaDati(riga, r => r.stringdata = string.Empty);
}
