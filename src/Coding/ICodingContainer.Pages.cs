using System;
using CaltaZo.Coding.Models;

namespace CaltaZo.Coding
{
    /// <summary>What the hex, colour, long coding, TPMS and customization pages ask of a coding.
    /// A container that is no Coding holds no hex value and no page state.</summary>
    public partial interface ICodingContainer
    {
        /// <summary>The page's own state of this coding (JSON), "" when none was saved.</summary>
        string GetSaveState() => "";
        void SetSaveState(string state) { }
        /// <summary>The value as last read, in hex.</summary>
        string GetHexPayload() => "";
        /// <summary>The hex to write at the next SaveAsFile.</summary>
        void SetHexPayload(string hex) { }
        /// <summary>Lengths of the chunks the value is shown in: eight digits per byte.</summary>
        int[] GetHexSplitRules() => new int[0];
        /// <summary>The value as binary digits and its length in bytes.</summary>
        RawCodingData GetCodeChunks() => new RawCodingData();
        /// <summary>Reads the value from the unit without waiting.</summary>
        void LoadState() { }
        /// <summary>The read and save actions of the coding's page.</summary>
        CodingPageActions S => new CodingPageActions(this);
        /// <summary>The unit the coding is at.</summary>
        EcuIdentity GetEcu() => new EcuIdentity();
    }

    /// <summary>The read and save buttons of a coding's page: read the value again, write the value set.</summary>
    public partial class CodingPageActions
    {
        readonly ICodingContainer coding;
        public CodingPageActions(ICodingContainer coding) => this.coding = coding;

        public async void btnReadSettings_Clicked(object sender, EventArgs e) => await coding.ReadState();

        public void btnSaveState_Clicked(object sender, EventArgs e) => coding.SaveAsFile();
    }

    /// <summary>A unit's serial number and type, as read from it (F18C, F197).</summary>
    public partial class EcuIdentity
    {
        public string Serial { get; set; } = "";
        public string Type { get; set; } = "";
    }
}
