/*
 * Runs a unit's service procedure as raw diagnostic requests, to header 7E0 unless a caller
 * changes it. Each option holds one step, whose request bytes are in its CustomAdaptationItem.
 * RunStep sends one step and shows "step text: reply". ReadState takes the first routine-control
 * request (0x31) and asks that routine for its results. Send shares one reply format for both: the
 * unit's refusal message if it refused, otherwise the reply bytes as spaced hex, or "NO DATA". The
 * remaining classes only carry a step's texts, buttons, dialogs and dialog actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.StaticHelpers;

namespace CaltaZo.Coding.DB.MQB
{
    /// <summary>A service procedure of a unit: each option is one step, sent as its item's request.</summary>
    public partial class MQBServiceProcedure : Coding
    {
        public MQBServiceProcedure()
        {
            // The name is the runtime type, so each subclass shows its own class name.
            Name = GetType().Name;
            Group = CodingGroup.ServiceProcedures;
            RequestHeader = "7E0";
        }

        public List<MQBAdaptationOption> Options { get; } = new List<MQBAdaptationOption>();

        /// <summary>Sends the step's request; StateText shows the step and the unit's reply or refusal.</summary>
        public virtual async Task RunStep(MQBAdaptationOption option)
        {
            var request = option.CustomAdaptationItem?.ActionGroupSelectionByteValue;
            // An option without an item or request bytes sends nothing and leaves StateText
            // unchanged.
            if (request == null)
                return;
            StateText = option.Text + ": " + await Send(request);
        }

        /// <summary>Asks the routine of the first step for its results (31 03).</summary>
        public override async Task ReadState()
        {
            // The request must have at least four bytes and start with 0x31. Bytes 2 and 3 are the
            // routine identifier, so 31 01 AB CD leads to 31 03 AB CD. If no option qualifies,
            // nothing is sent.
            var routine = Options.Select(o => o.CustomAdaptationItem?.ActionGroupSelectionByteValue).FirstOrDefault(r => r?.Length >= 4 && r[0] == 0x31);
            if (routine != null)
                StateText = "Status: " + await Send(new byte[] { 0x31, 0x03, routine[2], routine[3] });
        }

        async Task<string> Send(byte[] request)
        {
            // The request goes out as hex without separators. For example, bytes 31 03 AB CD
            // become "3103ABCD".
            var (data, req) = await Session.OBDReader.RequestAsync(RequestHeader, BitConverter.ToString(request).Replace("-", ""));
            // A negative response is checked first, and its message wins even when data came back.
            // Otherwise the reply is shown with spaces between bytes.
            return req.CANResponseHasNegativeResponse(req.ReceivedResponse)?.Message ?? (data == null ? "NO DATA" : BitConverter.ToString(data).Replace("-", " "));
        }
    }

    public partial class MQBAdaptationOption
    {
        public int Index { get; set; }
        public byte[] Value { get; set; }
        public string Text { get; set; }
        public CustomAdaptationItem CustomAdaptationItem { get; set; }
        /// <summary>
        /// Lists and pickers show the option by its text.
        /// </summary>
        public override string ToString() => Text;
    }

    /// <summary>A step of a procedure: its request, the texts that go with it and its dialogs.</summary>
    public partial class CustomAdaptationItem
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string WarningLabel { get; set; }
        public string WarningLabel1 { get; set; }
        public Action BrowseSavedValuesAction { get; set; }
        /// <summary>
        /// The raw request of this step, sent unchanged by RunStep.
        /// </summary>
        public byte[] ActionGroupSelectionByteValue { get; set; }
        public List<CustomAdaptationItemTokenDialogParameter> CustomAdaptationItemTokenDialogParameters { get; set; } = new List<CustomAdaptationItemTokenDialogParameter>();
        public List<CustomAdaptationItemButton> CustomAdaptationItemButtons { get; set; } = new List<CustomAdaptationItemButton>();
        public List<CustomAdaptationItemDialog> CustomAdaptationItemDialogs { get; set; } = new List<CustomAdaptationItemDialog>();
    }

    public partial class CustomAdaptationItemTokenDialogParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string DefaultValue { get; set; }
        public string Description { get; set; }
    }

    public partial class CustomAdaptationItemButton
    {
        public string Name { get; set; }
        public string BackColorHex { get; set; }
        public string TextColorHex { get; set; }
        public string Description { get; set; }
    }

    public partial class CustomAdaptationItemDialog
    {
        public string Text { get; set; }
        public bool IsChangeOfActuator { get; set; }
        public int ResultDialogStyle { get; set; }
        /// <summary>
        /// These action lists are created with the dialog and have no setter, so they are never
        /// null.
        /// </summary>
        public List<CustomAdaptationItemDialogAction> PopupActions { get; } = new List<CustomAdaptationItemDialogAction>();
        public List<CustomAdaptationItemDialogAction> ToastActions { get; } = new List<CustomAdaptationItemDialogAction>();
        public List<CustomAdaptationItemDialogAction> MessageBoxActions { get; } = new List<CustomAdaptationItemDialogAction>();
        public List<CustomAdaptationItemDialogAction> LogActions { get; } = new List<CustomAdaptationItemDialogAction>();
    }

    public partial class CustomAdaptationItemDialogAction
    {
        public int ActionType { get; set; }
        public byte[] Data1 { get; set; }
        public bool UploadDataRequester { get; set; }
        public int ResultDialogStylePopup { get; set; }
        public int ResultDialogStyleToast { get; set; }
        public int ResultDialogStyleMessageBox { get; set; }
        public int ResultDialogStyleLog { get; set; }
    }

    /// <summary>
    /// The enum has only one action type.
    /// </summary>
    public enum CustomAdaptationItemDialogActionType
    {
        SendCustomByteArray_DID
    }
}
