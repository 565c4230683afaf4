/*
 * A value type for one event entry, which Json.NET builds through the marked constructor.
 */
using Newtonsoft.Json;

namespace CaltaZo.DTC.VagDTC
{
    struct VagMicroItem
    {
        /// <summary>
        /// Serialized under the JSON key VC instead of the field name.
        /// </summary>
        [JsonProperty("VC")]
        public int VagCode;
        public int U;
        public int RU;
        public int DE;
        public int EN;
        public int S;

        [JsonConstructor]
        public VagMicroItem
        (
            int VagCode,
            int U,
            int RU,
            int DE,
            int EN,
            int S
        )
        {
            this.VagCode = VagCode;
            this.U = U;
            this.RU = RU;
            this.DE = DE;
            this.EN = EN;
            this.S = S;
        }
    }
}
