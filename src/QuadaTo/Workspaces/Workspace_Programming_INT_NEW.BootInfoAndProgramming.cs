/*
 * Button handlers that talk to the selected unit at MyAddr over the Aurora serial link: reading
 * its boot information block, running a firmware update, forcing it into boot state and repeating
 * a FAT read as a stress test. Unless the MCU row's ID_char is 'C', each of the first three
 * handlers first asks AuroraComm to find an intercom node and set it as the target, and stops when
 * that call returns 2. All messages share the static AuroraComm.TX_DataBuffer and RX_Buffer, so a
 * reply must be read before the next send overwrites it. The boot-info read enters service mode
 * and fast mode, then undoes each step in reverse order.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using RenviLin.Aurora;
using NationalInstruments.UI.WindowsForms;
using System.Windows.Forms.DataVisualization.Charting;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_INT_NEW : UserControl
    {
        /// <summary>
        /// Reads a 128-byte boot block with command 251 and shows its fields in text boxes. The
        /// steps are: intercom check, serial number request, service mode and fast RS485 mode, link
        /// at 115200, the read itself, then the link back at 19200 and service mode ended.
        /// </summary>
        private void butReadMyBootInfo_Click(object sender, EventArgs e)
        {
            byte[] MyFAT = new byte[128];

            // Set when the serial number reply is shorter than 6 characters. The unit is then
            // taken to be in boot mode already, and the service-mode and RS485 mode steps are
            // skipped both on the way in and on the way out.
            bool IsOk_BurnInBootMode = false;
			string StrSN;
            int i;           

            textCmdLog.Clear();
			picFW_My_Crc.Visible = false;
			labelFW_My_Crc.Visible = false;

            textCmdLog.Text += "- Checking if it is a new INTERCOM node... ";
			if ((char)MyMCU_Row["ID_char"] != 'C')
            {
				bool IsFoundNewIntercomNode;
				IsFoundNewIntercomNode = false;

				UInt16 RetVal;

                RetVal = AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(MyAddr, (char)MyMCU_Row["ID_char"], ref IsFoundNewIntercomNode);
                // Any return value other than 0, 1 or 2 adds no log text and the handler carries
                // on.
                switch (RetVal)
                {
                    case 0:
                        textCmdLog.Text += "OK (new node)";
                        break;

                    case 1:
                        textCmdLog.Text += "OK (old node)";
                        break;

                    case 2:
                        textCmdLog.Text += "FAILED! (new node but maybe not present)";
                        return;
                }
            }

			textCmdLog.Text += "\r\n- Get unit SN... ";
            Application.DoEvents();

			StrSN = AuroraComm.GetValues.RequestInverterStringData(MyAddr, AuroraComm.GetValues.AuroraStringData.SN, false);
			// An empty reply is a failure. Any non-empty reply shorter than 6 characters, for
			// example 4 characters, takes the boot-mode branch.
			if (StrSN == "")
			{
				textCmdLog.Text += "FAILED!";
				return;
			}
			else
            {
                if (StrSN.Length < 6)
                {
                    IsOk_BurnInBootMode = true;
                    textCmdLog.Text += "already in BOOT mode!";
                }
                else
                {
                    textCmdLog.Text += "OK (SN: " + StrSN + ")";

                    textCmdLog.Text += "\r\n- Set unit in service-mode... ";
                    Application.DoEvents();

                    if (!AuroraComm.SetValues.UnitServiceMode(MyAddr, StrSN, true))
                    {
                        textCmdLog.Text += "FAILED!";
                        return;
                    }
                    else
                    {
                        textCmdLog.Text += "OK";
                    }

                    textCmdLog.Text += "\r\n- Switch to FAST mode... OK";
                    Application.DoEvents();
                    // Byte 0 of the shared buffer is set to 1 as the payload of the mode change.
                    // The log line says OK before the message is even sent.
                    AuroraComm.TX_DataBuffer[0] = 1;
                    AuroraComm.TXRX.SendAuroraMessage(MyAddr, AuroraComm.AuroraCommands.CHANGE_RS485_MODE, AuroraComm.TX_DataBuffer, true, 1);
                }

				// The 115200 link is reached in one of two ways: by reprogramming the external
				// converter, or by changing this PC's own port. The exit path below makes the same
				// choice on the same radio button.
				if (radioUseAuroraConverter.Checked)
				{
					textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to FAST mode (TXB = 132 - baud = 115200 bps)... ";
					Application.DoEvents();

					if (!AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING))
					{
						textCmdLog.Text += "FAILED!";
						// The unit is already in service and FAST mode: put it back, as the exit path below does.
						if (!IsOk_BurnInBootMode)
						{
							AuroraComm.TX_DataBuffer[0] = 0;
							AuroraComm.TXRX.SendAuroraMessage(MyAddr, AuroraComm.AuroraCommands.CHANGE_RS485_MODE, AuroraComm.TX_DataBuffer, true, 10);
							AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
							AuroraComm.SetValues.UnitServiceMode(MyAddr, StrSN, false);
						}
						return;
					}
					else
					{
						textCmdLog.Text += "OK";
					}
				}
				else
				{
					// Without a converter, the local port's baud rate and serial mode are changed
					// directly, and the status label shows the new speed.
					AuroraComm.AuroraPort.BaudRate = 115200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
					AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
				}
				
				textCmdLog.Text += "\r\n- Read boot info... ";
                Application.DoEvents();

				// Byte 1 carries the MCU row's EXT_FLASH_ID. Byte 0 is not rewritten here: it is
				// still 1 from the fast-mode switch, or whatever the buffer held if that step was
				// skipped.
				AuroraComm.TX_DataBuffer[1] = (byte)MyMCU_Row["EXT_FLASH_ID"];
                // When the read fails, no return happens here, so the restore steps below still
                // run and the unit is not left in fast mode.
                if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 251, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "FAILED!";
                }
                else
                {
                    // The reply payload starts at RX_Buffer[2]. It is copied out at once because
                    // the next message reuses the same buffer.
                    for (i = 0; i < 128; i++)
                    {
                        MyFAT[i] = AuroraComm.RX_Buffer[i + 2];
                    }

					textCmdLog.Text += "OK";
					
					textBoot_FW.Text = "";
					// Bytes 0–3 are shown as four ASCII characters.
					for (i = 0; i < 4; i++)
					{
						textBoot_FW.Text += (char)MyFAT[i];
					}

					textBoot_AuthKey.Text = "";
					// The auth key field is four hex bytes, each followed by a comma, then four
					// characters joined by commas. For example, bytes 0A 0B 0C 0D followed by
					// 'W','X','Y','Z' show as "0A,0B,0C,0D,W,X,Y,Z".
					for (i = 0; i < 4; i++)
					{
						textBoot_AuthKey.Text += MyFAT[i + 4].ToString("X2") + ",";
					}
					for (i = 0; i < 4; i++)
					{
						textBoot_AuthKey.Text += (char)MyFAT[i + 8];
						if (i < 3)
						{
							textBoot_AuthKey.Text += ",";
						}
					}

					textBoot_SN.Text = "";
					// Bytes 12–27 are shown as 16 hex pairs with commas between them and none at
					// the end. Byte 28 is not displayed.
					for (i = 0; i < 16; i++)
					{
						textBoot_SN.Text += MyFAT[i + 12].ToString("X2");
						if (i < 15)
						{
							textBoot_SN.Text += ",";
						}
					}

					textBoot_CipherTypes.Text = "";
					// The two bytes are shown high index first. For example, byte 29 = 01 and byte
					// 30 = 02 display as "0201". The hash types below use the same order for bytes
					// 31–32.
					textBoot_CipherTypes.Text += MyFAT[30].ToString("X2");
					textBoot_CipherTypes.Text += MyFAT[29].ToString("X2");

					textBoot_HashTypes.Text = "";
					textBoot_HashTypes.Text += MyFAT[32].ToString("X2");
					textBoot_HashTypes.Text += MyFAT[31].ToString("X2");

					textBoot_FatType.Text = MyFAT[33].ToString("X2");

					textBoot_MaxMasterKeyIndex.Text = MyFAT[34].ToString("X2");

					// Bytes 35 and 36 are shown as single characters, while bytes 33, 34 and 37
					// are shown as hex.
					textBoot_PlatformID.Text = "" + (char)MyFAT[35];

					textBoot_DeviceID.Text = "" + (char)MyFAT[36];

					textBoot_DeviceNUMBER.Text = MyFAT[37].ToString("X2");
                }

				// The return to normal RS485 mode is sent while the link is still at 115200,
				// before the port or converter is switched back. The 10 passed here, instead of
				// the earlier 1, is another argument to SendAuroraMessage.
				if (!IsOk_BurnInBootMode)
				{
					textCmdLog.Text += "\r\n- Switch to NORMAL mode... OK";
					Application.DoEvents();
					AuroraComm.TX_DataBuffer[0] = 0;
					AuroraComm.TXRX.SendAuroraMessage(MyAddr, AuroraComm.AuroraCommands.CHANGE_RS485_MODE, AuroraComm.TX_DataBuffer, true, 10);
				}

				if (radioUseAuroraConverter.Checked)
				{
					textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to NORMAL mode (TXB = 10 - baud = 19200 bps)... ";
					Application.DoEvents();

					// If the converter cannot be set back, the handler returns here without
					// sending the service-mode exit below.
					if (!AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL))
					{
						textCmdLog.Text += "FAILED!";
						return;
					}
					else
					{
						textCmdLog.Text += "OK";
					}
				}
				else
				{
					AuroraComm.AuroraPort.BaudRate = 19200;
					AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
					AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
				}
				
                // Service mode is ended last, once the link is back at 19200, and only when this
                // handler entered it.
                if (!IsOk_BurnInBootMode)
                {
                    textCmdLog.Text += "\r\n- Exit from service-mode... OK";
                    Application.DoEvents();
                    AuroraComm.SetValues.UnitServiceMode(MyAddr, StrSN, false);
                }
            }
        }

        /// <summary>
        /// Runs AuroraBoot.UpdateFW_MCU with the chosen file, the row's EXT_FLASH_ID, the converter
        /// choice and the backup-jump checkbox. It then shows the result and updates the device
        /// tree node MyNode and its children.
        /// </summary>
        private void butStartProgramming_Click(object sender, EventArgs e)
        {
			// This default is replaced by the update's result, except when the intercom search
			// returns 2 and the code jumps past the update.
			AuroraBoot.FwUpdateResult RetVal = new AuroraBoot.FwUpdateResult {};

			if ((char)MyMCU_Row["ID_char"] != 'C')
			{
				bool IsFoundNewIntercomNode;
				IsFoundNewIntercomNode = false;

				UInt16 RetValInterc;

				RetValInterc = AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(MyAddr, (char)MyMCU_Row["ID_char"], ref IsFoundNewIntercomNode);
				switch (RetValInterc)
				{
				case 0:	// NEW INT CARD FOUND
                    break;

				case 1: // OLD INT CARD FOUND (NEW FW DISABLED)
                    break;

				case 3:	// NEW INT CARD FOUND (NEW FW ENABLED ONLY)
					break;

				case 2:	// NEW INT CARD NOT FOUND
					RetVal.IsOk = false;
					RetVal.ResultStr = "ERROR - Cannot find INTERCOM node";
					// The jump skips the update, so the failure branch below marks the node as not
					// programmed and shows this message.
					goto GO_ON_HERE;
				}
			}

			RetVal = AuroraBoot.UpdateFW_MCU(labelFW_FilePath.Text, MyAddr, '-', "", (byte)MyMCU_Row["EXT_FLASH_ID"], radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, "NEW", false);

		GO_ON_HERE:
            if (RetVal.IsOk || RetVal.IsAborted)		// IF OPERATION IS COMPLETED OK  OR  IF OPRATION IS ABORTED -> SEARCH FOR DEVICES!
            {
                picProgrammingResult.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43; ;
                labelProgrammingResult.Text = "---> PROGRAMMING OK";
                labelProgrammingAdvice.Text = "Target device is correctly programmed.";

				// SHOW CONFIRMATION OF CORRECT PROGRAMMING
				if (MyNode.Nodes.Count > 0 && RetVal.IsOk)
				{
					// Polls command 97 up to 60 times, one second apart, and stops at the first
					// COMM_OK. DoEvents keeps the window repainting during the wait. If all 60
					// attempts fail, the tree nodes keep their earlier state.
					for (int att = 1; att <= 60; att++)
					{
						Thread.Sleep(1000);
						textCmdLog.Text += "\r\n- Verify APP. mode " + att.ToString() + "/" + "60... ";
						Application.DoEvents();

						if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 97, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
						{
							if (att < 60)
							{
								textCmdLog.Text += "WAIT";
							}
							else
							{
								textCmdLog.Text += "FAILED!";
							}
						}
						else
						{
							textCmdLog.Text += "OK";

							// TOGLIE L'ERRORE SULLA LISTA DEI DISPOSITIVI
							Workspace_Programming_Interface.TreeDevice MyDevice;

							MyDevice = (Workspace_Programming_Interface.TreeDevice)MyNode.Tag;
							// The version stored on the node comes from the loaded firmware file,
							// not from the device's reply.
							MyDevice.FwVersion = ACTUAL_FW_File.FAT_Fields.APP_FW_VERSION;		// AGGIORNA LA TAG CON LA VERSIONE PRESA A CAMPIONE
							MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.OK;
							MyNode.ImageIndex = 1;
							MyNode.SelectedImageIndex = 1;
							MyNode.ToolTipText = "MCU is ok!";
							// Only the first two children are checked: child 0 against
							// RX_Buffer[2] and child 1 against RX_Buffer[3], where 0 means
							// programmed. For example, reply bytes 0 and 5 mark the first child OK
							// and the second not programmed. Any other children are left
							// unchanged.
							for (int DevRow = 0; DevRow < MyNode.Nodes.Count; DevRow++)
							{
								if (DevRow < 2)
								{
									if (AuroraComm.RX_Buffer[2 + DevRow] == 0)
									{
										MyDevice = (Workspace_Programming_Interface.TreeDevice)MyNode.Nodes[DevRow].Tag;
										MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.OK;
										MyNode.Nodes[DevRow].ImageIndex = 1;
										MyNode.Nodes[DevRow].SelectedImageIndex = 1;
										MyNode.Nodes[DevRow].ToolTipText = "DSP is ok!";
									}
									else
									{
										MyDevice = (Workspace_Programming_Interface.TreeDevice)MyNode.Nodes[DevRow].Tag;
										MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.NOT_PROGRAMMED;
										MyNode.Nodes[DevRow].ImageIndex = 2;
										MyNode.Nodes[DevRow].SelectedImageIndex = 2;
										MyNode.Nodes[DevRow].ToolTipText = "DSP is not programmed!";
									}
								}
							}
							break;
						}
					}
				}
            }
            else					// IF OPERATION IS NOT COMPLETED OK
            {
                picProgrammingResult.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43; ;
                labelProgrammingResult.Text = "---> PROGRAMMING FAILED";
                labelProgrammingAdvice.Text = RetVal.ResultStr;

                // IF an error is raised AFTER the firmware file validation:
                // - device is not programmed
                // - device has not a valid communication with the converter
                if (!RetVal.IsAborted)
                {
                    // SET DEVICE NOT PROGRAMMED
                    Workspace_Programming_Interface.TreeDevice MyDevice;

                    // On failure the MCU node is marked not programmed, and the first two children
                    // are marked as having no connection without checking any reply bytes.
                    MyDevice = (Workspace_Programming_Interface.TreeDevice)MyNode.Tag;
                    MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.NOT_PROGRAMMED;
                    MyNode.ImageIndex = 2;
                    MyNode.SelectedImageIndex = 2;
                    MyNode.ToolTipText = "MCU is not programmed!";
                    for (int DevRow = 0; DevRow < MyNode.Nodes.Count; DevRow++)
                    {
                        if (DevRow < 2)
                        {
                            MyDevice = (Workspace_Programming_Interface.TreeDevice)MyNode.Nodes[DevRow].Tag;
                            MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.NO_CONNECTION;
                            MyNode.Nodes[DevRow].ImageIndex = 3;
                            MyNode.Nodes[DevRow].SelectedImageIndex = 3;
                            MyNode.Nodes[DevRow].ToolTipText = "No valid connection to DSP!";
                        }
                    }
                }
            }
        }
		
		/// <summary>
		/// Puts the target into boot state with command 240 and a five-byte payload. The parent
		/// form stays disabled while the call blocks, and it is re-enabled on every exit path.
		/// </summary>
		private void butJumpToBoot_Click(object sender, EventArgs e)
		{
			bool OpResult;
			OpResult = true;

			bool IsFoundNewIntercomNode;
			IsFoundNewIntercomNode = false;

			this.ParentForm.Enabled = false;

			if ((char)MyMCU_Row["ID_char"] != 'C')
			{
				UInt16 RetVal;

				RetVal = AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(MyAddr, (char)MyMCU_Row["ID_char"], ref IsFoundNewIntercomNode);
				switch (RetVal)
				{
				case 0:	// NEW INT CARD FOUND
					break;

				case 1: // OLD INT CARD FOUND (NEW FW DISABLED)
					break;

				case 3:	// NEW INT CARD FOUND (NEW FW ENABLED ONLY)
					break;

				case 2:	// NEW INT CARD NOT FOUND
					MessageBox.Show("Cannot find INTERCOM node!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.ParentForm.Enabled = true;
					return;
				}
			}

			// Only bytes 0–4 of the shared buffer are written, with values 1, 3, EXT_FLASH_ID, 67
			// and 0.
			AuroraComm.TX_DataBuffer[0] = 1;
			AuroraComm.TX_DataBuffer[1] = 3;
			AuroraComm.TX_DataBuffer[2] = (byte)MyMCU_Row["EXT_FLASH_ID"];
			AuroraComm.TX_DataBuffer[3] = (byte)67;
			AuroraComm.TX_DataBuffer[4] = 0;

			// The long timeout applies to this single exchange. It is set back to 300 right after
			// the send, whatever the outcome, and before any message box is shown.
			AuroraComm.PortConf.ChangeAuroraPortTimeout(60000);

			if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, (byte)240, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
			{
				OpResult = false;
			}
			AuroraComm.PortConf.ChangeAuroraPortTimeout(300);	

			if (!OpResult)
			{
				MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				MessageBox.Show("Device is now in boot-state!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			this.ParentForm.Enabled = true;
		}

		/// <summary>
		/// Stress loop: calls the FAT read handler every 2 seconds and counts attempts and the
		/// cycles where IsOk_ReadMyFAT is false afterwards. It ends only after 10 failures, which
		/// need not be consecutive. Successful reads only raise the attempt count.
		/// </summary>
		private void butReadMyFAT_Cycle_Click(object sender, EventArgs e)
		{
			int i = 0;
			int f = 0;

			do
			{
				butReadMyFAT_Click(null, null);
				Thread.Sleep(2000);
				i++;
				textReadMyFAT_Cycle_Attempts.Text = "Num = " + i.ToString();

				if (IsOk_ReadMyFAT == false)
				{
					f++;
				}
				textReadMyFAT_Cycle_Failures.Text = "Faults = " + f.ToString();
				Application.DoEvents();
			}
			while (f < 10);

		}

		private void gridMyFAT_Read_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, and base disposal runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
