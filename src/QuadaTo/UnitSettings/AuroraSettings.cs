using RenviLin.Aurora;

namespace QuadaTo.UnitSettings
{
    /// <summary>
    /// Grid-tied unit settings addressed by name in the 3-phase calibration reset. The CONF_ codes
    /// are the ones the 1-phase reset writes in the same order (133..136 reference/output gain and
    /// offset, 207/208 boost current gain and offset); the PUT_TO_WORK codes are this tool's own.
    /// </summary>
    public static class AuroraSettings
    {
        public enum DecimalNumbers : byte
        {
            GRID_FREQUENCY = AuroraComm.AuroraCommands.VAL_REQUEST
        };

        public enum DecimalVariablesAliasAddresses : byte
        {
            GRID_FREQUENCY = AuroraComm.SlaveVariables.FDA_FREQUENCY
        };

        public enum DecimalVariables3 : byte
        {
            CONF_VREF = 133,
            CONF_VREF_OFS = 134,
            CONF_VOUT = 135,
            CONF_VOUT_OFS = 136,
            CONF_IBOOST = 207,
            CONF_IBOOST_OFS = 208
        };

        public enum FloatVariables : byte
        {
            PUT_TO_WORK_CONFIRMATION_POWER = 0xE5,
            PUT_TO_WORK_CONFIRMATION_IAC = 0xE6,
            PUT_TO_WORK_CONFIRMATION_ILEAK = 0xE7
        };
    }
}
