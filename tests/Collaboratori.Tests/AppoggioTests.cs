/*
 * Exercises the two staging managers over the server's HttpClient: one takes base64 content with a
 * name, content type, candidature id and type, the other takes a FormFile. Each test posts two
 * items for one candidature, reads them back, then deletes one and checks that it is gone.
 */
using System.Text;
using Collaboratori.SELLERIX.Manager;
using Collaboratori.SELLERIX.Row;
using Microsoft.AspNetCore.Http;
using Xunit;

namespace Collaboratori.Tests;

/// <summary>
/// Files and photos staged for an application, sent as multipart form data.
/// </summary>
public class AppoggioTests : ServerTest
{
    [Fact]
    public async Task FileAppoggio_carica_elenca_legge_cancella()
    {
        var m = new C17_FileAppoggioManager(Http);
        var foto = Convert.ToBase64String([1, 2, 3, 255]);
        // Post returns a nullable id, and reading Value makes a null fail the test here.
        var id1 = (await m.Post(foto, "viso.jpg", "image/jpeg", 5, EC17_FileAppoggioType.FotoPrimoPiano, null))!.Value;
        var id2 = (await m.Post(Convert.ToBase64String(Encoding.UTF8.GetBytes("%PDF")), "doc.pdf", "application/pdf", 5, EC17_FileAppoggioType.DocumentoFronte, null))!.Value;

        var elenco = Ok(await m.GetEmptyCandidatura(5));
        // The listing keeps posting order and reports the decoded byte count (four bytes for each
        // payload) with an empty base64_data, so the content comes only from Get.
        Assert.Equal([("viso.jpg", 4L, 0, ""), ("doc.pdf", 4L, 2, "")], elenco.Select(r => (r.name, r.size, r.file_type, r.base64_data)));
        Assert.Equal("application/pdf", Ok(await m.GetEmpty(id2)).content_type);
        var letto = await m.Get(id1);
        Assert.Equal((foto, "image/jpeg", 5L), (letto!.base64_data, letto.content_type, letto.c09_id_candidature));

        Assert.True((await m.Delete(id2)).IsOk);
        Assert.Equal([id1], Ok(await m.GetEmptyCandidatura(5)).Select(r => r.c17_id_file_appoggio));
        // A deleted id reads back as null, not as an error.
        Assert.Null(await m.Get(id2));
    }

    [Fact]
    public async Task FotoAppoggio_carica_legge_sostituisce_cancella()
    {
        var m = new C17_FotoAppoggioManager(Http);
        var none = CancellationToken.None;
        var id1 = (await m.Post(File("a.jpg", [1, 2, 3]), 7, none))!.Value;
        var id2 = (await m.Post(File("b.jpg", [4, 5]), 7, none))!.Value;

        var letta = await m.Get(id1, none);
        Assert.Equal(("a.jpg", "image/jpeg", Convert.ToBase64String([1, 2, 3])), (letta!.filename, letta.content_type, letta.stringdata));

        Assert.True(await m.Put(File("c.jpg", [9, 9, 9, 9]), id2, none));
        var sostituita = await m.Get(id2, none);
        Assert.Equal(("c.jpg", Convert.ToBase64String([9, 9, 9, 9]), 7L), (sostituita!.filename, sostituita.stringdata, sostituita.c09_id_candidature));

        Assert.True((await m.Delete(id1)).IsOk);
        Assert.Null(await m.Get(id1, none));
        // Put on a deleted id returns false.
        Assert.False(await m.Put(File("d.jpg", [1]), id1, none));
    }

    /// <summary>
    /// Headers is set before ContentType because FormFile's ContentType setter writes into Headers.
    /// </summary>
    private static FormFile File(string nome, byte[] dati)
        => new(new MemoryStream(dati), 0, dati.Length, "file", nome) { Headers = new HeaderDictionary(), ContentType = "image/jpeg" };
}
