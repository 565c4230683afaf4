using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;

namespace CaltaZo
{
    /// <summary>A live data page's link to the reader: what it polls and the one-off reads it sends.</summary>
    public partial class ConnectController
    {
        public ConnectController() { }

        List<OBDRequest> polled = new List<OBDRequest>();

        /// <summary>Queues one request (an AT command or a read) for the reader.</summary>
        public void AddRequest(OBDRequest request) => Session.OBDReader.AddRequestToQueue(request);

        /// <summary>
        /// The reader polls these requests, each repeating, in place of what it polled before; a read with no
        /// header of its own goes to the functional (broadcast) address, whatever header another page left set.
        /// </summary>
        public Task UpdateRequestsAsync(List<OBDRequest> requests)
        {
            var wanted = requests.Where(r => r != null).ToList();
            if (wanted.SequenceEqual(polled)) return Task.CompletedTask;
            polled = wanted;
            int protocol = Session.OBDReader.CurrentProtocolNumber;
            string header = protocol == 6 || protocol == 8 ? "7DF" : protocol == 7 || protocol == 9 ? "18DB33F1" : null;
            foreach (var r in wanted)
            {
                r.Repeat = true;
                r.ECUHeader = r.ECUHeader ?? header;
            }
            Session.OBDReader.ReplaceQueue(wanted);
            return Task.CompletedTask;
        }

        /// <summary>Reads a command once and hands the reply to the live models of its PID.</summary>
        public async Task UpdateRequestAsync(RequestCommand command)
        {
            if (!OBD2InterfaceService.Link.IsConnected) return;
            ModelRepository.UpdateIsActive = true;
            try
            {
                var request = new OBDRequest(command);
                var reply = await Session.OBDReader.SendRequestAsync(request);
                ModelRepository.Update(request, reply);
                if (command.Decoded != null && command.Decode != null)
                    foreach (var answer in reply)
                        command.Decoded(command.Decode(answer.Value));
            }
            finally
            {
                ModelRepository.UpdateIsActive = false;
            }
        }

        /// <summary>Stops what this page polls (also a request being read now: it is not queued again).</summary>
        public void Disconnect()
        {
            var stopped = polled;
            polled = new List<OBDRequest>();
            foreach (var r in stopped)
                r.Repeat = false;
            if (stopped.Count > 0)
                Session.OBDReader.RemoveFromQueue(r => stopped.Contains(r));
        }
    }
}
