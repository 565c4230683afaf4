/*
 * Sends one request pass over the user-supported PIDs and keeps every PID that returns a decoded
 * value without the error prefix. Three local callbacks share counters and one lock: one tracks
 * executed commands and progress, one collects responses, and one watches reader status for
 * repeated disconnects. The method waits on a semaphore until every request has executed or too
 * many disconnects have been seen. It then lists kept PIDs whose request command id equals their
 * own IDPID, together with their raw responses, in a localized message.
 */
using CaltaZo.Common;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Runtime.CompilerServices;

namespace CaltaZo.ProfilesV2
{
    internal static class ProfileSupportedPidsTester
    {
        public static bool IsTesting { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; } = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<string> TestPidsAsync(CancellationToken cancellationToken, IProgress<int> progress = null)
        {
            // A call made while a run is active returns this message instead of starting a second
            // pass.
            if (IsTesting)
            {
                return "Already testing";
            }
            IsTesting = true;
            // The semaphore starts at 0, so WaitAsync below blocks until CommandExecutedCallback
            // releases it.
            var semaphore = new SemaphoreSlim(0, 1);
            int disconnectCounter = 0;
            int max_disconnect_counter = 3;
            var lock_object = new object();
            List<CustomPID> supported_pids = new List<CustomPID>();
            int responseReceivedCounter = 0;
            int current = 0;
            int total = 0;
            bool tooMuchErrorsDetected = false;

            // disconnectCounter counts consecutive DISCONNECTED statuses, and any other status
            // resets it. With total 50 and current 10, three disconnects in a row set
            // tooMuchErrorsDetected and force a reader disconnect. This does not happen when
            // current is 49 or 50.
            void statusChangedCallback(OBDDataReaderStatus NewStatus)
            {
                if (NewStatus == OBDDataReaderStatus.DISCONNECTED)
                {
                    disconnectCounter++;
                }
                else
                {
                    disconnectCounter = 0;
                }
                if (NewStatus == OBDDataReaderStatus.DISCONNECTED && !tooMuchErrorsDetected && current != total && current!=total - 1/*Do not count a last element */)
                {
                    if (disconnectCounter >= max_disconnect_counter)
                    {
                        tooMuchErrorsDetected = true;
                        InformOBDReader.Instance().Disconnect();
                    }
                }

            }
            // The supported_pids list is changed only under lock_object, the same lock that guards
            // progress reporting.
            void PIDReceivedCallback(object pid_sender, PID pid_e)
            {
                if (pid_e != null)
                {
                    lock (lock_object)
                    {
                        if (pid_e.DecodedValue != null && !pid_e.DecodedValue.StartsWith(OBDInfo.ERROR_PREFIX))
                        {
                            var pid = pid_e as CustomPID;
                            pid.AddResponse(pid_e.DecodedValue);

                            supported_pids.Add(pid);
                        }
                    }
                }
            }
            void CommandExecutedCallback(OBDRequest req, string data)
            {
                responseReceivedCounter++;
                // current advances once per executed command. Progress is reported once for every
                // 10 executed commands.
                current++;
                // The counter is checked again inside the lock, so only one caller reports
                // progress and resets the counter once it reaches 10.
                if (responseReceivedCounter >= 10)
                {
                    lock (lock_object)
                    {
                        if (responseReceivedCounter >= 10)
                        {
                            infrmProgr();
                        }
                    }

                }
                // Release runs on completion or after the disconnect limit is hit, which ends the
                // wait in TestPidsAsync.
                if (current >= total || tooMuchErrorsDetected)
                {
                    semaphore.Release();
                }
            }
            void infrmProgr()
            {
                // The percentage is the share of executed commands. For example, current 25 of
                // total 200 gives 12.5, which Convert.ToInt32 rounds to even (12).
                progress?.Report(System.Convert.ToInt32(((double)current / (double)total) * 100));
                responseReceivedCounter = 0;
            }

            var list = PIDsV2.UserSupportedPIDsRequests();
            // total comes from the request list, so completion is measured in executed commands,
            // not in PIDs.
            total = list.Count;
            try
            {
                await InformOBDReader.Instance().RequestPIDsAsync(new List<PID>(PIDsV2.UserSupportedPIDs()), CommandExecutedCallback, PIDReceivedCallback, false, cancellationToken);
                // Progress is reported once right after the request call returns, on top of the
                // per-10-command reports.
                infrmProgr();

                // Cancellation makes WaitAsync throw OperationCanceledException, which the catch
                // below handles like any other failure.
                await semaphore.WaitAsync(cancellationToken);
            }
            catch (Exception)
            {
                // IsTesting is cleared before rethrowing, so a failed or cancelled run does not
                // block later runs.
                IsTesting = false;
                throw;
            }

            // PIDs with the most collected responses come first in the report.
            supported_pids = supported_pids
                .OrderByDescending(x => x.Response.Count)
                .ToList();
            // Each entry is "commandId;IDPID;description" followed by one CRLF-separated line per
            // response whose Data is an OBDResponse, giving its raw data.
            var extra = supported_pids.Where(x => x.Request.Request.CommandId == x.IDPID).Select(x => x.Request.Request.CommandId + ";" + x.IDPID + ";" + x.Description + "\r\n" + string.Join("\r\n",from r in x.Response where r.Data is OBDResponse select (r.Data as OBDResponse).RawData)).ToArray();
            string response;
            if (extra.Any())
            {
                // The localized template receives the number of entries, and the entries follow it
                // joined by CRLF.
                response = string.Format(App.ApplicationResource.GetResource<string>("profileSupportedPidTester_testEnded_UnsupportedPidFound"), extra.Length) + string.Join("\r\n", extra);
            }
            else
            {
                response = App.ApplicationResource.GetResource<string>("profileSupportedPidTester_testEnded_NothingToChange");
            }
            // IsTesting is also cleared on the normal path, so the next call can start a new run.
            IsTesting = false;

            return response;
        }
    }
}
