/*
 * Builds fixed parameter descriptors for an activation state and a set point, one set for the
 * booster node and one for the inverter node. Each static constructor gives the activation state
 * index 2048 and data type 8, and the set point index 2053 and data type 6, both with group byte
 * 0. The two classes differ only in the owning Node_ID. The values are filled once, on first use
 * of each class.
 */
using System;
using System.Data.SqlClient;

namespace RenviLin.Aurora
{
    public static class MPPT_Parameters_Booster
    {
        public static readonly Aurora_GlobalSettings.Parameter_ID MPPT_ActivationState;
        /// <summary>
        /// Unlike the other three descriptors, this field is not readonly, so code outside the
        /// static constructor can replace it.
        /// </summary>
        public static Aurora_GlobalSettings.Parameter_ID MPPT_SetPoint;

        static MPPT_Parameters_Booster()
        {
            // The descriptors are created before their fields are set, so every member is filled
            // before any caller can read it.
            MPPT_ActivationState = new Aurora_GlobalSettings.Parameter_ID();
            MPPT_SetPoint = new Aurora_GlobalSettings.Parameter_ID();

            MPPT_ActivationState.Index = 2048;
            MPPT_ActivationState.DataType = 8;
            MPPT_ActivationState._Owner._GroupByte = 0;
            MPPT_ActivationState._Owner._Node_ID = Aurora_GlobalSettings.Node_ID.POW_Booster;

            MPPT_SetPoint.Index = 2053;
            MPPT_SetPoint.DataType = 6;
            MPPT_SetPoint._Owner._GroupByte = 0;
            MPPT_SetPoint._Owner._Node_ID = Aurora_GlobalSettings.Node_ID.POW_Booster;
        }
    }

    public static class MPPT_Parameters_Inverter
    {
        public static readonly Aurora_GlobalSettings.Parameter_ID MPPT_ActivationState;
        public static readonly Aurora_GlobalSettings.Parameter_ID MPPT_SetPoint;

        static MPPT_Parameters_Inverter()
        {
            MPPT_ActivationState = new Aurora_GlobalSettings.Parameter_ID();
            MPPT_SetPoint = new Aurora_GlobalSettings.Parameter_ID();

            MPPT_ActivationState.Index = 2048;
            MPPT_ActivationState.DataType = 8;
            MPPT_ActivationState._Owner._GroupByte = 0;
            MPPT_ActivationState._Owner._Node_ID = Aurora_GlobalSettings.Node_ID.POW_Inverter;

            MPPT_SetPoint.Index = 2053;
            MPPT_SetPoint.DataType = 6;
            MPPT_SetPoint._Owner._GroupByte = 0;
            MPPT_SetPoint._Owner._Node_ID = Aurora_GlobalSettings.Node_ID.POW_Inverter;
        }
    }
}
