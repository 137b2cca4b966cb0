//SerialPort
using System.IO.Ports;

// for Log to file
using System.Windows.Forms;

//Per scrittura su file es. TlxFile
using System.Xml.XPath;

using RenviLin.Registry;

using AuroraLog;
using AurData;


//**************************************************************************************
//*************************  SERIAL COMUNICATION  *******************************
//**************************************************************************************
namespace RenviLin.Aurora
{
    partial class AuroraComm
    {
        //**************************************************************************************
        //********************  BY PASSING COMMUNICATION ERRORS***********************
        //**************************************************************************************
        public enum SerialCommStates
        {
            /// <summary>
            /// Results returned by SendAuroraMessage; callers compare against COMM_OK only, after
            /// casting to int.
            /// </summary>
            COMM_OK,                 // Communication OK
            BAD_CRC,                 // CRC not match
            BAD_RX_BYTENUM,          // Wrong RX byte counter
            RX_ERROR,                // DotNet catched RX error
            TX_ERROR,                // DotNet catched TX error
            TIMEOUT,                 // Connection TimeOut...
            /// <summary>
            /// Marks the end of the list, for counting or bounds checks.
            /// </summary>
            _LastVal_
        };
        //
        //**************************************************************************************
        //********************  SERIAL COMUNICATION PORT FORMAT ***********************
        //**************************************************************************************
        public enum SerialModes
        {
            /// <summary>
            /// CONVERTER mode is used to talk to the converter at address 255 and must always be
            /// switched back after use.
            /// </summary>
            NORMAL = 0,
            PROGRAMMING,
            CONVERTER
        };

    } //AuroraComm

}  //RenviLin.Aurora
