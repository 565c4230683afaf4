using System.Threading.Tasks;
using CaltaZo.OBD2;

namespace CaltaZo
{
    public partial class AppSettings
    {
        /// <summary>Sends one raw frame (hex data) to the CAN id <paramref name="header"/> after <paramref name="delay"/> ms,
        /// waiting up to <paramref name="timeout"/> ms for the reply, which goes to <paramref name="onReply"/>.</summary>
        public static async Task SendSpecialRequestPackAsync(string header, string data, int timeout, int delay, ResponseReceivedDelegate onReply)
        {
            if (delay > 0)
                await Task.Delay(delay);
            rawFrameHeader = header;
            await Send(new OBDRequest(data) { ECUHeader = header, Timeout = timeout }, onReply);
        }

        /// <summary>The CAN id of the last single raw frame; the packs go to it.</summary>
        static string rawFrameHeader;

        /// <summary>Sends raw frames one after the other on the header of the last single frame, each reply to <paramref name="onReply"/>.</summary>
        public static async Task SendSpecialRequestsPackAsync(string[] frames, int timeout, int delay, ResponseReceivedDelegate onReply)
        {
            foreach (var frame in frames)
            {
                if (delay > 0)
                    await Task.Delay(delay);
                await Send(new OBDRequest(frame) { ECUHeader = rawFrameHeader, Timeout = timeout }, onReply);
            }
        }

        static Task Send(OBDRequest request, ResponseReceivedDelegate onReply)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            request.ResponseReceived += (r, reply) =>
            {
                onReply?.Invoke(r, reply);
                done.TrySetResult(true);
            };
            Session.OBDReader.AddRequestToQueue(request);
            return done.Task;
        }
    }
}
