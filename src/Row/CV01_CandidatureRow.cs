using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Collaboratori.SELLERIX.Row
{
    /// <summary>
    /// Application row joined with its state description and colour.
    /// </summary>
    public class CV01_CandidatureRow : C09_CandidatureRow
    {
        public string stato_descrizione { get; set; } = string.Empty;
        public string stato_colore { get; set; } = string.Empty;

        private Model.CandidaturaModel? _collaboratoreModel;

        /// <summary>
        /// Parsed lazily from jsondata and left out of serialization to avoid writing the form
        /// twice.
        /// </summary>
        [JsonIgnore]
        public Model.CandidaturaModel CandidaturaModel
        {
            get
            { 
                // Parsed once and cached; later changes to jsondata are not picked up.
                if (_collaboratoreModel == null)
                {
                    try
                    {
                        _collaboratoreModel = JsonSerializer.Deserialize<Model.CandidaturaModel>(jsondata);
                    }
                    catch (Exception)
                    {
                        _collaboratoreModel = new Model.CandidaturaModel();
                    }
                }
                return _collaboratoreModel;
            }
        }
    }
}
