/*
 * Describes a diesel particle filter regeneration procedure purely as data, with no command sent
 * in this file. The constructor first fills a template custom item with a name, labels, a token
 * parameter list, a command byte array and an enabled dialog. It then builds a start option and a
 * cancel option that copy the template's labels but carry their own command bytes, token value,
 * STATUS button and query dialog. Both options are kept in the inherited startOption and
 * cancelOption fields and added to Options, start first.
 */
using CaltaZo.OBD2;
using System;
using System.Collections.Generic;

namespace CaltaZo.Coding.DB.MQB
{
    internal class DPFServiceRegenerationWhileDriving : DPFServiceRegeneration
    {
        /// <summary>
        /// All setup happens here, so every instance gets freshly built option objects and none are
        /// shared between instances.
        /// </summary>
        public DPFServiceRegenerationWhileDriving(string addTextToName="")
        {
            // Template item whose WarningLabel, WarningLabel1 and BrowseSavedValuesAction are
            // copied into both options below, so the options show the same warnings as the
            // template.
            CustomAdaptationItem regenWhileDriving_CustomActuator = new CustomAdaptationItem();
            // The suffix is appended with no separator, so passing " (2)" gives "DPF Regeneration
            // (2)", and calling with no argument leaves just "DPF Regeneration".
            regenWhileDriving_CustomActuator.Name = "DPF Regeneration" + addTextToName;
            regenWhileDriving_CustomActuator.Description = "Regeneration of Diesel Particle Filter while driving (over 70 km/h)." +
                " \nThe performed task is according to ODIS: - 2 for start and 3 for stop activation." +
                " Service does start or stop DPF Regeneration out of driving at ECU memory level";
                regenWhileDriving_CustomActuator.WarningLabel ="Regeneration continues when driving (above 70 km/h)." +
                                                                    " Remember to disable Extended Service Mode after finishing!";
            // The values listed here match the token values the options use below: 2 for the start
            // option and 3 for the cancel option.
            regenWhileDriving_CustomActuator.WarningLabel1 = "ACTIVATE: 2 to start Regen, 3 to stop Regen, 1 to query status";
            // This array shares its first eight bytes with the start and cancel arrays below and
            // differs only in its last byte, so a change to the common prefix has to be made in
            // all three.
            regenWhileDriving_CustomActuator.ActionGroupSelectionByteValue = new byte[] { 0x31, 0x01, 0xF0, 0x0B, 0x00, 0x02, 0x00, 0x00, 0x32 };
            // Each option below sets its own list with a single ACTIVATE entry holding its own
            // value, so this two-entry list applies to the template only.
            regenWhileDriving_CustomActuator.CustomAdaptationItemTokenDialogParameters = new List<CustomAdaptationItemTokenDialogParameter>
            {
                new CustomAdaptationItemTokenDialogParameter { Name="ACTIVATE", Value="-1", DefaultValue="-1", Description="This is the byte string name" },
                new CustomAdaptationItemTokenDialogParameter { Name="2,3", Value="2", DefaultValue="2", Description="This is the value (2)" },
            };

            //enabled
            CustomAdaptationItemDialog enabledDialog = new CustomAdaptationItemDialog();
            enabledDialog.Text = "Extended Service Mode enabled";
            enabledDialog.IsChangeOfActuator = true;

            // The two actions differ only in Data1; the same two instances are added to all four
            // action lists, so changing a property on one changes it for popup, toast, message box
            // and log handling at once.
            CustomAdaptationItemDialogAction enabled_onlogo_mode1 = new CustomAdaptationItemDialogAction() { ActionType = (int)CustomAdaptationItemDialogActionType.SendCustomByteArray_DID, Data1 = new byte[] { 0x21, 0x01 }, UploadDataRequester = false, ResultDialogStylePopup = 7, ResultDialogStyleToast = 8, ResultDialogStyleMessageBox = 9, ResultDialogStyleLog = 10 };
            CustomAdaptationItemDialogAction enabled_onlogo_mode2 = new CustomAdaptationItemDialogAction() { ActionType = (int)CustomAdaptationItemDialogActionType.SendCustomByteArray_DID, Data1 = new byte[] { 0x21, 0x02 }, UploadDataRequester = false, ResultDialogStylePopup = 7, ResultDialogStyleToast = 8, ResultDialogStyleMessageBox = 9, ResultDialogStyleLog = 10 };
            enabledDialog.PopupActions.Add(enabled_onlogo_mode1);
            enabledDialog.PopupActions.Add(enabled_onlogo_mode2);
            enabledDialog.ToastActions.Add(enabled_onlogo_mode1);
            enabledDialog.ToastActions.Add(enabled_onlogo_mode2);
            enabledDialog.MessageBoxActions.Add(enabled_onlogo_mode1);
            enabledDialog.MessageBoxActions.Add(enabled_onlogo_mode2);
            enabledDialog.LogActions.Add(enabled_onlogo_mode1);
            enabledDialog.LogActions.Add(enabled_onlogo_mode2);
            // The enabled dialog is attached only to the template item; each option's dialog list
            // holds just its own Query Status dialog.
            regenWhileDriving_CustomActuator.CustomAdaptationItemDialogs.Add(enabledDialog);

            //Start Option
            startOption = new MQBAdaptationOption
            {
                Index = 0,
                Value = new byte[] { 0x00 },
                Text = "Start",
                CustomAdaptationItem = new CustomAdaptationItem
                {
                    WarningLabel = regenWhileDriving_CustomActuator.WarningLabel,
                    WarningLabel1 = regenWhileDriving_CustomActuator.WarningLabel1,
                    BrowseSavedValuesAction = regenWhileDriving_CustomActuator.BrowseSavedValuesAction,
                    ActionGroupSelectionByteValue = new byte[] { 0x31, 0x01, 0xF0, 0x0B, 0x00, 0x02, 0x00, 0x00, 0x02 },//start
                    CustomAdaptationItemTokenDialogParameters = new List<CustomAdaptationItemTokenDialogParameter>
                    {
                        new CustomAdaptationItemTokenDialogParameter { Name="ACTIVATE", Value="2", DefaultValue="-1", Description="This S This is the value (2)"}
                    },
                    CustomAdaptationItemButtons = new List<CustomAdaptationItemButton>
                    {
                        new CustomAdaptationItemButton { Name="STATUS", BackColorHex="003f7d", TextColorHex="FF9900", Description="Scan status of custom actuator" }
                    },
                    CustomAdaptationItemDialogs = new List<CustomAdaptationItemDialog>
                    {
                        new CustomAdaptationItemDialog
                        {
                                Text="Query Status",
                                ResultDialogStyle=6,
                            },
                    }
                }
            };
            // Start option: Index 0, ACTIVATE token value 2 and a command array ending in 0x02.
            // Its CustomAdaptationItem is a new object, so its token, button and dialog lists are
            // not shared with the cancel option.
            Options.Add(startOption);

            //cancel
            //will kill the regeneration while driving
            cancelOption = new MQBAdaptationOption
            {
                Index = 2,
                Value = new byte[] { 0x00 },
                Text = "Stop (Cancel)",
                CustomAdaptationItem = new CustomAdaptationItem
                {
                    WarningLabel = regenWhileDriving_CustomActuator.WarningLabel,
                    WarningLabel1 = regenWhileDriving_CustomActuator.WarningLabel1,
                    BrowseSavedValuesAction = regenWhileDriving_CustomActuator.BrowseSavedValuesAction,
                    ActionGroupSelectionByteValue = new byte[] { 0x31, 0x01, 0xF0, 0x0B, 0x00, 0x02, 0x00, 0x00, 0x03 },//cancel
                    CustomAdaptationItemTokenDialogParameters = new List<CustomAdaptationItemTokenDialogParameter>
                    {
                        new CustomAdaptationItemTokenDialogParameter { Name="ACTIVATE", Value="3", DefaultValue="-1", Description="This is the"}
                    },
                    CustomAdaptationItemButtons = new List<CustomAdaptationItemButton>
                    {
                        new CustomAdaptationItemButton { Name="STATUS", BackColorHex="003f7d", TextColorHex="FF9900", Description="Scan status of custom actuator" }
                    },
                    CustomAdaptationItemDialogs = new List<CustomAdaptationItemDialog>
                    {
                        new CustomAdaptationItemDialog
                        {
                                Text="Query Status",
                                ResultDialogStyle=6,
                            },
                    }
                }
            };
            // Cancel option: Index 2, ACTIVATE token value 3 and a command array ending in 0x03,
            // added after the start option. Its Index is set explicitly and does not follow from
            // the order of the Add calls.
            Options.Add(cancelOption);
        }
    }
}
