/*
 * Runs an oil-adaptation reset in which every request helper sends one frame to the OBDDevice and
 * then waits on a shared SemaphoreSlim that the reply callback releases. Reply outcomes are
 * gathered as booleans in a CodingRequestResult. getAnswer treats a reply as a match when its
 * leading bytes agree with 02 3E 00. The constructor hands buildArguments and
 * manual_ecu_definition, from the other part of this partial class, to a LongSpecializedAction
 * lasting three minutes.
 */
using CaltaZo.CodingLogic.DataElements;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using CaltaZo.DB;
using CaltaZo.OBD2;

using Xamarin.Essentials;

using System.Numerics;

using CaltaZo.Coding.Diagnostic.CommonServices;
using CaltaZo.Services.CommonInterfaces;

using static CaltaZo.OBD2.OBDDevice;

namespace CaltaZo.Coding.DB
{
    //! Класс сброса адаптаций CVT масла
    partial class MitsuCVTOilReset : MQBAdaptationTemplate, IServiceProcedure, ICodingContainer
    {
        public MitsuCVTOilReset()
        {

            Security = new CodingSecurityLevel(3, 3);
            Information = new Coding_ShortInformation();
            Information.SetInformation("elbemex", "Сброс таблицы адаптаций CVT масла", "Sample Team", "1.0",
             "https://blog.example/", "https://site.example/");
            // The prompt fields are read here, so the action gets the values that the
            // BuildDefaultBeforeAndAfterCommands override has stored by this point.
            ReferenceAction = new LongSpecializedAction(new Action<DiagLong>(buildArguments), BeforeCommand: BeforeCommandDefault,
                AfterCommand:AfterCommandDefault, Duration: new TimeSpan(0, 3, 0), OnBegin: manual_ecu_definition);

        }
        protected override void BuildDefaultBeforeAndAfterCommands()
        {
            BeforeCommandDefault = new CodingStandardResult("Для использования адаптации необходимо находиться в режиме \nавтомобиля Mitsubishi.В этом режиме включите зажигание и зафиксируйте педаль в 0%");
            AfterCommandDefault = new CodingStandardResult("Сброс адаптаций успешно завершен");
        }

        private async static Task<CodingRequestResult> requestKeyStrArray(OBDDevice device, OBDRequest request, string[] data, SemaphoreSlim semaphore)
        {
            return await Task.Run(() =>
            {
                var requestResult = new CodingRequestResult();
                // Sends the request once per string in data, in order, and breaks after the first
                // reply that getAnswer accepts. Each reply's decode flag is appended before the
                // check, so a match on the first item leaves one entry.
                foreach (var item in data)
                {
                    byte[] result = null;
                    device.SendRequestAndParseDataBlock(request, item, (request, data, decodeResult, responseHeader) =>
                    {
                        requestResult.Results.Add(decodeResult);
                        result = data;
                        semaphore.Release();
                    });
                    // Each send pairs one Release in its callback with this Wait, so the loop
                    // continues only after the callback has handed over the reply.
                    semaphore.Wait();
                    if (MitsuCVTOilReset.getAnswer(result))
                        break;
                }
                return requestResult;
            });
        }

        private async static Task<CodingRequestResult> requestKeyCalculate(OBDDevice device, OBDRequest request, IProgress<string> progress, SemaphoreSlim semaphore)
        {
            var codingResult = new CodingRequestResult();

            // Sends two fixed frames in order and waits on each callback. The first callback
            // appends false and the second appends true, so a completed run returns [false, true]
            // whatever the replies contain.
            var req_getSeed2 = new OBDRequest(new byte[] { 0x2E, 0x07, 0xDB }, false, 0xC);
            var getSeed2_progressString = "Читаем Security Acces";
            progress.Report(getSeed2_progressString);

            device.SendRequestAndParseDataBlock(req_getSeed2, (OBDRequest request, byte[] getSeedData, bool getSeedDataResults, string responseHeader) =>
            {
                codingResult.Results.Add(false);
                semaphore.Release();
            });
            semaphore.Wait();

            var req_sendKey = new OBDRequest(new byte[] { 0x6E, 0x07, 0xFF }, true, 0xC);
            var calculateKey_progressString = "Отправляем Security Key";
            progress.Report(calculateKey_progressString);

            device.SendRequestAndParseStringWithoutRequestConversion(req_sendKey, (request, data) =>
            {
                codingResult.Results.Add(true);
                semaphore.Release();
            });
            semaphore.Wait();

            HelpFunctions.OutputLogString("reset.Send '81 04' func 2E07DB");

            return codingResult;
        }

        private static bool getAnswer(byte[] input)
        {
            byte[] result = null;
            if (input == null)
                return false;

            int[] instance = { 0x02, 0x3E, 0x00 };

            // A null reply is rejected. Otherwise only the first min(3, input.Length) bytes are
            // compared with 02 3E 00, so 02 3E 00 7F and the shorter 02 3E count as a match, while
            // 02 3E 01 does not.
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

                // The pattern check is appended after the decode flag, giving two entries, for
                // example [true, false] for a decoded reply that starts 02 7E.
                codingRequestResult.Results.Add(getAnswer(result));
                return codingRequestResult;
            });
        }
    }
}
