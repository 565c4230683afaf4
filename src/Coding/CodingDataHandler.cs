using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using CaltaZo.Common;
using CaltaZo.StaticHelpers;

namespace CaltaZo.Coding
{
    /// <summary>Computes the light configuration: the dashboard that shows it and the bytes that code it.</summary>
    public static partial class CodingDataHandler
    {
        /// <summary>The functions a lamp takes (second byte of the configuration).</summary>
        public enum CodingSelectionAll
        {
            [Description("DaytimeRunningLight")] DaytimeRunningLight,
            [Description("LowBeam")] LowBeam,
            [Description("HighBeam")] HighBeam,
            [Description("FogLight")] FogLight
        }

        /// <summary>The functions' descriptions, as the choice list shows them.</summary>
        public static IEnumerable<string> CodingSelectionLightConfig => Enum.GetValues<CodingSelectionAll>().Select(f => f.GetDescription());

        /// <summary>All functions: the coding may write any of them.</summary>
        public static readonly CodingSelectionAll[] SelectionAllResults = Enum.GetValues<CodingSelectionAll>();

        /// <summary>The beam can be adjusted when the coding is a light configuration whose two bytes were read.</summary>
        public static bool AllowCarLightBeamToBeAdjusted(ICodingContainer coding) =>
            coding.ValueType == AdaptationValueTypes.MQBLightConfiguration && coding.GetHexPayload().Length >= 4;

        /// <summary>Fills the dashboard: the chosen lamp type and function, headlamps, the unit's value as last read and the backup.</summary>
        public static void CodingDashboard(string backup, LightCodingContainer read, LightCodingContainer selection, ObservableCollection<string> dashboards, bool clear)
        {
            if (clear)
                dashboards.Clear();
            dashboards.Add(nameof(selection.LampType) + ": " + Resx.Localized(selection.LampType.GetDescription()));
            dashboards.Add(Resx.Localized(nameof(Resx.Function)) + ": " + Resx.Localized(selection.CurrentCodingSelectionLightConfig.Description));
            if (VehicleData.NumberOfHeadLamps > 0)
                dashboards.Add(nameof(VehicleData.NumberOfHeadLamps) + ": " + VehicleData.NumberOfHeadLamps);
            if (read.Coding != null)
                dashboards.Add(read.Coding.Name + ": " + read.Coding.StateText);
            if (!string.IsNullOrEmpty(backup))
                dashboards.Add("Backup: " + backup);
        }

        /// <summary>Sets the coding's bytes to the source's lamp type and (if selected) function, on top of the
        /// bytes read (the backup when nothing was read); SaveCodingContainer writes them.</summary>
        public static void HandleCoding(ref LightCodingContainer container, CodingSelectionAll[] selection, string backup, LightCodingContainer source)
        {
            if (container.Coding == null)
                return;
            var read = container.Coding.GetHexPayload();
            var bytes = HexHelper.ToBytes(read.Length > 0 ? read : backup ?? "");
            if (bytes.Length < 2)
                return;
            bytes[0] = (byte)source.LampType;
            if (selection.Contains(source.CurrentCodingSelectionLightConfig))
                bytes[1] = (byte)source.CurrentCodingSelectionLightConfig;
            container.Coding.SetHexPayload(BitConverter.ToString(bytes).Replace("-", ""));
        }
    }

    public static partial class CodingSelectionExtensions
    {
        extension(CodingDataHandler.CodingSelectionAll selection)
        {
            /// <summary>The function's description.</summary>
            public string Description => selection.GetDescription();
        }
    }
}
