using CaltaZo.OBD2;

using Xamarin.Essentials;


namespace CaltaZo.Coding.DB.VAG_OTHER
{
    //! Класс дата элемента "сброс сажевого фильтра"
    class MLB_DPF_ServiceReset : MQB.DPFServiceRegeneration
    {
        /// <summary>
        /// All behaviour comes from MQB.DPFServiceRegeneration; this type adds nothing beyond being
        /// a separate class.
        /// </summary>
        public MLB_DPF_ServiceReset()
        {           
        }
    }
}
