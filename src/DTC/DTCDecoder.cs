using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using CaltaZo.OBD2;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo.DTC
{
    /// <summary>
    /// Decodes raw fault-code replies into DTCItemV2 items. There is one routine per protocol, each
    /// reading a byte stream and adding results to the list.
    /// </summary>
    internal static class DTCDecoder
    {       
		private static void DecodeUDSMode19(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }

        private static void DecodeKWPMode18(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }


        private static void DecodeCAN(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }


		private static void DecodeISO(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }
		
        private static void DecodeNissanConsult2(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }

        private static void DecodeGM12(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }
    }
}
