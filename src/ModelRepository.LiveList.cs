using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.ViewModels;

namespace CaltaZo
{
    public static partial class ModelRepository
    {
        static readonly List<WeakReference<LiveDataPIDModel>> models = new List<WeakReference<LiveDataPIDModel>>();

        /// <summary>True while a one-off read for the live models waits for its reply and hands it on.</summary>
        public static bool UpdateIsActive { get; internal set; }

        /// <summary>Keeps a live model (as long as its page holds it) so one-off replies reach it.</summary>
        public static void Register(LiveDataPIDModel model)
        {
            lock (models)
            {
                models.RemoveAll(w => !w.TryGetTarget(out _));
                models.Add(new WeakReference<LiveDataPIDModel>(model));
            }
        }

        /// <summary>Hands the reply of a request to every live model of the PID with that request row.</summary>
        public static void Update(OBDRequest request, IEnumerable<KeyValuePair<string, byte[]>> reply)
        {
            List<LiveDataPIDModel> targets;
            lock (models)
                targets = models.Select(w => w.TryGetTarget(out var m) ? m : null)
                    .Where(m => m?.Pid != null && string.Equals(m.Pid.HeaderRow, request.CmdNoSpaces, StringComparison.OrdinalIgnoreCase)).ToList();
            foreach (var answer in reply)
                foreach (var m in targets)
                    m.Decode(request, answer.Value, answer.Key);
        }
    }
}

namespace CaltaZo
{
    public static partial class ModelRepository
    {
        static readonly Dictionary<CaltaZo.OBD2.PIDS.PID, LiveDataPIDModel> listModels = new Dictionary<CaltaZo.OBD2.PIDS.PID, LiveDataPIDModel>();

        /// <summary>
        /// The live list's model of a PID: one per PID, so a rebuilt list keeps its values and disabled rows;
        /// a new one when the settings changed the units since.
        /// </summary>
        public static LiveDataPIDModel GetListModel(CaltaZo.OBD2.PIDS.PID pid, PageLogger logger, Services.Settings.SettingsManager sm)
        {
            lock (listModels)
            {
                if (!listModels.TryGetValue(pid, out var model) || model.Imperial != LiveDataPIDModel.ImperialUnits(sm))
                    listModels[pid] = model = new LiveDataPIDModel(pid, logger, sm);
                return model;
            }
        }

        /// <summary>The models of the rows the live data list shows, which its polling reads.</summary>
        public static IReadOnlyList<LiveDataPIDModel> ShownListModels { get; set; } = new LiveDataPIDModel[0];
    }
}
