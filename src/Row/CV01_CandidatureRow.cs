/*
 * Extends a candidature row with its status label and colour, and exposes jsondata as a
 * CandidaturaModel that is parsed on first access and then cached.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Collaboratori.SELLERIX.Row
{
    public class CV01_CandidatureRow : C09_CandidatureRow
    {
        public string stato_descrizione { get; set; } = string.Empty;
        public string stato_colore { get; set; } = string.Empty;

        private Model.CandidaturaModel? _candidaturaModel;

        /// <summary>
        /// JsonIgnore keeps this derived object out of serialised output, so the form data appears
        /// only once, inside jsondata.
        /// </summary>
        [JsonIgnore]
        public Model.CandidaturaModel CandidaturaModel
        {
            get
            { 
                // Parsed once and then reused, so later changes to jsondata are not seen; with
                // jsondata left at its empty default, Deserialize throws and an empty model is
                // stored.
                if (_candidaturaModel == null)
                {
                    try
                    {
                        _candidaturaModel = JsonSerializer.Deserialize<Model.CandidaturaModel>(jsondata);
                    }
                    catch (Exception)
                    {
                        _candidaturaModel = new Model.CandidaturaModel();
                    }
                }
                return _candidaturaModel;
            }
        }
    }
}
