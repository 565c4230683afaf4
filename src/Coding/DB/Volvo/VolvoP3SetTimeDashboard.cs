/*
 * Defines a dashboard date-and-time coding whose steps are delegates handed to a
 * PrimitiveCodingProcedure. The constructor sets a finalization step that sends 31 02 DD EE,
 * passes the reply to the BinaryData callback, then calls manual_ecu_definition on the first Long.
 * Setting HasCurrentState swaps these delegates, so the order of sets decides which steps run.
 * sendBinaryData sends an echo request and follows it with the date request only on a three-byte
 * reply.
 */
using CaltaZo.DB;
using CaltaZo.OBD2;

using System;
using System.Threading.Tasks;

namespace CaltaZo.Coding.DB.Volvo
{
    internal class VolvoP3SetTimeDashboard : CustomizableCodingTemplate
    {
        public VolvoP3SetTimeDashboard() {
            #region INFO
            Security = new CodingSecurityLevel(1, 1);
            Information = new Coding_ShortInformation();
            Information.SetInformation("elbemex", "Текущие дата и время приборной панели","Sample Team", "1.0",
            "https://blog.example/", "https://site.example/");
           
            #endregion
            ReferenceAction = new PrimitiveCodingProcedure(new Action<DiagLong>(buildArguments), null, AfterCommandAvailable);
            ReferenceAction.CodingSuccessed += ReferenceAction_CodingSuccessed;
            // AfterCommand is cleared after the procedure is built, replacing whatever the
            // constructor call gave it.
            ReferenceAction.AfterCommand = null;

            ReferenceAction.Handle_FinalizationAction = (BinaryData) =>
            {
                (var result, var err) = device_OBD2.SendRequestAndParseString<bool>((new OBDRequest(new byte[] { 0x31, 0x02, 0xDD, 0xEE })),
                    (request, data) =>
                    {
                        BinaryData(data);
                        return true;
                    });



                manual_ecu_definition((ReferenceAction as PrimitiveCodingProcedure).Longs[0]);
            };

            #region STATE-CHANGE CODE

        }
        public override bool HasCurrentState
        {
            set
            {
                if (value)
                {
                    // Rebuilds SettingDesign on every run, reads 31 02 DD F1, then writes 2E DD EE
                    // with SettingDesignValue through StateService.Write (the free version's coding
                    // limit). The write comes after the read, so it sends whatever the parse step
                    // left in SettingDesignValue.
                    ReferenceAction.Handle_CurrentStateAction = (BinaryData) =>
                    {
                        manual_ecu_definition((ReferenceAction as PrimitiveCodingProcedure).Longs[0]);
                        // A new SettingDesign is built on every run and Information is pointed at
                        // it, so both refer to the same object during the parse.
                        SettingDesign = new Coding_SettingDesign("22DDEE", "00", "00", "00 00", "00 00");
                        Information.SettingDesign = SettingDesign;

                        (var result, var err) = device_OBD2.SendRequestAndParseString<bool>((new OBDRequest(new byte[] { 0x31, 0x02, 0xDD, 0xF1 })),
                            (request, data) =>
                            {
                                ValueParseDelegate(SettingDesign.DataElementValue, SettingDesign.DataElementValue.Length + 6, 4, 6);
                                // Every "20" substring is removed here, and the write call below
                                // strips the spaces. For example, "41 20 42" becomes "41  42" and
                                // is sent as "4142".
                                SettingDesignValue.DataElementValue = SettingDesignValue.DataElementValue.Replace("20", "");
                                return true;
                            });

                        
                        // GetResult blocks until the write finishes, and a null result is passed
                        // to BinaryData as "OK".
                        BinaryData(StateService.Write(RequestHeader, "DDEE", SettingDesignValue.DataElementValue.Replace(" ", "")).GetAwaiter().GetResult() ?? "OK");
                    };
                }
                else
                {
                    
                    // Setting false replaces the constructor's finalization delegate with one that
                    // only calls manual_ecu_definition. Setting true afterwards does not restore
                    // the 31 02 DD EE read.
                    ReferenceAction.Handle_FinalizationAction = (BinaryData) =>
                    {
                        manual_ecu_definition((ReferenceAction as PrimitiveCodingProcedure).Longs[0]);
                    };
                    // With the delegate cleared, no current-state read or write runs after setting
                    // false.
                    ReferenceAction.Handle_CurrentStateAction = null;
                }
            }
        }
        private bool beforePing;
       
        #endregion

        #region  КОМАНДЫ ДЛЯ РЕЖИМА КОДИРОВАНИЯ
        private async Task<CodingRequestResult> sendBinaryData(string value)
        {
            return await Task.Run(() =>
            {
                var result = new CodingRequestResult();
                OBDRequest req_date;
                // result1 starts as a one-byte array. The date request built from value therefore
                // goes out only if the echo callback has stored a three-byte reply before the
                // length check.
                byte[] result1 = new byte[1];
                (req_date, _) = VolvoWrapper.OBD2.ParsePIDString(0, value);
                OBDRequest request_echo;  (request_echo,_) = VolvoWrapper.OBD2.ParsePIDString(0, "2EDDF1");
                device_OBD2.SendRequestAndParseDataBlock(request_echo, (request1, result11, correct, responseHeader) =>
                {
                    // Both callbacks append their correctness flag, so Results has one entry when
                    // the date request is skipped and two when it is sent.
                    result.Results.Add(correct);
                    result1 = result11;
                });

                if (result1.Length == 3)
                    device_OBD2.SendRequestAndParseDataBlock(req_date, (request1, result11, correct, responseHeader) =>
                    {
                        result.Results.Add(correct);
                        result1 = result11;
                    });
                return result;
            });
            
        }
        #endregion

    }
}
