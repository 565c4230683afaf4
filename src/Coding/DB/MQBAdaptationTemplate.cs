using System.Threading.Tasks;
using CaltaZo.Coding.DB.MQB;
using CaltaZo.DB;

namespace CaltaZo.Coding.DB
{
    /// <summary>A service procedure run as one long action: its page lists Start, which runs ReferenceAction.</summary>
    public interface IServiceProcedure
    {
        CodingProcedure ReferenceAction { get; }
        Task<bool> RunProcedure();
    }

    /// <summary>
    /// A service procedure whose steps are code (buildArguments) rather than requests. Its before
    /// and after texts are built first, so the subclass's constructor can hand them to its action.
    /// </summary>
    public abstract class MQBAdaptationTemplate : MQBServiceProcedure
    {
        protected CodingStandardResult BeforeCommandDefault;
        protected CodingStandardResult AfterCommandDefault;

        protected MQBAdaptationTemplate()
        {
            BuildDefaultBeforeAndAfterCommands();
            Options.Add(new MQBAdaptationOption { Index = 0, Text = "Start" });
        }

        protected abstract void BuildDefaultBeforeAndAfterCommands();

        /// <summary>Start runs the procedure.</summary>
        public override async Task RunStep(MQBAdaptationOption option) => await RunProcedure();

        /// <summary>Enters the extended diagnostic session (10 03) on the procedure's unit.</summary>
        protected void TransitionToExtendedSessionMode() =>
            device_OBD2.SendRequestAndParseDataBlock(new OBD2.OBDRequest(new byte[] { 0x10, 0x03 }), (request, data, ok, header) => { });
    }
}
