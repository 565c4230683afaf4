using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.Services;
using CaltaZo.Settings;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo.OBD2
{
    /// <summary>Which way the live data queue goes: a view fills it for the reader, or the reader's readings go to the views.</summary>
    public enum ReceiveRequests { ViewToOBD2, OBD2ToView }

    /// <summary>An entry of the queue as copied out of it.</summary>
    public class QueuedRequest
    {
        public LiveDataPIDModel request;
    }

    /// <summary>
    /// The live data queue: the models whose PIDs the live data service reads from the car. A view that fills
    /// it (ViewToOBD2) registers a delegate that gets the queue after each change; resetting hands the queue
    /// back (OBD2ToView), drops that delegate and empties the queue.
    /// </summary>
    public static class Requests
    {
        static readonly object gate = new object();
        static List<LiveDataPIDModel> queue = new List<LiveDataPIDModel>();
        static Action<IEnumerable<LiveDataPIDModel>> receiver;

        public static ReceiveRequests Direction { get; private set; } = ReceiveRequests.OBD2ToView;

        public static int count { get { lock (gate) return queue.Count; } }

        public static List<QueuedRequest> CopiedRequests { get { lock (gate) return queue.Select(m => new QueuedRequest { request = m }).ToList(); } }

        public static void SetDelegate(ReceiveRequests direction, Action<IEnumerable<LiveDataPIDModel>> onChanged)
        {
            Direction = direction;
            receiver = onChanged;
        }

        public static void ResetDelegate(ReceiveRequests direction)
        {
            receiver = null;
            Direction = direction;
            Replace(new LiveDataPIDModel[0]);
        }

        /// <summary>The queue becomes these models: the service stops reading the PIDs that left and reads those that came.</summary>
        public static void Replace(IEnumerable<LiveDataPIDModel> models)
        {
            List<LiveDataPIDModel> old, now;
            lock (gate)
            {
                old = queue;
                now = queue = models.Distinct().ToList();
            }
            var pids = now.Select(m => m.PID).OfType<PID>().Where(p => p.req != null).ToList();
            LiveData.RemoveDynamicPIDs(old.Select(m => m.PID).OfType<PID>().Except(pids).ToList());
            foreach (var m in old.Except(now)) m.IsInQueue = false;
            foreach (var m in now) m.IsInQueue = true;
            if (pids.Count > 0) LiveData.AddDynamicPIDs(pids);
            var onChanged = receiver;
            if (onChanged != null)
                Device.BeginInvokeOnMainThread(() => onChanged(now));
        }
    }

    /// <summary>Texts for PIDs.</summary>
    public static class ExecQuery
    {
        /// <summary>The PID's title: its text resource ("PID_01_0D") where that holds a text of its own, else its name.</summary>
        public static string BestTitleBy(PID pid)
        {
            var key = $"PID_{(pid.Mode > 0 ? pid.Mode : 1):X2}_{pid.Id:X2}";
            var text = GlobalSettings.TextResources.GetString(key);
            return string.IsNullOrEmpty(text) || text == key ? pid.Name : text;
        }
    }
}
