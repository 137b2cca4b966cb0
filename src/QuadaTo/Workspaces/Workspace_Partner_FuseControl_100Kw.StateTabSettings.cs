/*
 * Reads 24 per-slot values from the selected unit over the Aurora serial link and turns each one
 * into the visibility and colour of a state LED and its label. The single method first waits for
 * the monitoring thread to stop, pumping Windows messages while it waits. It then sends 24
 * requests that differ only in the second byte of the shared transmit buffer, 163 through 186.
 * Each successful reply is decoded into a short and stored in the matching Current_Weight field of
 * _Fuse_Control_Parameters, and a failed exchange leaves that field as it was. A second pass maps
 * each stored value to an LED state, and the parent form is re-enabled last.
 */
using System.Windows.Forms;
using System.Data.Odbc;
using System.Threading;
using RenviLin;
using RenviLin.Aurora;
using NationalInstruments.UI;
using System.Data.OleDb;
using System.Drawing.Printing;
using ICSharpCode.SharpZipLib.Zip;
using System.Drawing.Imaging;
using NationalInstruments.UI.WindowsForms;
using System.Diagnostics;
namespace QuadaTo.Workspaces
{
public partial class Workspace_Partner_FuseControl_100Kw : UserControl
{

/// <summary>
/// Runs entirely on the calling thread and touches WinForms controls directly, so it must be called
/// on the thread that owns the controls, and every serial round trip happens on that thread too.
/// The steps run in a fixed order: wait for the monitoring thread, read all 24 values, then update
/// the display. As a result the display pass sees the value just read for each slot, or the
/// previous value where a read failed.
/// </summary>
private void RefreshStringCurrentSettings_ForStateTab ()
{
// A null thread reference skips the wait entirely, so a refresh can proceed when no monitoring
// thread has been assigned.
if ( RefreshMonitoring_Thread != null)
{
// The loop exits only when the thread's state is exactly Stopped. This method does nothing to stop
// the thread itself, so it keeps spinning for as long as the thread is in any other state.
while ( RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
{
// Pumping messages keeps the window painting during the wait, but it also lets queued UI events
// such as clicks be handled before this method continues.
Application.DoEvents();
}
}
// One more message pump after the wait, or when there is no thread, flushes pending UI work before
// the serial exchanges begin, since no further DoEvents call is made before the method returns.
Application.DoEvents();
// Byte 0 is written only here. The 23 later requests rewrite bytes 1 to 3 and rely on byte 0 still
// holding StructID, so code added between the blocks must not reuse TX_DataBuffer without
// restoring it.
AuroraComm.TX_DataBuffer[ 0] = MyPartnerData.StructID;
// Byte 1 selects the slot: it runs from 163 for Current_Weight_1 up to 186 for Current_Weight_24,
// so slot N is requested with 162 + N. For example, 170 reads slot 8.
AuroraComm.TX_DataBuffer[ 1] =  163;
// Bytes 2 and 3 are the same for all 24 requests but are rewritten in every block, so each block
// depends on earlier ones only through byte 0.
AuroraComm.TX_DataBuffer[ 2] = 101;
AuroraComm.TX_DataBuffer[ 3] =  0;
// The Address value is unboxed straight to byte, so the column must hold a boxed byte or this line
// throws InvalidCastException. The exchange must return COMM_OK and the first reply byte must be
// 0. Because && short-circuits, RX_Buffer is inspected only after COMM_OK, and any other outcome
// skips the store.
if(AuroraComm.TXRX.SendAuroraMessage(( byte)  UnitSelection.UnitRow[ "Address"],  117,  AuroraComm.TX_DataBuffer,  true,  3) ==  AuroraComm.SerialCommStates.COMM_OK &&  AuroraComm.RX_Buffer[ 0] ==  0)
	{
// The reply is read as four big-endian bytes starting at RX_Buffer[2], then cast to short, which
// in the default unchecked context keeps only the low 16 bits. Bytes 00 00 00 05 give 5. Bytes 00
// 00 FF FF give 65535, which becomes -1 and later hides this slot's LED. Bytes 00 01 00 00 give
// 65536, which becomes 0.
short Current_tempWeight1 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
// The field is written only on success, so after a failed read the display pass shows whatever
// this slot held before, whether from an earlier refresh or the field's initial value.
_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 = Current_tempWeight1;

} 
// Each following block repeats the same send, check, decode and store sequence with the next byte
// 1 value, and decodes the shared RX_Buffer before the next request is sent.
AuroraComm.TX_DataBuffer[1] = 164;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
// Each exchange runs synchronously on the calling thread, so the time this method takes is the sum
// of all 24 exchanges, including any that end without COMM_OK.
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
// The decoded value is held in a local scoped to this block, so only the field carries state from
// one refresh to the next.
short Current_tempWeight2 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 = Current_tempWeight2;

} 
AuroraComm.TX_DataBuffer[1] = 165;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight3 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 = Current_tempWeight3;

} 
// Slot 4 uses byte 1 = 166, and the sequence rises by one per block. A gap or repeated value would
// leave one field unchanged and read another slot twice.
AuroraComm.TX_DataBuffer[1] = 166;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight4 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 = Current_tempWeight4;

} 
AuroraComm.TX_DataBuffer[1] = 167;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight5 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 = Current_tempWeight5;

} 
AuroraComm.TX_DataBuffer[1] = 168;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight6 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 = Current_tempWeight6;

} 
AuroraComm.TX_DataBuffer[1] = 169;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight7 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 = Current_tempWeight7;

} 
AuroraComm.TX_DataBuffer[1] = 170;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight8 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 = Current_tempWeight8;

} 
// Slot 9 (byte 1 = 171) starts the second group of eight, whose controls carry the 2A to 2H
// suffixes.
AuroraComm.TX_DataBuffer[1] = 171;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight9 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 = Current_tempWeight9;

} 
AuroraComm.TX_DataBuffer[1] = 172;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight10 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 = Current_tempWeight10;

} 
AuroraComm.TX_DataBuffer[1] = 173;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight11 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 = Current_tempWeight11;

} 
AuroraComm.TX_DataBuffer[1] = 174;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight12 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 = Current_tempWeight12;

} 
AuroraComm.TX_DataBuffer[1] = 175;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight13 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 = Current_tempWeight13;

} 
AuroraComm.TX_DataBuffer[1] = 176;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight14 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 = Current_tempWeight14;

} 
AuroraComm.TX_DataBuffer[1] = 177;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight15 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 = Current_tempWeight15;

} 
AuroraComm.TX_DataBuffer[1] = 178;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight16 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 = Current_tempWeight16;

} 
// Slot 17 (byte 1 = 179) starts the third group of eight, shown by the 3A to 3H controls.
AuroraComm.TX_DataBuffer[1] = 179;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight17 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_17 = Current_tempWeight17;

} 
AuroraComm.TX_DataBuffer[1] = 180;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight18 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_18 = Current_tempWeight18;

} 
AuroraComm.TX_DataBuffer[1] = 181;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight19 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_19 = Current_tempWeight19;

} 
AuroraComm.TX_DataBuffer[1] = 182;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage(( byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight20 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_20 = Current_tempWeight20;

} 
// The last four requests use 183 to 186 for slots 21 to 24, following the same 162 + N rule.
AuroraComm.TX_DataBuffer[1] = 183;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight21 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_21 = Current_tempWeight21;

} 
AuroraComm.TX_DataBuffer[1] = 184;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight22 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_22 = Current_tempWeight22;

} 
AuroraComm.TX_DataBuffer[1] = 185;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight23 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_23 = Current_tempWeight23;

} 
// Final request, byte 1 = 186, fills Current_Weight_24. The method returns nothing and keeps no
// count of how many reads succeeded.
AuroraComm.TX_DataBuffer[1] = 186;
AuroraComm.TX_DataBuffer[2] = 101;
AuroraComm.TX_DataBuffer[3] = 0;
if(AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
	{
short Current_tempWeight24 = (short)  AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
_Fuse_Control_Parameters._Current_Weight.Current_Weight_24 = Current_tempWeight24;

}
// Display pass: each slot is checked against three cases in order. -1 hides both the LED and its
// label, 0 shows them with the led_b image, and every other value, positive or below -1, shows
// them with led_g. For example, 5 gives led_g, -2 also gives led_g, and 0 gives led_b.
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == -1)
{
// In the hidden case the image is left untouched, but both visible branches set it explicitly, so
// a slot that becomes visible again always gets an image matching its current value.
ledState_String_1_1A.Visible = false;
labelState_String_1_1A.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == 0)
{
ledState_String_1_1A.Visible = true;
labelState_String_1_1A.Visible = true;
// Zero is the only value that selects led_b.
ledState_String_1_1A.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_1_1A.Visible = true;
labelState_String_1_1A.Visible = true;
// Reached for any value other than -1 and 0, so an unexpected reading still lights the LED with
// led_g rather than hiding it.
ledState_String_1_1A.BackgroundImage = Properties.Resources.led_g;
}
// Field N always drives the LED and label whose names carry N, with suffixes 1A to 1H, 2A to 2H
// and 3A to 3H in groups of eight. Any new slot must follow that pairing.
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == -1)
{
ledState_String_2_1B.Visible = false;
labelState_String_2_1B.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == 0)
{
ledState_String_2_1B.Visible = true;
labelState_String_2_1B.Visible = true;
ledState_String_2_1B.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_2_1B.Visible = true;
labelState_String_2_1B.Visible = true;
ledState_String_2_1B.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == -1)
{
ledState_String_3_1C.Visible = false;
labelState_String_3_1C.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == 0)
{
ledState_String_3_1C.Visible = true;
labelState_String_3_1C.Visible = true;
ledState_String_3_1C.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_3_1C.Visible = true;
labelState_String_3_1C.Visible = true;
ledState_String_3_1C.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == -1)
{
ledState_String_4_1D.Visible = false;
labelState_String_4_1D.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == 0)
{
ledState_String_4_1D.Visible = true;
labelState_String_4_1D.Visible = true;
ledState_String_4_1D.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_4_1D.Visible = true;
labelState_String_4_1D.Visible = true;
ledState_String_4_1D.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == -1)
{
ledState_String_5_1E.Visible = false;
labelState_String_5_1E.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == 0)
{
ledState_String_5_1E.Visible = true;
labelState_String_5_1E.Visible = true;
ledState_String_5_1E.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_5_1E.Visible = true;
labelState_String_5_1E.Visible = true;
ledState_String_5_1E.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == -1)
{
ledState_String_6_1F.Visible = false;
labelState_String_6_1F.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == 0)
{
ledState_String_6_1F.Visible = true;
labelState_String_6_1F.Visible = true;
ledState_String_6_1F.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_6_1F.Visible = true;
labelState_String_6_1F.Visible = true;
ledState_String_6_1F.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == -1)
{
ledState_String_7_1G.Visible = false;
labelState_String_7_1G.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == 0)
{
ledState_String_7_1G.Visible = true;
labelState_String_7_1G.Visible = true;
ledState_String_7_1G.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_7_1G.Visible = true;
labelState_String_7_1G.Visible = true;
ledState_String_7_1G.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == -1)
{
ledState_String_8_1H.Visible = false;
labelState_String_8_1H.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == 0)
{
ledState_String_8_1H.Visible = true;
labelState_String_8_1H.Visible = true;
ledState_String_8_1H.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_8_1H.Visible = true;
labelState_String_8_1H.Visible = true;
ledState_String_8_1H.BackgroundImage = Properties.Resources.led_g;
}
// Slot 9 is the first control of the second group, ledState_String_9_2A.
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == -1)
{
ledState_String_9_2A.Visible = false;
labelState_String_9_2A.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == 0)
{
ledState_String_9_2A.Visible = true;
labelState_String_9_2A.Visible = true;
ledState_String_9_2A.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_9_2A.Visible = true;
labelState_String_9_2A.Visible = true;
ledState_String_9_2A.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == -1)
{
ledState_String_10_2B.Visible = false;
labelState_String_10_2B.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == 0)
{
ledState_String_10_2B.Visible = true;
labelState_String_10_2B.Visible = true;
ledState_String_10_2B.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_10_2B.Visible = true;
labelState_String_10_2B.Visible = true;
ledState_String_10_2B.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == -1)
{
ledState_String_11_2C.Visible = false;
labelState_String_11_2C.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == 0)
{
ledState_String_11_2C.Visible = true;
labelState_String_11_2C.Visible = true;
ledState_String_11_2C.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_11_2C.Visible = true;
labelState_String_11_2C.Visible = true;
ledState_String_11_2C.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == -1)
{
ledState_String_12_2D.Visible = false;
labelState_String_12_2D.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == 0)
{
ledState_String_12_2D.Visible = true;
labelState_String_12_2D.Visible = true;
ledState_String_12_2D.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_12_2D.Visible = true;
labelState_String_12_2D.Visible = true;
ledState_String_12_2D.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == -1)
{
ledState_String_13_2E.Visible = false;
labelState_String_13_2E.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == 0)
{
ledState_String_13_2E.Visible = true;
labelState_String_13_2E.Visible = true;
ledState_String_13_2E.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_13_2E.Visible = true;
labelState_String_13_2E.Visible = true;
ledState_String_13_2E.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == -1)
{
ledState_String_14_2F.Visible = false;
labelState_String_14_2F.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == 0)
{
ledState_String_14_2F.Visible = true;
labelState_String_14_2F.Visible = true;
ledState_String_14_2F.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_14_2F.Visible = true;
labelState_String_14_2F.Visible = true;
ledState_String_14_2F.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == -1)
{
ledState_String_15_2G.Visible = false;
labelState_String_15_2G.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == 0)
{
ledState_String_15_2G.Visible = true;
labelState_String_15_2G.Visible = true;
ledState_String_15_2G.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_15_2G.Visible = true;
labelState_String_15_2G.Visible = true;
ledState_String_15_2G.BackgroundImage = Properties.Resources.led_g;
}
// Slot 16 closes the second group with the 2H controls.
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == -1)
{
ledState_String_16_2H.Visible = false;
labelState_String_16_2H.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == 0)
{
ledState_String_16_2H.Visible = true;
labelState_String_16_2H.Visible = true;
ledState_String_16_2H.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_16_2H.Visible = true;
labelState_String_16_2H.Visible = true;
ledState_String_16_2H.BackgroundImage = Properties.Resources.led_g;
}
// Slot 17 starts the third group with the 3A controls.
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_17 == -1)
{
ledState_String_17_3A.Visible = false;
labelState_String_17_3A.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_17 == 0)
{
ledState_String_17_3A.Visible = true;
labelState_String_17_3A.Visible = true;
ledState_String_17_3A.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_17_3A.Visible = true;
labelState_String_17_3A.Visible = true;
ledState_String_17_3A.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_18 == -1)
{
ledState_String_18_3B.Visible = false;
labelState_String_18_3B.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_18 == 0)
{
ledState_String_18_3B.Visible = true;
labelState_String_18_3B.Visible = true;
ledState_String_18_3B.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_18_3B.Visible = true;
labelState_String_18_3B.Visible = true;
ledState_String_18_3B.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_19 == -1)
{
ledState_String_19_3C.Visible = false;
labelState_String_19_3C.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_19 == 0)
{
ledState_String_19_3C.Visible = true;
labelState_String_19_3C.Visible = true;
ledState_String_19_3C.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_19_3C.Visible = true;
labelState_String_19_3C.Visible = true;
ledState_String_19_3C.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_20 == -1)
{
ledState_String_20_3D.Visible = false;
labelState_String_20_3D.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_20 == 0)
{
ledState_String_20_3D.Visible = true;
labelState_String_20_3D.Visible = true;
ledState_String_20_3D.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_20_3D.Visible = true;
labelState_String_20_3D.Visible = true;
ledState_String_20_3D.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_21 == -1)
{
ledState_String_21_3E.Visible = false;
labelState_String_21_3E.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_21 == 0)
{
ledState_String_21_3E.Visible = true;
labelState_String_21_3E.Visible = true;
ledState_String_21_3E.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_21_3E.Visible = true;
labelState_String_21_3E.Visible = true;
ledState_String_21_3E.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_22 == -1)
{
ledState_String_22_3F.Visible = false;
labelState_String_22_3F.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_22 == 0)
{
ledState_String_22_3F.Visible = true;
labelState_String_22_3F.Visible = true;
ledState_String_22_3F.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_22_3F.Visible = true;
labelState_String_22_3F.Visible = true;
ledState_String_22_3F.BackgroundImage = Properties.Resources.led_g;
}
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_23 == -1)
{
ledState_String_23_3G.Visible = false;
labelState_String_23_3G.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_23 == 0)
{
ledState_String_23_3G.Visible = true;
labelState_String_23_3G.Visible = true;
ledState_String_23_3G.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_23_3G.Visible = true;
labelState_String_23_3G.Visible = true;
ledState_String_23_3G.BackgroundImage = Properties.Resources.led_g;
}
// Once this block runs, all 24 LED and label pairs have been set from the current field values,
// whether or not that slot's read succeeded in this call.
if(_Fuse_Control_Parameters._Current_Weight.Current_Weight_24 == -1)
{
ledState_String_24_3H.Visible = false;
labelState_String_24_3H.Visible = false;
}else if( this._Fuse_Control_Parameters._Current_Weight.Current_Weight_24 == 0)
{
ledState_String_24_3H.Visible = true;
labelState_String_24_3H.Visible = true;
ledState_String_24_3H.BackgroundImage = Properties.Resources.led_b;
}else
{
ledState_String_24_3H.Visible = true;
labelState_String_24_3H.Visible = true;
ledState_String_24_3H.BackgroundImage = Properties.Resources.led_g;
}
// The parent form is enabled unconditionally, even if every read failed. ParentForm is null when
// the control is not hosted on a form, so this line needs a form ancestor to complete without a
// NullReferenceException.
this.ParentForm.Enabled = true;
}
}
}
