/*
 * Keeps the page's selected unit, taken only when the last read listed it, and binds the code list
 * to that unit's codes.
 */
using CaltaZo.DbModels;
using CaltaZo.DTC;
using CaltaZo.ECUModels;

namespace CaltaZo.DTCv2
{
    public partial class DTCv2Page
    {
        IECU _ecu;
        DTCContentType _contentType;
        bool isBadDTCsRead;
        readonly DataDbModel _vehicleDbModel = new DataDbModel();

        void Reset()
        {
            _ecu = null;
            lvDTCs.ItemsSource = null;
        }

        /// <summary>Takes the unit when the last read found it.</summary>
        async void CheckIfECUIsSupported(IECU ecu)
        {
            // A unit missing from ECUListFound, or a null list, clears the selection and shows a
            // failure alert.
            _ecu = ((DTCv2Model)BindingContext).ECUListFound?.Contains(ecu) == true ? ecu : null;
            if (_ecu == null)
                await DisplayAlert(ecu.Name, Localizer.Instance.Strings["Failed to init."], "OK");
        }

        /// <summary>
        /// With no unit, the list gets null and shows nothing.
        /// </summary>
        void FillEcuPickerAndSetDTCV2() => lvDTCs.ItemsSource = _ecu?.DTCCollection;
    }
}
