/*
 * Runs an adaptation reset in which each request helper sends one frame to the OBDDevice and then
 * waits on a shared SemaphoreSlim that the reply callback releases. Outcomes are collected as
 * booleans in a CodingRequestResult. getAnswer accepts a reply whose leading bytes agree with 02
 * 62 36 FA. The constructor wires buildArguments and manual_ecu_definition, from the other part of
 * this partial class, into a three-minute LongSpecializedAction.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using CaltaZo.CodingLogic.DataElements;
using CaltaZo.OBD2;
using Xamarin.Essentials;
using CaltaZo.DB;

using System.Numerics;

using CaltaZo.Coding.Diagnostic.CommonServices;
using CaltaZo.Services.CommonInterfaces;

using static CaltaZo.OBD2.OBDDevice;

namespace CaltaZo.Coding.DB
{
    //! Класс сброса адаптаций CVT масла
    partial class DaciaServiceReset : MQBAdaptationTemplate, IServiceProcedure, ICodingContainer
    {
        public DaciaServiceReset()
        {
            Security = new CodingSecurityLevel(3, 3);
            Information = new Coding_ShortInformation();
            Information.SetInformation("elbemex",
                "СБРОС АДАПТАЦИИ КОРОБКИ ПЕРЕДАЧ CVT ИЗ DAЦИИ ПОДИСТЕК", "Sample Team", "1.1",
            "https://blog.example/", "https://site.example/");
            // BeforeCommandDefault and AfterCommandDefault are read at this call, so the action
            // receives whatever BuildDefaultBeforeAndAfterCommands has stored in them by then.
            ReferenceAction = new LongSpecializedAction(new Action<DiagLong>(buildArguments), BeforeCommand: BeforeCommandDefault,
                AfterCommand: AfterCommandDefault, Duration: new TimeSpan(0, 3, 0), OnBegin: manual_ecu_definition);

        }

        protected override void BuildDefaultBeforeAndAfterCommands()
        {
            BeforeCommandDefault = new CodingStandardResult("Включите зажигание и зафиксируйте педаль акселератора в 0%");
            AfterCommandDefault = new CodingStandardResult("Сброс адаптаций успешно завершен.");
        }

        private async static Task<CodingRequestResult> requestKeyStrArray(OBDDevice device, OBDRequest request, string[] data, SemaphoreSlim semaphore)
        {
            return await Task.Run(() =>
            {
                var requestResult = new CodingRequestResult();
                // Sends the same request once per string in data and stops at the first reply that
                // getAnswer accepts. Each reply's decode flag is appended, so with three items
                // where the second matches, Results holds two entries.
                foreach (var item in data)
                {
                    byte[] result = null;
                    device.SendRequestAndParseDataBlock(request, item, (request, data, decodeResult, responseHeader) =>
                    {
                        requestResult.Results.Add(decodeResult);
                        result = data;
                        semaphore.Release();
                    });
                    // This Wait pairs with the Release in the callback, which is how the worker
                    // thread waits for the reply before reading result.
                    semaphore.Wait();
                    if (DaciaServiceReset.getAnswer(result))
                        break;
                }
                return requestResult;
            });
        }

        private async static Task<CodingRequestResult> requestKeyCalculate(OBDDevice device, OBDRequest request, IProgress<string> progress, SemaphoreSlim semaphore)
        {
            var codingResult = new CodingRequestResult();

            var req_sendKey = new OBDRequest(new byte[] { 0x01, 0xF8, 0xAE, 0xFF, 0xFF, 0x4B, 0x0A }, true, 0xC);
            var calculateKey_progressString = "Отправляем Security Key";
            progress.Report(calculateKey_progressString);
            // Sends one fixed seven-byte frame and records true once the callback runs, without
            // looking at the reply bytes.
            device.SendRequestAndParseStringWithoutRequestConversion(req_sendKey, (request, data) =>
            {
                codingResult.Results.Add(true);
                semaphore.Release();
            });
            semaphore.Wait();
            return codingResult;
        }

        private static bool getAnswer(byte[] input)
        {
            byte[] result = null;
            if (input == null)
                return false;

            int[] instance = { 0x02, 0x62, 0x36, 0xFA };

            // Only the first min(4, input.Length) bytes are compared with 02 62 36 FA, and any
            // that differ are kept. No differences means a match: 02 62 36 FA 01 and the shorter
            // 02 62 both pass, while 02 7F fails.
            result = Enumerable.Range(0, Math.Min(instance.Length, input.Length)).Where(i => instance[i] != input[i]).Select(i => input[i]).ToArray();

            if (result.Length == 0)
                return true;
            else
                return false;
        }

        private async static Task<CodingRequestResult> getServiceAnswer(OBDDevice device, OBDRequest request, SemaphoreSlim semaphore)
        {
            return await Task.Run(() =>
            {
                var codingRequestResult = new CodingRequestResult();
                byte[] result = null;
                device.SendRequestAndParseDataBlock(request, (request, data, decodeResult, responseHeader) =>
                {
                    codingRequestResult.Results.Add(decodeResult);
                    result = data;
                    semaphore.Release();
                });
                semaphore.Wait();

                // The pattern result follows the decode flag, so a decoded reply starting 02 62 36
                // FA gives [true, true].
                codingRequestResult.Results.Add(getAnswer(result));
                return codingRequestResult;
            });
        }
    }
}
