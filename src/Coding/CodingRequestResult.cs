/*
 * Reports how a coding request ended: Success, the zero value, or a reason it did not succeed,
 * such as a wrong key, wrong input or a full ELM buffer.
 */
namespace CaltaZo.Coding
{
    public enum CodingRequestResult
    {
        Success,
        WrongAccessKey,
        WrongConditions,
        UnknownError,
        WrongDate,
        CodingPatternRefused,
        InitialDataIncorrect,
        WrongDevice,
        InitialDataEmpty,
        WrongInputValue,
        CodingPatternEmpty,
        WrongSeed,
        NotSupported,
        NoData,
        ELMBufferFull,
        OperationInProgress,
    }
}
