/*
 * Runs a reset procedure as a chain of fixed frames sent to the OBDDevice, each followed by a Wait
 * on a shared SemaphoreSlim that the reply callback releases. requestKeyCalculate sends its frames
 * in a set order, with two extended-session transitions and a pause between them.
 * getServiceAnswerReset sends one caller-supplied request and reports only that a reply arrived.
 * The constructor wires buildArguments and manual_ecu_definition, from the other part of this
 * partial class, into a three-minute LongSpecializedAction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using CaltaZo.CodingLogic.DataElements;
using CaltaZo.OBD2;
using Xamarin.Essentials;
using CaltaZo.DB;

using CaltaZo.Coding.Diagnostic.CommonServices;
using CaltaZo.Services.CommonInterfaces;

using static CaltaZo.OBD2.OBDDevice;

namespace CaltaZo.Coding.DB
{
    //! Класс сброса адаптаций CVT масла
    partial class SiriusD42ResetThrottle : MQBAdaptationTemplate, IServiceProcedure, ICodingContainer
    {
        public SiriusD42ResetThrottle()
        {
            Security = new CodingSecurityLevel(3, 3);
            Information = new Coding_ShortInformation();
            Information.SetInformation("elbemex", "СБРОС АДАПТАЦИИ ПОДИСТЕК\nUniversal CVT Fluid Capacity Adaptation Table Reset Throttle", "Sample Team", "1.1",
 "https://blog.example/", "https://site.example/");
            ReferenceAction = new LongSpecializedAction(new Action<DiagLong>(buildArguments), BeforeCommand: BeforeCommandDefault,
                AfterCommand: AfterCommandDefault, Duration: new TimeSpan(0, 3, 0), OnBegin: manual_ecu_definition);

        }

        protected override void BuildDefaultBeforeAndAfterCommands()
        {
            BeforeCommandDefault = new CodingStandardResult("Включите зажигание и зафиксируйте педаль акселератора в 0%");
            AfterCommandDefault = new CodingStandardResult("Сброс адаптаций успешно завершен. \nПереключите передачу и проверьте успешность ");
        }

        /// <summary>
        /// This is an instance method because it calls TransitionToExtendedSessionMode. Its
        /// callbacks only release the semaphore, so the returned result holds no entries.
        /// </summary>
        private async Task<CodingRequestResult> requestKeyCalculate(OBDDevice device, OBDRequest request, IProgress<string> progress, SemaphoreSlim semaphore)
        {
            var codingResult = new CodingRequestResult();
            var req_sendKey = new OBDRequest(new byte[] { 0x01, 0x4B }, true, 0xC);
            var calculateKey_progressString = "Отправляем Security Key";
            progress.Report(calculateKey_progressString);
            device.SendRequestAndParseStringWithoutRequestConversion(req_sendKey, (request, data) =>
            {
                semaphore.Release();
            });
            semaphore.Wait();
            // The session is switched after the first frame and again after the pause, so the 27
            // DF seed and key frames follow the second switch.
            TransitionToExtendedSessionMode();
            var req_enablePWMSignal = new OBDRequest(new byte[] { 0x85, 0x81, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, true, 0xC);
            progress.Report("Включаем ДВС в турборежиме...");
            device.SendRequestAndParseDataBlock(req_enablePWMSignal, (request, data, decodeResult, responseHeader) =>
            {
                semaphore.Release();

            });
            semaphore.Wait();
            // Blocks the calling thread for 2.5 seconds between the enable frame and the second
            // session switch.
            Thread.Sleep(2500);
            TransitionToExtendedSessionMode();
            var req_getSeed2 = new OBDRequest(new byte[] { 0x02, 0x27, 0xDF }, false, 0xC);
            var getSeed2_progressString = "Читаем Security Acces";
            progress.Report(getSeed2_progressString);
            device.SendRequestAndParseDataBlock(req_getSeed2, (OBDRequest request, byte[] getSeedData, bool getSeedDataResults, string responseHeader) =>
            {
                semaphore.Release();
            });
            semaphore.Wait();


            // req_sendKey is reused for the 27 DF key frame, and the progress text from the first
            // key frame is reported again.
            req_sendKey = new OBDRequest(new byte[] { 0x27, 0xDF }, true, 0xC);


            progress.Report(calculateKey_progressString);
            device.SendRequestAndParseStringWithoutRequestConversion(req_sendKey, (request, data) =>
            {
                semaphore.Release();
            });
            semaphore.Wait();
            HelpFunctions.OutputLogString("reset.Send 'CALCULATED' func 27DF");

            return codingResult;
        }

        private async static Task<CodingRequestResult> getServiceAnswerReset(OBDDevice device, OBDRequest request, SemaphoreSlim semaphore)
        {
            return await Task.Run(() =>
            {
                var result = new CodingRequestResult();
                // Adds true when the callback fires and never reads the reply, so a finished call
                // yields exactly one true entry.
                device.SendRequestAndParseStringWithoutRequestConversion(request, (request, data) =>
                {
                    result.Results.Add(true);
                    semaphore.Release();
                });
                semaphore.Wait();
                return result;
            });
        }
    }

}
