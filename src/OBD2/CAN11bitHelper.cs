using System;
using System.Linq;

namespace CaltaZo.OBD2
{
    static class CAN11bitHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Request_ResponseReceivedCheckForNegativeResponseAndForCancellation(OBDRequest request, string data)
        {
            // Start out by making sure we didn't get ECU Reset error, if we did we need to execute it here

            // 7F 11 78 
            // 7F 22 78
            // 7F 10 78
            // 7F 09 78
            // 7F 01 78
            // 7F 21 78

            if (request.QueuedPID.TouchParent != null)
            {
                // Marked before the reset check, so a negative reply still counts as a response.
                request.QueuedPID.TouchParent.GotAnyResponse = true;
            }
            // Only a 7F 22 78 reply triggers the reset; the other codes listed above pass through.
            // The match needs the reply without spaces, so "7F 22 78" does not match.
            if ((data.Contains("7F2278") == false))
            {
            }
            else
            {
                if (App.DTCModeIsNormal())
                    App.Logger.Log("AlexDevice doing 7F OBD Reset");
                request.OBD2.ResetOBD2Immediatley();
                // clear all PID.LastTimeDataOnVariousRequestsArrived because we need to re-learn now
                App.Logger.Log("!#HACK setting LastTimeDataOnVariousRequestsArrived for everything in CAN11BitHelper.Request_ResponseReceivedCheckForNegativeResponseAndForCancellation");
                App.Current.MR_gestures_control_test.CarData.HACK__________________SET_ALL_7E8_OR_OTHER_PIDS_GOTANYRESPONSE(false);
                // Parent must be non-null here, unlike TouchParent above. Every sibling forgets
                // its support status and schedule, so availability is probed again.
                foreach (var pid in request.QueuedPID.Parent.PIDs)
                {
                    pid.HACK_HasOBDInquiredAvailableDatapointYet = false;
                    pid.HACK_SupportStatusUnknown = true;
                    pid.GotAnyResponse = false;
                    pid.ReadyForNextScanTime = null;
                    pid.StillNotPromotedAfterAttempts = 0;
                }
                // sleep for a little bit to give the device a chance to reset
                System.Threading.Thread.Sleep(App.OBD2_reset_time_07d);
                App.Logger.Log("7F Reset finished sleeping new_time=" + DateTime.UtcNow.ToString());
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateCommandsForSTN(OBDRequest req)
        {
        }

        /// <summary>
        /// Marks the request as part of the default set that is never removed, and keeps decoding
        /// after an ERROR line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeysForSTN(OBDRequest req)
        {
            // make sure all request movements apply once built
            req.NeedTransformFromCurrentHeaderToThisOne = true;
            req.DoNotDecodeAllResponseLinesUnlessFirstOneIsCorrupt = false;


            req.DoNotDecodeAfterERROR = false;
            req.StringToLookForInResponses = false;
            req.ThisRequestPIDIsPartOfDefaultSetThatWillNeverBeRemoved = true;
        }
    }
}
