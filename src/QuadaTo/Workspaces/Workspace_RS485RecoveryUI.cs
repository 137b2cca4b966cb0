/*
 * Windows Forms workspace that scans RS485 addresses for units that answer either the Aurora
 * protocol or Modbus RTU, lists them in a grid, and lets the user reset a unit's serial link to
 * default values. The Start handler walks each address in the chosen single value or range. It
 * first probes with the Aurora protocol on the shared AuroraComm port, and only when that fails it
 * closes that port and sweeps parity and baud-rate pairs with the Modbus control on the same port
 * name. Each hit adds a grid row recording how the unit answered, its link protocols and the
 * parity and baud rate that worked. A reset click reads those cells back, so the grid is the only
 * state carried from the scan to the reset.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// User control hosted with a shared frmMain.DataSharing object, whose COM settings configure
    /// the Aurora port whenever the control's parent changes.
    /// </summary>
    public class Workspace_RS485RecoveryUI : UserControl
    {
        /// <summary>
        /// Container that owns wsmbsControl1, so the Modbus control is released when Dispose
        /// disposes this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer_RS485RecoveryUI;
        private System.Windows.Forms.DataGridView dataGridView_FoundUnits;
        private System.Windows.Forms.Button button_Start;
        /// <summary>
        /// The single Modbus control used for every Modbus read and write here; the scan and the
        /// reset handler both reconfigure its port settings before opening it.
        /// </summary>
        private WSMBS.WSMBSControl wsmbsControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label_MaxAddress;
        private System.Windows.Forms.Label label_MinAddress;
        private System.Windows.Forms.Label label_Address;
        private System.Windows.Forms.TextBox text_MaxAddress;
        private System.Windows.Forms.TextBox text_MinAddress;
        private System.Windows.Forms.TextBox text_SingleAddress;
        private System.Windows.Forms.Label label_Mode;
        private System.Windows.Forms.ComboBox comboBox_Mode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_RS485Link1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_RS485Link2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ConnectedLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_SN;
        private System.Windows.Forms.DataGridViewButtonColumn Col_ResetToDefault_Port1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Parity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_BaudRate;
        private System.Windows.Forms.DataGridViewButtonColumn Col_ResetToDefault_Port2;

        private DataTable dt = new DataTable();

        /// <summary>
        /// Baud rates tried during the Modbus sweep, in this order, so 19200 is attempted first and
        /// 115200 last at each parity.
        /// </summary>
        public int[] BaudRates = new int[] { 19200, 2400, 4800, 9600, 38400, 57600, 115200 };
        /// <summary>
        /// The sweep takes its loop bound from this array but reads the parity from _WSMBSParity at
        /// the same index, so both arrays must keep the same length and order.
        /// </summary>
        public Parity[] _Parity = new Parity[] { Parity.None, Parity.Even, Parity.Odd };
        public WSMBS.Parity[] _WSMBSParity = new WSMBS.Parity[] { WSMBS.Parity.None, WSMBS.Parity.Even, WSMBS.Parity.Odd };

        /// <summary>
        /// Set by the constructor and read by the ParentChanged handler for the COM port name and
        /// baud rate.
        /// </summary>
        public frmMain.DataSharing SharedData;
        /// <summary>
        /// Replaced for every Aurora unit found during a scan and again on each Aurora reset click,
        /// so it only ever describes the most recent unit handled.
        /// </summary>
        private SerialLink_Slots _SerialLink_Slots;
        public WSMBS.WSMBSControl mm;

        /// <summary>
        /// Constructor
        /// </summary>
        public Workspace_RS485RecoveryUI(frmMain.DataSharing MainSharedData)
        {
            // Designer controls are built first; SharedData must be assigned before the control
            // gets a parent, because ParentChanged reads COM_name and COM_baudrate from it.
            this.InitializeComponent();
            this.SharedData = MainSharedData;
        }

        /// <summary>
        /// The user has clicked on the Start button
        /// => Lets start the autodetect!
        /// </summary>
        private void button_Start_Click(object sender, EventArgs e)
        {
            // If the mode index is neither 0 nor 1, neither case runs and the scan covers address
            // 0 only; the Load handler selects index 0 so this normally does not happen.
            byte Low = 0, High = 0;
            switch (this.comboBox_Mode.SelectedIndex)
            {
                // byte.TryParse rejects empty text and values above 255, so an invalid bound ends
                // the click silently before anything is cleared. If Min is greater than Max, the
                // loop below never runs and the grid is just emptied.
                case 1:
                    // Scan a range of addresses
                    if (!byte.TryParse(this.text_MinAddress.Text, out Low) || !byte.TryParse(this.text_MaxAddress.Text, out High))
                    {
                        return;
                    }
                    break;
                // Single mode sets Low and High equal, so the loop below runs exactly once.
                case 0:
                    // Scan a single address
                    if (!byte.TryParse(this.text_SingleAddress.Text, out Low))
                    {
                        return;
                    }
                    High = Low;
                    break;
            }

            // Clear the content of the dataGrid
            this.dataGridView_FoundUnits.Rows.Clear();

            // First open the WaitForm
            AuroraLog.WaitForm.DisplayWaitPanel(Low, High, Low, "Searching...");
            // Disable this worksapce until the search is complete
            this.Enabled = false;
            // The finally block always hides the wait panel and re-enables the workspace, even if
            // a port Open or a protocol call throws.
            try
            {
            // j is the grid row for the next found unit and grows only on a hit, unlike the
            // address i. Since the grid is cleared first and users cannot add rows, the row
            // created by each Rows.Add() is always at index j.
            int j = 0;
            // Example: range 10..12 visits 10, 11 and 12, and the wait panel's progress bar is fed
            // the address itself rather than a count.
            for (byte i = Low; i <= High; i++)
            {
                // A previous address that fell through to the Modbus sweep closed this port, so it
                // is reopened before each Aurora probe.
                if (!AuroraComm.AuroraPort.IsOpen)
                {
                    AuroraComm.AuroraPort.Open();
                }
                AuroraLog.WaitForm.SetProgressBar(i);
                // The scan runs on the UI thread; DoEvents lets the wait panel and status label
                // repaint, and Enabled = false keeps a second Start click from starting another
                // scan during those pumps.
                Application.DoEvents();

                // Attempt contact as a Aurora device ...
                string SN = "";
                // A 100 ms timeout keeps silent addresses quick to pass over before the slower
                // Modbus sweep starts.
                AuroraComm.PortConf.ChangeAuroraPortTimeout(100);
                // Aurora protocol - read Serial Number
                AuroraLog.StatusLabel.Text = "Working on AuroraProtocol " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                Application.DoEvents();
                // Only COM_OK counts as an Aurora reply; any other state sends this address to the
                // Modbus sweep, while a reply whose serial number is rejected adds no row and
                // skips the sweep.
                if (AuroraComm.TXRX.SendAuroraMessage(i, 50, AuroraComm.TX_DataBuffer, true, 2) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // Aurora device found => check S/N which should contain 6 digits and update list

                    SN = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.SN, false);
                    if (SN != "")
                    {
                        // A unit is listed only if GetNumericOfString returns exactly six
                        // characters for its serial number, or the serial number is the literal
                        // "------"; for example "123456" passes and "12345" is dropped.
                        if ((StringScan.GetNumericOfString(SN).Length == 6) || (SN == "------"))
                        {
                            this.dataGridView_FoundUnits.Rows.Add();
                            this.dataGridView_FoundUnits.Rows[j].Cells["Col_Address"].Value = i;
                            // Add the Serial Links Slots
                            this._SerialLink_Slots = new SerialLink_Slots(i, SN, true);
                            for (int s = 0; s < _SerialLink_Slots._List.Count; s++)
                            {
                                // Slot s goes to column s + 2, so slot 0 fills Col_RS485Link1 at
                                // index 2 and slot 1 fills Col_RS485Link2 at index 3.
                                this.dataGridView_FoundUnits.Rows[j].Cells[s + 2].Value = _SerialLink_Slots._List[s]._Protocol;
                            }
                            if (_SerialLink_Slots._List.Count < 2)
                            {
                                // second link is not present for current Serial Link setting
                                this.dataGridView_FoundUnits.Rows[j].Cells["Col_RS485Link2"].Value = "N/A";
                            }
                            // ConnectedLink records the protocol the unit answered with; the reset
                            // handler compares this cell's text to decide between an Aurora and a
                            // Modbus reset.
                            this.dataGridView_FoundUnits.Rows[j].Cells["Col_ConnectedLink"].Value = SerialLink_Slots.SerialLink.Protocol.Aurora_Slave;

                            // Reset Button Port 1
                            DataGridViewButtonCell btnCell0 = (DataGridViewButtonCell)this.dataGridView_FoundUnits.Rows[j].Cells["Col_ResetToDefault_Port1"];
                            btnCell0.FlatStyle = FlatStyle.Flat;
                            btnCell0.Style.BackColor = Color.Tomato;
                            btnCell0.Style.SelectionBackColor = Color.Tomato;
                            btnCell0.Value = "RESET";

                            // Reset Button Port 2
                            DataGridViewButtonCell btnCell1 = (DataGridViewButtonCell)this.dataGridView_FoundUnits.Rows[j].Cells["Col_ResetToDefault_Port2"];
                            btnCell1.FlatStyle = FlatStyle.Flat;
                            btnCell1.Style.BackColor = Color.Tomato;
                            btnCell1.Style.SelectionBackColor = Color.Tomato;
                            btnCell1.Value = "RESET";

                            // Aurora rows get a fixed Parity.None and 19200; the Modbus branch
                            // instead stores the parity and baud rate that actually answered, as
                            // strings.
                            this.dataGridView_FoundUnits.Rows[j].Cells["Col_Parity"].Value = Parity.None;
                            this.dataGridView_FoundUnits.Rows[j].Cells["Col_BaudRate"].Value = 19200;
                            this.dataGridView_FoundUnits.Rows[j].Cells["Col_SN"].Value = SN;

                            // Next available row for the next address found
                            j++;
                        }
                    }
                }
                else
                {
                    // If no reply as an Aurora device, try as a Modbus device
                    // Close Aurora Port
                    AuroraComm.AuroraPort.Close();
                    // Try a scan for MODBUS devices with all the Parity and Baudrates
                    bool found = false;
                    // Parity is the outer loop and baud rate the inner one, so each silent address
                    // costs up to 3 × 7 = 21 attempts, each limited by the 300 ms response
                    // timeout. Example: a unit at 9600 with Even parity answers on attempt 7 + 4 =
                    // 11.
                    for (int a = 0; a < _Parity.Length; a++)
                    {
                        if (found == true)
                        {
                            // If already found, break this loop as well
                            break;
                        }

                        for (int b = 0; b < this.BaudRates.Length; b++)
                        {

                            // If already found, break this loop as well
                            if (found == true)
                            {
                                break;
                            }

                            // Modbus protocol - read the holding registers of the serial links
                            this.wsmbsControl1.Mode = WSMBS.Mode.Mode_RTU;
                            // The Modbus control uses the Aurora port's name, which is why that
                            // port was closed just above: both cannot hold the same serial port at
                            // once.
                            this.wsmbsControl1.PortName = AuroraComm.AuroraPort.PortName;
                            this.wsmbsControl1.BaudRate = BaudRates[b];
                            this.wsmbsControl1.Parity = _WSMBSParity[a];
                            this.wsmbsControl1.StopBits = 1;
                            this.wsmbsControl1.ResponseTimeout = 300;
                            // If Open fails, the error is shown but the read below still runs, and
                            // its result replaces r1.
                            WSMBS.Result r1 = this.wsmbsControl1.Open();
                            if (r1 != WSMBS.Result.ResultOk)
                            {
                                MessageBox.Show(this.wsmbsControl1.GetLastErrorString());
                            }
                            AuroraLog.StatusLabel.Text = "Working on Modbus " + AuroraComm.AuroraPort.PortName + " at " + BaudRates[b].ToString() + "bps... - Parity " + _WSMBSParity[a].ToString();
                            Application.DoEvents();
                            // Get one register at 1005 (Serial Link 1) and one register at 1006 (serial Link 2)
                            short[] rr1 = new short[2];
                            // Registers 1005 and 1006 are read in one request; a successful read
                            // is the only test that a Modbus unit is present at this parity and
                            // baud rate.
                            rr1 = this.PollReadHoldingRegisters(i, 1005, 2, false, ref r1);
                            if (r1 == WSMBS.Result.ResultOk)
                            {
                                this.dataGridView_FoundUnits.Rows.Add();
                                this.dataGridView_FoundUnits.Rows[j].Cells["Col_Address"].Value = i;
                                // A register value of 0 is shown as Aurora_Slave and any other
                                // value as Modbus_RTU_Slave; the reset handler writes 0 to return
                                // a link to the Aurora setting.
                                if (rr1[0] == 0)
                                {
                                    this.dataGridView_FoundUnits.Rows[j].Cells["Col_RS485Link1"].Value = SerialLink_Slots.SerialLink.Protocol.Aurora_Slave;
                                }
                                else
                                {
                                    this.dataGridView_FoundUnits.Rows[j].Cells["Col_RS485Link1"].Value = SerialLink_Slots.SerialLink.Protocol.Modbus_RTU_Slave;
                                }

                                if (rr1[1] == 0)
                                {
                                    this.dataGridView_FoundUnits.Rows[j].Cells["Col_RS485Link2"].Value = SerialLink_Slots.SerialLink.Protocol.Aurora_Slave;
                                }
                                else
                                {
                                    this.dataGridView_FoundUnits.Rows[j].Cells["Col_RS485Link2"].Value = SerialLink_Slots.SerialLink.Protocol.Modbus_RTU_Slave;
                                }

                                this.dataGridView_FoundUnits.Rows[j].Cells["Col_ConnectedLink"].Value = SerialLink_Slots.SerialLink.Protocol.Modbus_RTU_Slave;

                                // Reset Button Port 1
                                DataGridViewButtonCell btnCell0 = (DataGridViewButtonCell)this.dataGridView_FoundUnits.Rows[j].Cells["Col_ResetToDefault_Port1"];
                                btnCell0.FlatStyle = FlatStyle.Flat;
                                btnCell0.Style.BackColor = Color.Tomato;
                                btnCell0.Style.SelectionBackColor = Color.Tomato;
                                btnCell0.Value = "RESET";

                                // Reset Button Port 2
                                DataGridViewButtonCell btnCell1 = (DataGridViewButtonCell)this.dataGridView_FoundUnits.Rows[j].Cells["Col_ResetToDefault_Port2"];
                                btnCell1.FlatStyle = FlatStyle.Flat;
                                btnCell1.Style.BackColor = Color.Tomato;
                                btnCell1.Style.SelectionBackColor = Color.Tomato;
                                btnCell1.Value = "RESET";

                                this.dataGridView_FoundUnits.Rows[j].Cells["Col_Parity"].Value = _WSMBSParity[a].ToString();
                                this.dataGridView_FoundUnits.Rows[j].Cells["Col_BaudRate"].Value = BaudRates[b].ToString();
                                // Setting found stops the inner baud loop on its next pass and the
                                // outer parity loop after that, so each address adds at most one
                                // Modbus row.
                                found = true;
                                j++;
                            }

                            // Close Modbus Connection
                            try
                            {
                                // Errors while closing are ignored so the sweep can go on with the
                                // next parity and baud-rate pair.
                                this.wsmbsControl1.Close();
                            }
                            catch { }
                        }
                    }
                }
                // Stop at High so a maximum of 255 does not wrap the byte counter
                if (i == High)
                {
                    break;
                }
            }
            }
            finally
            {
                // Hide the WaitForm
                AuroraLog.WaitForm.Hide();
                // Enable this Workspace
                this.Enabled = true;
            }
            // Once the scan ends, the status label is set back to the Aurora port's name and baud
            // rate, replacing the per-attempt progress text.
            AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
        }

        /// <summary>
        /// Reads quantity input registers and returns them as unsigned values, so a raw -1 comes
        /// back as 65535. On failure it returns an array of zeros and shows the control's error
        /// only when UseMsgBox is true.
        /// </summary>
        public UInt16[] PollReadInputRegisters(byte UnitID, UInt16 address, UInt16 quantity, bool UseMsgBox)
        {
            Int16[] rr = new Int16[quantity];
            UInt16[] returnvalue = new UInt16[quantity];
            WSMBS.Result r = this.wsmbsControl1.ReadInputRegisters(UnitID, address, quantity, rr);
            if (r == WSMBS.Result.ResultOk)
            {
                string rrString = "";
                string stmp = "";
                for (int i = 0; i < quantity; i++)
                {
                    stmp = String.Format("{0:D}", rr[i]);
                    rrString += stmp + "\r\n";
                    returnvalue[i] = (UInt16)rr[i];
                }
                return returnvalue;
            }
            else
            {
                if (UseMsgBox)
                {
                    MessageBox.Show(this.wsmbsControl1.GetLastErrorString());
                }
                return returnvalue;
            }
        }

        /// <summary>
        /// The caller must check Result, because the array is returned on both success and failure.
        /// On failure it holds whatever the control left in it, and the error is shown only when
        /// UseMsgBox is true.
        /// </summary>
        public Int16[] PollReadHoldingRegisters(byte UnitID, UInt16 address, UInt16 quantity, bool UseMsgBox, ref WSMBS.Result Result)
        {
            Int16[] rr = new Int16[quantity];

            Result = this.wsmbsControl1.ReadHoldingRegisters(UnitID, address, quantity, rr);
            if (Result == WSMBS.Result.ResultOk)
            {
                string rrString = "";
                string stmp = "";
                for (int i = 0; i < quantity; i++)
                {
                    stmp = String.Format("{0:D}", rr[i]);
                    rrString += stmp + "\r\n";
                }
                return rr;
            }
            else
            {
                if (UseMsgBox)
                {
                    MessageBox.Show(this.wsmbsControl1.GetLastErrorString());
                }
            }
            return rr;
        }

        /// <summary>
        /// Writes one register. A failure always shows a message box, so the reset handler's retry
        /// loop can show one box for each failed attempt.
        /// </summary>
        public void PollWriteHoldingRegisters(byte UnitId, UInt16 address, Int16 register, ref WSMBS.Result Result)
        {
            Result = this.wsmbsControl1.WriteSingleRegister(UnitId, address, register);
            if (Result == WSMBS.Result.ResultOk)
            {
                Application.DoEvents();
            }
            else
            {
                MessageBox.Show(this.wsmbsControl1.GetLastErrorString());
            }
        }

        /// <summary>
        /// Writes several registers starting at address; the control takes the count before the
        /// array, and quantity should not exceed the array's length.
        /// </summary>
        public void PollWriteMultipleHoldingRegisters(byte UnitId, UInt16 address, Int16[] register, UInt16 quantity, ref WSMBS.Result Result)
        {
            Result = this.wsmbsControl1.WriteMultipleRegisters(UnitId, address, quantity, register);
            if (Result == WSMBS.Result.ResultOk)
            {
                Application.DoEvents();
            }
            else
            {
                MessageBox.Show(this.wsmbsControl1.GetLastErrorString());
            }
        }

        /// <summary>
        /// The user has clicked inside a Reset Button column
        /// => Reset the Serial Link to default
        /// </summary>
        private void dataGridView_FoundUnits_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Port 1 reset button index is 6 / Port 2 reset button index is 9
            int MySerialLinkIndex = 5; // 5 is out of range
            // address selects the register for the clicked port in the Modbus branch: 1005 for
            // port 1 and 1006 for port 2, the same registers the scan reads.
            UInt16 address = 0;
            string Protocol = "";
            // RowIndex is -1 for a header click, so only clicks on the two reset button columns of
            // a real row go on. Those are indexes 6 and 9 in the column order set in
            // InitializeComponent.
            if ((e.RowIndex >= 0) && ((e.ColumnIndex == 6) || (e.ColumnIndex == 9)))
            {
                switch (e.ColumnIndex)
                {
                    case 6:
                        MySerialLinkIndex = 0; // Port 1
                        address = (ushort)1005; // Serial Link 1
                        break;
                    case 9:
                        MySerialLinkIndex = 1; // Port 2
                        address = (ushort)1006; // Serial Link 2
                        break;
                }
                Application.DoEvents();
                // The text stored by the scan chooses the protocol: Aurora rows hold Aurora_Slave
                // here and Modbus rows hold Modbus_RTU_Slave.
                Protocol = this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_ConnectedLink"].Value.ToString();
                if (Protocol == SerialLink_Slots.SerialLink.Protocol.Aurora_Slave.ToString())
                {
                    // Aurora protocol
                    if (!AuroraComm.AuroraPort.IsOpen)
                    {
                        AuroraComm.AuroraPort.Open();
                    }

                    // The pause gives the newly opened or reused Aurora port time before the slot
                    // read.
                    System.Threading.Thread.Sleep(300);
                    // Read the serial link slots of the clicked unit
                    this._SerialLink_Slots = new SerialLink_Slots((byte)this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Address"].Value, this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_SN"].Value.ToString(), true);
                    // A unit with one link has a single slot, so a port 2 click (index 1) ends
                    // here with an error message.
                    if (MySerialLinkIndex >= this._SerialLink_Slots._List.Count)
                    {
                        MessageBox.Show("Error on serial link on index : " + MySerialLinkIndex.ToString(), "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        return;
                    }
                    // The link is set back to 19200, Aurora_Slave and no parity, and it keeps the
                    // unit's current address, taken from the same grid cell.
                    if (!this._SerialLink_Slots._List[MySerialLinkIndex].IsOk_Set((byte)this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Address"].Value, this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_SN"].Value.ToString(), Convert.ToByte(this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Address"].Value.ToString()), SerialLink_Slots.SerialLink.BaudRate.Bps_19200, SerialLink_Slots.SerialLink.Protocol.Aurora_Slave, SerialLink_Slots.SerialLink.Parity.None))
                    {
                        MessageBox.Show("Error on serial link on index : " + MySerialLinkIndex.ToString(), "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                    }
                    MessageBox.Show("Serial Links were resetted to default Value", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The row's parity text chooses the Modbus settings. If it matches none of the
                    // three names, the control keeps the settings left from its last use, such as
                    // the scan's final attempt.
                    if (this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Parity"].Value.ToString() == WSMBS.Parity.None.ToString())
                    {
                        this.wsmbsControl1.Mode = WSMBS.Mode.Mode_RTU;
                        this.wsmbsControl1.PortName = AuroraComm.AuroraPort.PortName;
                        // The baud rate is read back from the row's baud-rate cell, which the scan
                        // filled with the rate that answered, stored as text.
                        this.wsmbsControl1.BaudRate = Convert.ToInt32(this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Baudrate"].Value);
                        this.wsmbsControl1.Parity = WSMBS.Parity.None;
                        this.wsmbsControl1.StopBits = 1;
                        this.wsmbsControl1.ResponseTimeout = 300;
                    }
                    else if (this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Parity"].Value.ToString() == WSMBS.Parity.Odd.ToString())
                    {
                        this.wsmbsControl1.Mode = WSMBS.Mode.Mode_RTU;
                        this.wsmbsControl1.PortName = AuroraComm.AuroraPort.PortName;
                        this.wsmbsControl1.BaudRate = Convert.ToInt32(this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Baudrate"].Value);
                        this.wsmbsControl1.Parity = WSMBS.Parity.Odd;
                        this.wsmbsControl1.StopBits = 1;
                        this.wsmbsControl1.ResponseTimeout = 300;
                    }
                    else if (this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Parity"].Value.ToString() == WSMBS.Parity.Even.ToString())
                    {
                        this.wsmbsControl1.Mode = WSMBS.Mode.Mode_RTU;
                        this.wsmbsControl1.PortName = AuroraComm.AuroraPort.PortName;
                        this.wsmbsControl1.BaudRate = Convert.ToInt32(this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Baudrate"].Value);
                        this.wsmbsControl1.Parity = WSMBS.Parity.Even;
                        this.wsmbsControl1.StopBits = 1;
                        this.wsmbsControl1.ResponseTimeout = 300;
                    }

                    // If Open fails, the error is shown and the write loop below still runs.
                    WSMBS.Result r = this.wsmbsControl1.Open();
                    if (r != WSMBS.Result.ResultOk)
                    {
                        MessageBox.Show(this.wsmbsControl1.GetLastErrorString());
                    }

                    // retry starts at 0 and the loop gives up only after a failure with retry at
                    // 3, so the register is written at most four times.
                    int retry = 0;
                    while (true)
                    {
                        // Writing 0 sets the clicked link to the value the scan shows as
                        // Aurora_Slave.
                        this.PollWriteHoldingRegisters((byte)this.dataGridView_FoundUnits.Rows[e.RowIndex].Cells["Col_Address"].Value, address, 0, ref r);
                        if (r == WSMBS.Result.ResultOk)
                        {
                            MessageBox.Show("Serial Links were resetted to default Value", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        else
                        {
                            if (retry >= 3)
                            {
                                MessageBox.Show("Error writing ModBus registers", "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                                break;
                            }
                            retry++;
                        }
                    }
                    retry = 0;
                    // The Modbus control is closed after either outcome so that the Aurora port
                    // can open the serial port again.
                    this.wsmbsControl1.Close();
                    return;
                }
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Registers the Modbus control's license before any Modbus use, then selects
        /// single-address mode. Setting the index raises SelectedIndexChanged, which shows the
        /// matching inputs.
        /// </summary>
        private void Workspace_RS485RecoveryUI_Load(object sender, EventArgs e)
        {
            this.wsmbsControl1.LicenseKey("WSMBS-LICENSE-KEY-PLACEHOLDER");
            this.comboBox_Mode.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows only the inputs for the chosen mode: the single-address box for index 0 and the
        /// min/max pair for index 1. The Start handler reads only the boxes for the chosen mode.
        /// </summary>
        private void comboBox_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_Mode.SelectedIndex)
            {
                case 0:
                    this.text_MaxAddress.Visible = false;
                    this.text_MinAddress.Visible = false;
                    this.text_SingleAddress.Visible = true;
                    this.label_MaxAddress.Visible = false;
                    this.label_MinAddress.Visible = false;
                    this.label_Address.Visible = true;
                    break;
                case 1:
                    this.text_MaxAddress.Visible = true;
                    this.text_MinAddress.Visible = true;
                    this.text_SingleAddress.Visible = false;
                    this.label_MaxAddress.Visible = true;
                    this.label_MinAddress.Visible = true;
                    this.label_Address.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Blocks every typed key that is not a digit, except backspace (character 8), which is let
        /// through so entries can still be edited.
        /// </summary>
        private void text_SingleAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Works on single-character strings from the KeyPress handlers: digits parse and return
        /// true, while signs or letters throw FormatException and return false.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                int.Parse(numero);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as the single-address box.
        /// </summary>
        private void text_MinAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as the single-address box.
        /// </summary>
        private void text_MaxAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void Workspace_RS485RecoveryUI_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time the parent changes, the Aurora port is set up from the shared COM name and
        /// baud rate with a 300 ms timeout; the status label changes only when that setup succeeds.
        /// </summary>
        private void Workspace_RS485RecoveryUI_ParentChanged(object sender, EventArgs e)
        {
            if (AuroraComm.PortConf.ConfigureAuroraPort(this.SharedData.COM_name, this.SharedData.COM_baudrate, 300))
            {
                this.SharedData.StatusLabel.Text = "Working on " + this.SharedData.COM_name + " at " + this.SharedData.COM_baudrate.ToString() + "bps...";
            }
        }

        /// <summary>
        /// Disposing the components container also disposes the Modbus control it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The order of the grid's columns fixes the cell indexes used elsewhere:
        /// link columns at 2 and 3, reset buttons at 6 and 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_RS485RecoveryUI));
            this.splitContainer_RS485RecoveryUI = new System.Windows.Forms.SplitContainer();
            this.dataGridView_FoundUnits = new System.Windows.Forms.DataGridView();
            this.Col_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_RS485Link1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_RS485Link2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConnectedLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ResetToDefault_Port1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Col_Parity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_BaudRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ResetToDefault_Port2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_MaxAddress = new System.Windows.Forms.Label();
            this.label_MinAddress = new System.Windows.Forms.Label();
            this.label_Address = new System.Windows.Forms.Label();
            this.text_MaxAddress = new System.Windows.Forms.TextBox();
            this.text_MinAddress = new System.Windows.Forms.TextBox();
            this.text_SingleAddress = new System.Windows.Forms.TextBox();
            this.label_Mode = new System.Windows.Forms.Label();
            this.comboBox_Mode = new System.Windows.Forms.ComboBox();
            this.button_Start = new System.Windows.Forms.Button();
            this.wsmbsControl1 = new WSMBS.WSMBSControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_RS485RecoveryUI)).BeginInit();
            this.splitContainer_RS485RecoveryUI.Panel1.SuspendLayout();
            this.splitContainer_RS485RecoveryUI.Panel2.SuspendLayout();
            this.splitContainer_RS485RecoveryUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FoundUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_RS485RecoveryUI
            // 
            resources.ApplyResources(this.splitContainer_RS485RecoveryUI, "splitContainer_RS485RecoveryUI");
            this.splitContainer_RS485RecoveryUI.Name = "splitContainer_RS485RecoveryUI";
            // 
            // splitContainer_RS485RecoveryUI.Panel1
            // 
            resources.ApplyResources(this.splitContainer_RS485RecoveryUI.Panel1, "splitContainer_RS485RecoveryUI.Panel1");
            this.splitContainer_RS485RecoveryUI.Panel1.Controls.Add(this.dataGridView_FoundUnits);
            // 
            // splitContainer_RS485RecoveryUI.Panel2
            // 
            resources.ApplyResources(this.splitContainer_RS485RecoveryUI.Panel2, "splitContainer_RS485RecoveryUI.Panel2");
            this.splitContainer_RS485RecoveryUI.Panel2.Controls.Add(this.splitContainer1);
            // 
            // dataGridView_FoundUnits
            // 
            resources.ApplyResources(this.dataGridView_FoundUnits, "dataGridView_FoundUnits");
            this.dataGridView_FoundUnits.AllowUserToAddRows = false;
            this.dataGridView_FoundUnits.AllowUserToDeleteRows = false;
            this.dataGridView_FoundUnits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_FoundUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_FoundUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Select,
            this.Col_Address,
            this.Col_RS485Link1,
            this.Col_RS485Link2,
            this.Col_ConnectedLink,
            this.Col_SN,
            this.Col_ResetToDefault_Port1,
            this.Col_Parity,
            this.Col_BaudRate,
            this.Col_ResetToDefault_Port2});
            this.dataGridView_FoundUnits.Name = "dataGridView_FoundUnits";
            this.dataGridView_FoundUnits.RowHeadersVisible = false;
            this.dataGridView_FoundUnits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_FoundUnits.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FoundUnits_CellContentClick);
            // 
            // Col_Select
            // 
            this.Col_Select.FalseValue = "False";
            resources.ApplyResources(this.Col_Select, "Col_Select");
            this.Col_Select.IndeterminateValue = "False";
            this.Col_Select.Name = "Col_Select";
            this.Col_Select.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Select.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_Select.TrueValue = "True";
            // 
            // Col_Address
            // 
            resources.ApplyResources(this.Col_Address, "Col_Address");
            this.Col_Address.Name = "Col_Address";
            this.Col_Address.ReadOnly = true;
            // 
            // Col_RS485Link1
            // 
            resources.ApplyResources(this.Col_RS485Link1, "Col_RS485Link1");
            this.Col_RS485Link1.Name = "Col_RS485Link1";
            this.Col_RS485Link1.ReadOnly = true;
            // 
            // Col_RS485Link2
            // 
            resources.ApplyResources(this.Col_RS485Link2, "Col_RS485Link2");
            this.Col_RS485Link2.Name = "Col_RS485Link2";
            this.Col_RS485Link2.ReadOnly = true;
            // 
            // Col_ConnectedLink
            // 
            resources.ApplyResources(this.Col_ConnectedLink, "Col_ConnectedLink");
            this.Col_ConnectedLink.Name = "Col_ConnectedLink";
            this.Col_ConnectedLink.ReadOnly = true;
            // 
            // Col_SN
            // 
            resources.ApplyResources(this.Col_SN, "Col_SN");
            this.Col_SN.Name = "Col_SN";
            // 
            // Col_ResetToDefault_Port1
            // 
            resources.ApplyResources(this.Col_ResetToDefault_Port1, "Col_ResetToDefault_Port1");
            this.Col_ResetToDefault_Port1.Name = "Col_ResetToDefault_Port1";
            // 
            // Col_Parity
            // 
            resources.ApplyResources(this.Col_Parity, "Col_Parity");
            this.Col_Parity.Name = "Col_Parity";
            // 
            // Col_BaudRate
            // 
            resources.ApplyResources(this.Col_BaudRate, "Col_BaudRate");
            this.Col_BaudRate.Name = "Col_BaudRate";
            // 
            // Col_ResetToDefault_Port2
            // 
            resources.ApplyResources(this.Col_ResetToDefault_Port2, "Col_ResetToDefault_Port2");
            this.Col_ResetToDefault_Port2.Name = "Col_ResetToDefault_Port2";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.label_MaxAddress);
            this.splitContainer1.Panel1.Controls.Add(this.label_MinAddress);
            this.splitContainer1.Panel1.Controls.Add(this.label_Address);
            this.splitContainer1.Panel1.Controls.Add(this.text_MaxAddress);
            this.splitContainer1.Panel1.Controls.Add(this.text_MinAddress);
            this.splitContainer1.Panel1.Controls.Add(this.text_SingleAddress);
            this.splitContainer1.Panel1.Controls.Add(this.label_Mode);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Mode);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.button_Start);
            // 
            // label_MaxAddress
            // 
            resources.ApplyResources(this.label_MaxAddress, "label_MaxAddress");
            this.label_MaxAddress.Name = "label_MaxAddress";
            // 
            // label_MinAddress
            // 
            resources.ApplyResources(this.label_MinAddress, "label_MinAddress");
            this.label_MinAddress.Name = "label_MinAddress";
            // 
            // label_Address
            // 
            resources.ApplyResources(this.label_Address, "label_Address");
            this.label_Address.Name = "label_Address";
            // 
            // text_MaxAddress
            // 
            resources.ApplyResources(this.text_MaxAddress, "text_MaxAddress");
            this.text_MaxAddress.Name = "text_MaxAddress";
            this.text_MaxAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_MaxAddress_KeyPress);
            // 
            // text_MinAddress
            // 
            resources.ApplyResources(this.text_MinAddress, "text_MinAddress");
            this.text_MinAddress.Name = "text_MinAddress";
            this.text_MinAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_MinAddress_KeyPress);
            // 
            // text_SingleAddress
            // 
            resources.ApplyResources(this.text_SingleAddress, "text_SingleAddress");
            this.text_SingleAddress.Name = "text_SingleAddress";
            this.text_SingleAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_SingleAddress_KeyPress);
            // 
            // label_Mode
            // 
            resources.ApplyResources(this.label_Mode, "label_Mode");
            this.label_Mode.Name = "label_Mode";
            // 
            // comboBox_Mode
            // 
            resources.ApplyResources(this.comboBox_Mode, "comboBox_Mode");
            this.comboBox_Mode.DisplayMember = "Single Address";
            this.comboBox_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mode.FormattingEnabled = true;
            this.comboBox_Mode.Items.AddRange(new object[] {
            resources.GetString("comboBox_Mode.Items"),
            resources.GetString("comboBox_Mode.Items1")});
            this.comboBox_Mode.Name = "comboBox_Mode";
            this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
            // 
            // button_Start
            // 
            resources.ApplyResources(this.button_Start, "button_Start");
            this.button_Start.Name = "button_Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // wsmbsControl1
            // 
            this.wsmbsControl1.BaudRate = 57600;
            this.wsmbsControl1.DataBits = 8;
            this.wsmbsControl1.DTREnable = false;
            this.wsmbsControl1.Mode = WSMBS.Mode.Mode_RTU;
            this.wsmbsControl1.Parity = WSMBS.Parity.None;
            this.wsmbsControl1.PortName = "COM1";
            this.wsmbsControl1.RemoveEcho = false;
            this.wsmbsControl1.ResponseTimeout = 1000;
            this.wsmbsControl1.RTSEnable = false;
            this.wsmbsControl1.StopBits = 1;
            // 
            // Workspace_RS485RecoveryUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.splitContainer_RS485RecoveryUI);
            this.Name = "Workspace_RS485RecoveryUI";
            this.Load += new System.EventHandler(this.Workspace_RS485RecoveryUI_Load);
            this.Leave += new System.EventHandler(this.Workspace_RS485RecoveryUI_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_RS485RecoveryUI_ParentChanged);
            this.splitContainer_RS485RecoveryUI.Panel1.ResumeLayout(false);
            this.splitContainer_RS485RecoveryUI.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_RS485RecoveryUI)).EndInit();
            this.splitContainer_RS485RecoveryUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FoundUnits)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
