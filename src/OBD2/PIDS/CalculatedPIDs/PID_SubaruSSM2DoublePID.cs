/*
 * Builds one calculated PID from two source PIDs named by s_pid_A and s_pid_B. Initialize installs
 * an availability test against the shared PID set. Setting IsAvailable to true then resolves and
 * caches both sources before the base setter runs.
 */
using System;
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    public class PID_SubaruSSM2DoublePID : CalculatedPIDV2
    {
        protected string s_pid_A;
        protected string s_pid_B;
        private IPIDFloatValue pid_A;
        private IPIDFloatValue pid_B;
        private Func<double, double, double> decode_action;

        public override bool IsAvailable 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                if (value)
                {
                    // Lookups run only when enabling and only for a field that is still null, so
                    // repeated true assignments reuse the cached PIDs, and setting false leaves
                    // them in place.
                    if (pid_A == null)
                        pid_A = g_PID_SET.GetFloatPID(s_pid_A);
                    if (pid_B == null)
                        pid_B = g_PID_SET.GetFloatPID(s_pid_B);
                }
                base.IsAvailable = value;
            }    
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
            IsAvailableEval = () =>
            {
                // Both ContainsKey checks come first, and the && chain stops at the first false,
                // so the indexer is used only for names already known to be present.
                return g_PID_SET.PIDs.ContainsKey(s_pid_B)
                && g_PID_SET.PIDs.ContainsKey(s_pid_A)
                && g_PID_SET[s_pid_B].Value != null
                && g_PID_SET[s_pid_A].Value != null
                && g_PID_SET[s_pid_B].IsAvailableEval != null
                && g_PID_SET[s_pid_A].IsAvailableEval != null
                && g_PID_SET[s_pid_B].IsAvailable
                && g_PID_SET[s_pid_A].IsAvailable;
            };
        }
    }
}
