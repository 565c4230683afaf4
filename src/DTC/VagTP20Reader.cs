/*
 * Runs fixed request sequences over a channel and hands back the last response text. Each method
 * shares one SemaphoreSlim, starting empty with a maximum of 1, with a callback that stores the
 * reply and releases it. Every send is therefore followed by a wait, which orders the steps.
 * HandleConnection opens the link to a destination, and HandleCanTP20 sends a message and
 * keep-alive frames on a given channel.
 */
using CaltaZo.OBD2;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CaltaZo.DTC
{
    class VagTP20Reader
    {
        public async Task<string> HandleConnection(byte destination)
        {
            var response = "";
            var semaphore = new SemaphoreSlim(0, 1);
            ResponseReceivedDelegate request_ResponseReceived = (request, data) =>
            {
                response = data;
                semaphore.Release();
            };

            // present & open basic channel
            var pres_open = AppSettings.SendSpecialRequestPackAsync("3E", "10 0B 00 201C7D", 45, 0, request_ResponseReceived);
            // This wait has no timeout, so the method stalls until the first reply arrives.
            await semaphore.WaitAsync();

            // ECU signals it supports the desired transport layer
            if (!response.Contains(Request.PositiveResponse + "10"))
                return response;

            pres_open = AppSettings.SendSpecialRequestPackAsync("3E", "10 0B 00 201C7D", 45, 0, request_ResponseReceived);
            await semaphore.WaitAsync();

            // Cleared so that a timed-out open request returns "" rather than the earlier reply.
            response = "";
            await TaskExtension.Sleep(100);
            // The byte is appended as decimal text: destination 1 gives "A1", and 12 gives "A12".
            var open = AppSettings.SendSpecialRequestPackAsync("10", "A" + destination + " 0F 8A FF 32 FF", 90, 0, request_ResponseReceived);
            await semaphore.WaitAsync(100);

            return response;
        }

        public async Task<string> HandleCanTP20(byte destination, string message, string channel)
        {
            var response = "";
            var semaphore = new SemaphoreSlim(0, 1);
            ResponseReceivedDelegate request_ResponseReceived = (request, data) =>
            {
                response = data;
                semaphore.Release();
            };

            await TaskExtension.Sleep(100);
            // Needs a channel of at least four characters. For "0740", the payload is "40 09 00
            // 00" + "40" + "0740".
            var keep2 = AppSettings.SendSpecialRequestPackAsync("00", "40 09 00 00" + channel.Substring(2, 2) + channel, 100, 0, request_ResponseReceived);
            await semaphore.WaitAsync(500);
            await TaskExtension.Sleep(100);
            var keep3 = AppSettings.SendSpecialRequestsPackAsync(new string[] { message, "40 09 00 00" + channel.Substring(2, 2) + channel }, 130, 0, request_ResponseReceived);
            await semaphore.WaitAsync(500);
            await TaskExtension.Sleep(100);
            var keep4 = AppSettings.SendSpecialRequestsPackAsync(new string[] { channel + " 10 00 00 00 00", "A8" }, 170, 0, request_ResponseReceived);
            await semaphore.WaitAsync(500);

            // The response is never cleared between steps, so after a timed-out step this holds
            // the previous step's reply.
            return response;
        }
    }
}
