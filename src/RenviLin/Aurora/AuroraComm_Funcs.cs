/*
 * Declares an internal delegate type for handlers that take a received message byte array.
 */
using System.IO.Ports;

namespace RenviLin.Aurora
{
    partial class AuroraComm
    {
        internal delegate void DelegateAnalyzeMsg(byte[] msg);
    }
}
