using System.Globalization;
using System.Threading.Tasks;
using CaltaZo.Settings;

namespace CaltaZo.Coding
{
    /// <summary>Writes coding states to their units.</summary>
    public static partial class StateService
    {
        /// <summary>Writes the state's value at the address (2E), in as many bytes as were read;
        /// null when the unit took it, else its refusal.</summary>
        public static async Task<string> SaveState(string address, CodingState state)
        {
            if (state?.Length > 0 != true || !long.TryParse(state.Coding, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value))
                return CodingRequestResult.InitialDataEmpty.ToString();
            var hex = value.ToString("X" + state.Length * 2);
            if (hex.Length > state.Length * 2)
                return CodingRequestResult.WrongInputValue.ToString();
            return await Write(state.RequestHeader, address, hex);
        }

        /// <summary>Writes the bytes at the address of the unit (the free version within its coding limit);
        /// null when the unit took them, else its refusal.</summary>
        public static async Task<string> Write(string header, string address, string hex)
        {
            // the free version codes CODING_LIMIT times
            if (SingletonSettings.FreeVersion && SharedSettings.Current.CodingsCounter >= SharedSettings.CODING_LIMIT)
                return nameof(SharedSettings.CODING_LIMIT);
            var (data, request) = await Session.OBDReader.RequestAsync(header, "2E" + address + hex);
            if (data != null && data[0] == 0x6E)
            {
                if (SingletonSettings.FreeVersion)
                    SharedSettings.Current.CodingsCounter++;
                return null;
            }
            return request.CANResponseHasNegativeResponse(request.ReceivedResponse)?.Message ?? CodingRequestResult.NoData.ToString();
        }
    }
}
