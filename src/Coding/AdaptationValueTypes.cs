/*
 * Lists the kinds of adaptation value, from plain options and text, hex or IEEE 754 float inputs
 * to specialised types for lights, TPMS and tailgate.
 */
namespace CaltaZo.Coding
{
    public enum AdaptationValueTypes
    {
        OptionType,
        InputValueType,
        InputHexDataType,
        MQBLightConfiguration,
        MQBColorList,
        MQBParametrizeDump,
        InputTextType,
        MQBFPAEditor,
        ToyotaTPMSSensor,
        MQBRKDSGenerator,
        MQBA5Customization,
        InputFloatIEEE754,
        TailgateCustomization,
        TPMS
    }
}
