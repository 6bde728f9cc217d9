// Stand-in for the firm's API server: an in-memory table, not the real server's storage.
namespace Collaboratori.Server;

/// <summary>
/// Rows kept in memory by their long key, in key order; each insert gives the next id.
/// </summary>
public sealed class Tabella<T> where T : class
{
    private readonly SortedDictionary<long, T> _righe = new();
    private readonly Func<T, long> _chiave;
    private readonly Action<T, long> _assegnaChiave;
    private long _ultimo;

    public Tabella(Func<T, long> chiave, Action<T, long> assegnaChiave)
    {
        _chiave = chiave;
        _assegnaChiave = assegnaChiave;
    }

    public List<T> Righe { get { lock (_righe) return _righe.Values.ToList(); } }

    public T? Leggi(long id) { lock (_righe) return _righe.GetValueOrDefault(id); }

    public long Inserisci(T riga)
    {
        lock (_righe)
        {
            _assegnaChiave(riga, ++_ultimo);
            _righe[_ultimo] = riga;
            return _ultimo;
        }
    }

    /// <summary>
    /// Replaces the row that has the same key; false when there is none.
    /// </summary>
    public bool Aggiorna(T riga)
    {
        lock (_righe)
        {
            if (!_righe.ContainsKey(_chiave(riga)))
                return false;
            _righe[_chiave(riga)] = riga;
            return true;
        }
    }

    public bool Elimina(long id) { lock (_righe) return _righe.Remove(id); }
}
