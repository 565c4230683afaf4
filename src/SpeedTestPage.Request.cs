using System.Threading;
using CaltaZo.OBD2;

namespace CaltaZo
{
    public partial class SpeedTestPage
    {
        ISpeedTest Item;

        /// <summary>Queues the request on the reader and waits (up to 2 s) for its reply.</summary>
        string SendDataAndWaitResponse(OBDRequest request)
        {
            using var done = new ManualResetEventSlim();
            OBDRequestResponseReceived handler = (r, data) => done.Set();
            request.ResponseReceived += handler;
            App.OBDReader.AddRequestToQueue(request);
            done.Wait(2000);
            request.ResponseReceived -= handler;
            return request.ReceivedResponse;
        }
    }
}
