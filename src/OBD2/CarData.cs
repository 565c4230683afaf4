/*
 * Builds and holds the car's PID lists. CreateEmptyPIDS fills LiveDataPIDs from a
 * PIDGroup<PIDStandard> and appends four calculated PIDs. It then builds Mode02PIDs, which point
 * back at that list, and registers change events. A Nissan placeholder list, a DTC queue and Mode
 * 06 tests are held alongside them. Later steps rewire requests in place through the freeze-frame
 * number, a fixed-index request chain and a one-shot command-prefix strip. Lookup caches by role,
 * id and name each have their own lock, and change notifications are posted to the main UI thread.
 */
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.PIDS.CalculatedPIDs;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using CaltaZo.DatabaseModels;
using CaltaZo.DTC;
using CaltaZo.OBD2.Datastructures;
using Xamarin.Forms;
using CaltaZo.DataRecorder;
using MoreLinq;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.OBD2
{
    public partial class CarData
    {
        public const int LOWEST_NISSAN_ID = 250;
        public const int HIGHEST_NISSAN_ID = 542;

        /// <summary>
        /// Replaced wholesale by CreateMode01PIDs, so anything holding the earlier reference, such
        /// as Mode02 PIDs, keeps the old list.
        /// </summary>
        private List<PID> _LiveDataPIDs;
        /// <summary>
        /// Stays null until CreateMode02PIDs runs; FreezeFrameNumber, ResetAvailablePids and
        /// Ff_req_ResponseReceived enumerate it and throw before then.
        /// </summary>
        public List<PID> Mode02PIDs = null;

        /// <summary>
        /// A ConcurrentQueue lets code on different threads add and drain codes without extra
        /// locking.
        /// </summary>
        public ConcurrentQueue<DTCItemV2> DTCs { get; private set; } = new ConcurrentQueue<DTCItemV2>();

        public ObservableCollection<Mode6Test> Mode06TestCollection = new ObservableCollection<Mode6Test>();

        // for nissan tcm/bcm PIDs
        public List<PID> NissanConsultPIDs = null;
        /// <summary>
        /// Set once CreateEmptyPIDS has built all three lists, just before event registration.
        /// </summary>
        public bool EmptyPIDsCreated = false;
        public bool IsPIDTestingMode = false;
        public bool ShouldSetAsAvailable;

        public DataRecorderV2 Recorder { get; set; }

        object createLockObject = new object();
        object dtc_lock = new object();

        private event CarDataChanged CarDataChanged;

        private void OnCarDataChanged(PID PIDChanged)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a NullReferenceException.
            var myEvent = this.CarDataChanged;
            if (myEvent != null)
            {
                // Handlers run later on the main thread rather than inside the caller, so they
                // receive the PID object as it is at that later time.
                Device.BeginInvokeOnMainThread(() => myEvent(PIDChanged));
            }
        }

        public List<PID> LiveDataPIDs
        {
            get
            {
                return this._LiveDataPIDs;
            }
            set
            {
                this._LiveDataPIDs = value;
            }
        }

        int _FreezeFrameNumber;
        /// <summary>
        /// Write-only. Assigning rewrites the request mode of every Mode02 PID flagged
        /// FetchMode02AsMode01, so CreateMode02PIDs must have run and those PIDs must be
        /// PIDStandard, or the cast throws.
        /// </summary>
        public int FreezeFrameNumber
        {
            set
            {
                _FreezeFrameNumber = value;
                foreach (var o in this.Mode02PIDs)
                {
                    if (o.FetchMode02AsMode01)
                        ((PIDStandard)o).req.Mode = value;
                }
            }

        }



        public void CreateEmptyPIDS()
        {
            // CreateMode01PIDs replaces LiveDataPIDs, so CreateCalculatedPIDs must follow it and
            // appends to that list.
            CreateMode01PIDs();
            CreateCalculatedPIDs();
            // Must follow the two calls above, because each Mode02 PID keeps a reference to
            // LiveDataPIDs, which would otherwise be null or the previous list.
            CreateMode02PIDs();

            EmptyPIDsCreated = true;

            PID.RegisterCarDataChangedEvents(this);
        }

        /// <summary>
        /// Null entries are skipped, so a list padded with nulls is accepted; a null list itself
        /// throws.
        /// </summary>
        void ResetAvailablePids(List<PID> pid_dict)
        {
            foreach (var pid in pid_dict)
            {
                if (pid is null == false)
                    pid.Available = false;
            }
        }
        /// <summary>
        /// Only Mode02PIDs is reset; LiveDataPIDs and the Nissan list are left as they are.
        /// </summary>
        public void ResetAvailablePids()
        {
            ResetAvailablePids(this.Mode02PIDs);
        }



        public void InitializeCalculatedPIDs()
        {
            foreach (var pid in this.LiveDataPIDs)
            {
                // Only CalculatedPIDV2 entries get the back-reference; other PIDs keep whatever
                // CarData they had.
                if (this is CarData & pid is CalculatedPIDV2)
                {
                    pid.CarData = this;
                }
            }
        }

        void CreateCalculatedPIDs()
        {
            CalculatedFuelDistance x = new CalculatedFuelDistance();
            CalculatedDeltaFuelDistance d = new CalculatedDeltaFuelDistance();
            CalculatedFuelKMH k = new CalculatedFuelKMH();
            CalculatedFuelMPH m = new CalculatedFuelMPH();

            // Appended after the standard group in the order m, k, x, d, so the fixed indices used
            // by ApplyDaihatsuFix still land on standard PIDs.
            this.LiveDataPIDs.AddRange(new PID[]{
                m,
                k,
                x,

                d,

                });


            // Walks the whole list, so calculated PIDs already present also get this instance.
            this.InitializeCalculatedPIDs();
        }

        public void AddOrRemoveNissanConsultPIDsV2(bool NissanProtocolEnabled)
        {
            // Disabling drops the list; enabling builds it only when absent, so a second enable
            // keeps the existing entries.
            if (NissanProtocolEnabled == false)
            {
                this.NissanConsultPIDs = null;
            }
            else
            {
                if (this.NissanConsultPIDs == null)
                {
                    CreateNissanConsult2PIDs();
                }
            }
        }

        void CreateNissanConsult2PIDs()
        {
            this.NissanConsultPIDs = new List<PID>();
            // Creates 350 null placeholders at indices 0 to 349; ResetAvailablePids skips such
            // nulls.
            for (int i = 0; i < 350; i++)
            {
                this.NissanConsultPIDs.Add(null);
            }
        }

        void CreateMode01PIDs()
        {
            var oaPidsModeO1 = new PIDGroup<PIDStandard>();
            // A fresh list replaces any previous one and discards calculated PIDs appended
            // earlier, so CreateCalculatedPIDs must run again after this.
            this.LiveDataPIDs = new List<PID>();

            for (var i = 0; i < oaPidsModeO1.Count; ++i)
            {
                this.LiveDataPIDs.Add(oaPidsModeO1[i]);
            }
        }


        public void CreateMode02PIDs()
        {
            var mode02 = new PIDGroup<PIDStandard>(new OBDRequest(this.OBD2, 02, 00, 0x12));

            // Copied into a new list on each call.
            this.Mode02PIDs = new List<PID>(mode02);

            // Each PID shares the current LiveDataPIDs reference, so later additions to that list
            // are visible, but a list built by a later CreateMode01PIDs is not.
            foreach (var pid in this.Mode02PIDs)
            {
                ((PIDStandard)pid).Mode01PIDGroup = this.LiveDataPIDs;
            }
        }

        /// <summary>
        /// The data string is ignored. The responding request object itself becomes the request of
        /// each Mode02 PID flagged FetchMode02AsMode01.
        /// </summary>
        void Ff_req_ResponseReceived(OBDRequest request, string data)
        {
            foreach (var o in this.Mode02PIDs)
            {
                if (o.FetchMode02AsMode01)
                    ((PIDStandard)o).req = request;
            }
        }

        void ApplyDaihatsuFix()
        {
            // These fixed indices need LiveDataPIDs to hold at least 58 entries, else
            // ArgumentOutOfRangeException.
            PID degrees_a_pid = this.LiveDataPIDs[0];
            PID throttle_opening_pid = this.LiveDataPIDs[12];
            PID engine_load_abs_pid = this.LiveDataPIDs[32];
            PID engine_load_abs2_pid = this.LiveDataPIDs[41];
            PID absolute_load_a = this.LiveDataPIDs[42];
            PID absolute_throttle_b = this.LiveDataPIDs[43];
            PID fuel_air_commanded_equivalence_ratio = this.LiveDataPIDs[46];
            PID relative_throttle_postion = this.LiveDataPIDs[50];
            PID absolute_throttle_position_c = this.LiveDataPIDs[57];

            // Links the nine requests into one chain, from index 0 to 12, 32, 41, 42, 43, 46, 50
            // and 57, with each listing the next in ConcatWithNext.
            degrees_a_pid.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(throttle_opening_pid.req);
            throttle_opening_pid.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(engine_load_abs_pid.req);
            engine_load_abs_pid.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(engine_load_abs2_pid.req);
            engine_load_abs2_pid.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(absolute_load_a.req);
            absolute_load_a.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(absolute_throttle_b.req);
            absolute_throttle_b.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(fuel_air_commanded_equivalence_ratio.req);
            fuel_air_commanded_equivalence_ratio.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(relative_throttle_postion.req);
            relative_throttle_postion.req.ConcatWithNext___Include_In_Same_Request_As_Next_PID.Add(absolute_throttle_position_c.req);

            // Every non-null request is marked, not only the nine in the chain; PIDs without a
            // request are skipped.
            foreach (var pid in this.LiveDataPIDs)
            {
                if (pid.req != null)
                    pid.req.IncludeInMultipleRequestsByCustomCode = true;
            }
        }

        void ApplyMode01Prefix()
        {
            if (OBD2FilterV3.Current.Mode01PrefixHack == true)
            {
                // The flag is cleared before the loop, so the strip happens once per time the flag
                // is set, even if this method is called again.
                OBD2FilterV3.Current.Mode01PrefixHack = false;
                foreach (var pid in this.LiveDataPIDs)
                {
                    if ((pid is CalculatedPIDV2) == false)
                    {
                        // Drops the first two characters, so a Cmd of "010C" becomes "0C"; a
                        // command shorter than two characters throws.
                        pid.req.Cmd = pid.req.Cmd.Substring(2);
                        Debug.WriteLine("Mode01PrefixHack was true and removed 0x01 here hack is for " + pid.req.CmdNoSpaces);
                    }
                }
            }
        }

        internal void ClearFindCache()
        {
            // Each cache is cleared under its own lock, so the three resets are not atomic
            // together, and a lookup between them can see one cache cleared and another not.
            lock (this._findByRoleLockObj)
            {
                this._findByRoleCache = null;
            }
            lock (this._idCacheLockObject)
            {
                this._findByIdCacheDict = null;
            }
            lock (this._nameCacheLockObject)
            {
                this._findByNameCacheDict = null;
            }
        }

        public void ResetFuelDistanceSpeed()
        {
            // after stopping requests clear the cached mpg/kmpl and other speed rates because the device has stopped sending inputs to it
            lock (this._findByRoleLockObj)
            {
                for (int i = 0; i < this.LiveDataPIDs.Count; i++)
                {
                    var pid = this.LiveDataPIDs[i];
                    if ((bool)(pid.StandardFuelDistanceSpeedOrDividedBy2) == true)
                    {
                        pid.ResetOBDRequestScheduling();
                        // Clearing Raw leaves these PIDs without a value until new data arrives.
                        pid.Raw = null;
                    }
                }
            }
        }

        /// <summary>
        /// Lazily populated lookup caches, so that repeated lookups of the same role, id or name
        /// don't have to loop over the PIDs again.
        /// </summary>
        Dictionary<CaltaZo.OBD2.PIDS.Roles, IPIDFloatValue> _findByRoleCache;
        /// <summary>
        /// Guards _findByRoleCache; ResetFuelDistanceSpeed also holds it while walking
        /// LiveDataPIDs.
        /// </summary>
        object _findByRoleLockObj = new object();
        /// <summary>
        /// Null means not built yet; ClearFindCache sets it back to null.
        /// </summary>
        Dictionary<int, IPID> _findByIdCacheDict = null;
        object _idCacheLockObject = new object();
        Dictionary<string, IPID> _findByNameCacheDict = null;
        object _nameCacheLockObject = new object();
    }
}
