using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// One calculation tab: its input and the results of the last successful calculation. IsDirty
    /// turns true when the input differs from the input as it stood at the last Update (or when
    /// it was last marked clean), and stays true until Update or IsDirty = false.
    /// </summary>
    public class DomainModel
    {
        private CalculationInput _input;
        private string _cleanInput;
        private bool _isDirty;

        public DomainModel()
        {
            Input = new CalculationInput();
        }

        /// <summary>
        /// Replaced, not filled in, when deserialised, so the loaded input is the clean one.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public CalculationInput Input
        {
            get => _input;
            set
            {
                _input = value;
                _cleanInput = Snapshot();
            }
        }

        public CalculationResults Results { get; set; } = new CalculationResults();

        [JsonIgnore, XmlIgnore]
        public bool IsDirty
        {
            get => _isDirty || Snapshot() != _cleanInput;
            set
            {
                _isDirty = value;
                if (!value)
                {
                    _cleanInput = Snapshot();
                }
            }
        }

        /// <summary>
        /// Takes the results of a calculation of the current input, which is then clean.
        /// </summary>
        public void Update(CalculationResults results)
        {
            Results = results;
            IsDirty = false;
        }

        private string Snapshot()
        {
            return _input == null ? null : JsonConvert.SerializeObject(_input);
        }
    }
}
