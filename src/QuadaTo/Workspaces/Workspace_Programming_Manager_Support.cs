/*
 * Reads and writes the programming manager's persisted settings, probes units over the serial
 * link, and checks whether a firmware file is newer than what a unit reports. The two boot-mode
 * probes switch the link to programming mode at 115200 bps and always try to return it to normal
 * mode at 19200 bps, whether or not the bootloader answered. CheckFwVersionAlignment takes a
 * four-character version from the file and another from the unit, reached by a one-character
 * device id or "FLASH", and compares them. Every exchange reuses the shared TX_DataBuffer and
 * RX_Buffer, so each request must set every byte it depends on. The settings are stored as
 * strings, with "TRUE" and "FALSE" for the check boxes.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using CallaVio.Controls;

using RenviLin;
using RenviLin.Aurora;
using RenviLin.Registry;
using static RenviLin.Aurora.AuroraComm;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Programming_Manager	:	UserControl
	{
		#region PROGRAMMING SETTINGS DEFINITIONS

		/// <summary>
		/// Tells whether a unit answers at Addr, first in normal mode and then through its
		/// bootloader. A normal firmware read that succeeds returns true at once, and the link is
		/// never switched. Only when all retries fail does it move to programming speed and send a
		/// bootloader read. The result of that read is held in Answer, so the link is put back to
		/// normal before the method returns.
		/// </summary>
		public Boolean IsMainCommPresent(Byte Addr, Boolean UseAuroraConverter)
		{
			Boolean			Answer = false;
			Int32			Retries;

			// There are up to five attempts, with 5000 ms of sleep after each failure, including
			// the last. A unit that stays silent therefore costs about 25 s on the calling thread
			// before the boot probe starts.
			for(Retries = 0; Retries < 5; Retries++)
			{
				if(TXRX.SendAuroraMessage(Addr, AuroraCommands.FW_READING, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
				{
					return true;
				}

				Thread.Sleep(5000);
			}

			// Reached only when normal mode got no reply. The link goes to programming mode at
			// 115200 bps, either through the converter or by changing the local port directly.
			if(UseAuroraConverter)
			{
				if(AuroraConverter.SetConverter(132, AuroraPort.BaudRate, 115200, SerialModes.PROGRAMMING) == false)
				{
					// If the converter cannot be set, the method returns false at once and skips
					// the restore steps at its end.
					return false;
				}
			}

			else
			{
				// On the direct path the serial mode changes before the baud rate, and the status
				// label is refreshed so that it shows the new speed.
				PortConf.ChangeSerialMode(SerialModes.PROGRAMMING);

				AuroraPort.BaudRate = 115200;
				AuroraLog.StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
			}

			// A one-second pause separates the speed change from the first request sent at the new
			// rate.
			Thread.Sleep	(1000);

			// Byte 1 carries the flash id for the bootloader read. The partner probe puts
			// ExtFlashId here, and this probe of the unit itself uses 0.
			TX_DataBuffer[1] = 0;
			if(TXRX.SendAuroraMessage(Addr, AuroraCommands.BOOT_FW_READING, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
			{
				Answer = true;
			}

			// The restore runs on both outcomes. On the direct path it sets the baud rate first
			// and the mode second, the reverse of the switch above.
			if(UseAuroraConverter)
			{
				AuroraConverter.SetConverter(10, AuroraPort.BaudRate, 19200, SerialModes.NORMAL);
			}

			else
			{
				AuroraPort.BaudRate = 19200;
				PortConf.ChangeSerialMode(SerialModes.NORMAL);
				AuroraLog.StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
			}

			return Answer;
		}

		/// <summary>
		/// Checks whether a partner device behind the unit is in boot mode. It sends a mode-change
		/// request with byte 0 set to 1, switches the link to programming speed and sends a
		/// bootloader read carrying ExtFlashId. It then sends the mode change again with byte 0 set
		/// to 0 and restores 19200 bps. GetFwVersionFromUnit calls it when a partner reports no
		/// flash. The replies to both mode changes are ignored, and only the bootloader read
		/// decides the result.
		/// </summary>
		private Boolean IsPartnerDeviceInBootMode(Byte Addr, Boolean UseAuroraConverter, Byte ExtFlashId)
		{
			Boolean			Answer = false;

			// Byte 0 keeps the value 1 into the bootloader request below, because that request
			// sets only byte 1.
			TX_DataBuffer[0] = 1;
			TXRX.SendAuroraMessage(Addr, AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 1);

			if(UseAuroraConverter)
			{
				if(AuroraConverter.SetConverter(132, AuroraPort.BaudRate, 115200, SerialModes.PROGRAMMING) == false)
				{
					return false;
				}
			}

			else
			{
				PortConf.ChangeSerialMode(SerialModes.PROGRAMMING);

				AuroraPort.BaudRate = 115200;
				AuroraLog.StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
			}

			Thread.Sleep(1000);
			TX_DataBuffer[1] = ExtFlashId;
			if(TXRX.SendAuroraMessage(Addr, AuroraCommands.BOOT_FW_READING, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
			{
				Answer = true;
			}

			// This mode change goes out before the local port returns to 19200, so it is sent at
			// programming speed. Byte 1 still holds ExtFlashId.
			TX_DataBuffer[0] = 0;
			TXRX.SendAuroraMessage(Addr, AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 1);

			if(UseAuroraConverter)
			{
				AuroraConverter.SetConverter(10, AuroraPort.BaudRate, 19200, SerialModes.NORMAL);
			}

			else
			{
				AuroraPort.BaudRate = 19200;
				PortConf.ChangeSerialMode(SerialModes.NORMAL);
				AuroraLog.StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
			}

			return Answer;
		}

		/// <summary>
		/// Writes every option on the page to the Registry. Several event handlers call it after
		/// each change, so the stored state follows the controls. If none of the three address
		/// radios is checked, AddrRange is not written and keeps its earlier value.
		/// </summary>
		private void SaveWorkspaceSettings()
		{
			if(radioUseAuroraConverter.Checked)
			{
				Registry.Write("PROG_MANAGER.Communication", "UseAuroraConverter", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Communication", "UseAuroraConverter", "FALSE");
			}

			if(radioUseAllAddr.Checked)	
			{
				Registry.Write("PROG_MANAGER.Communication", "AddrRange", "ALL");
			}

			else if(radioUseSingleAddr.Checked)		
			{
				Registry.Write("PROG_MANAGER.Communication", "AddrRange", "SINGLE");
			}

			else if(radioUseRangeAddr.Checked)			
			{
				Registry.Write("PROG_MANAGER.Communication", "AddrRange", "RANGE");
			}

			// The address texts are stored exactly as typed. They are checked only by the Leave
			// and KeyPress handlers further down.
			Registry.Write("PROG_MANAGER.Communication", "SingleAddr_VALUE", textSingleAddr.Text);
			Registry.Write("PROG_MANAGER.Communication", "RangeAddr_MIN_VALUE", textRangeAddr_MIN.Text);
			Registry.Write("PROG_MANAGER.Communication", "RangeAddr_MAX_VALUE", textRangeAddr_MAX.Text);

			Registry.Write("PROG_MANAGER.Programming", "ProgFolderPath", ProgFolderPath);

			if(checkStopOnFail.Checked)		
			{
				Registry.Write("PROG_MANAGER.Programming", "StopOnUpdateFail", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "StopOnUpdateFail", "FALSE");
			}

			if(checkRestartFromLastFailedOperation.Checked)
			{
				Registry.Write("PROG_MANAGER.Programming", "RestartFromLastFail", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "RestartFromLastFail", "FALSE");
			}

			if(checkJumpFwBackup.Checked)	
			{
				Registry.Write("PROG_MANAGER.Programming", "JumpFwBackup", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "JumpFwBackup", "FALSE");
			}

			if(checkSaveReport.Checked)	
			{
				Registry.Write("PROG_MANAGER.Programming", "SaveUpdateReport", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "SaveUpdateReport", "FALSE");
			}

			if(checkUpdateIfFwIsLowerOrEqual.Checked)	
			{
				Registry.Write("PROG_MANAGER.Programming", "UpdateLowerEqual", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "UpdateLowerEqual", "FALSE");
			}

			if(checkExtFlashUpdate_ReloadPars.Checked)
			{
				Registry.Write("PROG_MANAGER.Programming", "ReloadExtFlashPars", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "ReloadExtFlashPars", "FALSE");
			}

			if(checkSafeUpdateMode.Checked)
			{
				Registry.Write("PROG_MANAGER.Programming", "SafeUpdateMode", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "SafeUpdateMode", "FALSE");
			}

			// This check box is stored under a key whose name is not the control's name.
			// LoadWorkspaceSettings reads the same key, so both methods must change together.
			if(checkProductionOptions_SkipLorlelioDevices.Checked)
			{
				Registry.Write("PROG_MANAGER.Programming", "PRODUCTION_SkipPowercomDevices", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "PRODUCTION_SkipPowercomDevices", "FALSE");
			}

			if(checkUseOldRestartCheck.Checked)
			{
				Registry.Write("PROG_MANAGER.Programming", "UseOldRestartCheck", "TRUE");
			}

			else
			{
				Registry.Write("PROG_MANAGER.Programming", "UseOldRestartCheck", "FALSE");
			}

			//Always save in Predefined mode
			Registry.Write("PROG_MANAGER.Programming", "ParsReloadPolicy", "Predefined");
		}

		/// <summary>
		/// Sets the controls from the Registry. This is the reverse of SaveWorkspaceSettings. Any
		/// stored value other than the exact string "FALSE" checks the box, so an unexpected string
		/// turns that option on. Most defaults are "FALSE", but ReloadExtFlashPars and
		/// SafeUpdateMode default to "TRUE".
		/// </summary>
		private void LoadWorkspaceSettings()
		{
			String		str;

			str = Registry.Read("PROG_MANAGER.Communication", "UseAuroraConverter", "FALSE");
			if(str == "FALSE")
			{
				radioUseAuroraConverter.Checked = false;
			}

			else
			{
				radioUseAuroraConverter.Checked = true;
			}

			// An AddrRange value that is not one of the three strings leaves the radios as the
			// designer set them.
			str = Registry.Read("PROG_MANAGER.Communication", "AddrRange", "ALL");
			if(str == "ALL")					radioUseAllAddr.Checked = true;
			else if(str == "SINGLE")			radioUseSingleAddr.Checked = true;
			else if(str == "RANGE")				radioUseRangeAddr.Checked = true;

			// Visibility is set from whichever radio ended up checked, so only the inputs that
			// apply to the chosen mode are shown.
			textSingleAddr.Visible = radioUseSingleAddr.Checked;
			textRangeAddr_MIN.Visible = radioUseRangeAddr.Checked;
			textRangeAddr_MAX.Visible = radioUseRangeAddr.Checked;

			str = Registry.Read("PROG_MANAGER.Communication", "SingleAddr_VALUE", "2");
			textSingleAddr.Text = str;

			str = Registry.Read("PROG_MANAGER.Communication", "RangeAddr_MIN_VALUE", "0");
			textRangeAddr_MIN.Text = str;

			// With no stored value, the range maximum defaults to MAX_AURORA_ADDRESS.
			str = Registry.Read("PROG_MANAGER.Communication", "RangeAddr_MAX_VALUE", (MAX_AURORA_ADDRESS).ToString());
			textRangeAddr_MAX.Text = str;

			// "---" marks a missing key. In that case ProgFolderPath keeps the value it already
			// had.
			str = Registry.Read("PROG_MANAGER.Programming", "ProgFolderPath", "---");
			if(str != "---")
			{
				ProgFolderPath = str;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "StopOnUpdateFail", "FALSE");
			if(str == "FALSE")		
			{
				checkStopOnFail.Checked = false;
			}

			else
			{
				checkStopOnFail.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "RestartFromLastFail", "FALSE");
			if(str == "FALSE")		
			{
				checkRestartFromLastFailedOperation.Checked = false;
			}

			else
			{
				checkRestartFromLastFailedOperation.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "JumpFwBackup", "FALSE");
			if(str == "FALSE")		
			{
				checkJumpFwBackup.Checked = false;
			}

			else
			{
				checkJumpFwBackup.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "SaveUpdateReport", "FALSE");
			if(str == "FALSE")		
			{
				checkSaveReport.Checked = false;
			}

			else
			{
				checkSaveReport.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "UpdateLowerEqual", "FALSE");
			if(str == "FALSE")		
			{
				checkUpdateIfFwIsLowerOrEqual.Checked = false;
			}

			else
			{
				checkUpdateIfFwIsLowerOrEqual.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "ReloadExtFlashPars", "TRUE");
			if(str == "FALSE")
			{
				checkExtFlashUpdate_ReloadPars.Checked = false;
			}

			else
			{
				checkExtFlashUpdate_ReloadPars.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "SafeUpdateMode", "TRUE");
			if(str == "FALSE")
			{
				checkSafeUpdateMode.Checked = false;
			}

			else
			{
				checkSafeUpdateMode.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "PRODUCTION_SkipPowercomDevices", "FALSE");
			if(str == "FALSE")
			{
				checkProductionOptions_SkipLorlelioDevices.Checked = false;
			}

			else
			{
				checkProductionOptions_SkipLorlelioDevices.Checked = true;
			}

			str = Registry.Read("PROG_MANAGER.Programming", "UseOldRestartCheck", "FALSE");
			if(str == "FALSE")
			{
				checkUseOldRestartCheck.Checked = false;
			}

			else
			{
				checkUseOldRestartCheck.Checked = true;
			}

			// The reload-policy combo is always reset to "Predefined", whatever is stored. If that
			// item is missing, FindStringExact returns -1 and the selection is cleared.
			comboParsReloadOptions.SelectedIndex = comboParsReloadOptions.FindStringExact("Predefined");
		}

		/// <summary>
		/// Saves the settings, then updates the reload-options group, but only at FACTORY access
		/// level. The group is shown when IsSupported_GS_NewManagement is true and the
		/// external-flash reload box is checked. At any other access level its visibility is left
		/// unchanged.
		/// </summary>
		private void checkProgSettings_Click(Object sender, EventArgs e)
		{
			SaveWorkspaceSettings();

			if(AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
			{
				if((IsSupported_GS_NewManagement == true) && (checkExtFlashUpdate_ReloadPars.Checked == true))
				{
					groupParsReloadOptions.Visible = true;
				}

				else
				{
					groupParsReloadOptions.Visible = false;
				}
			}
		}

		#endregion

		#region CHECK OFFLINE UNIT AND FW VERSION ALIGNMENT DEFINITIONS

		// Request and reply byte positions and selectors of the version reads below. The values
		// are those AuroraBoot.CheckFwVersionAlignment sends for the same targets: DSP a/b read
		// variable 110/28 with command 130 (version big-endian in reply bytes 2-3); the power
		// stages read the partner area (116) with [0] stage 0-2, [1] 0 then 1 and the word
		// count 1 then 26 big-endian in [2..3], presence in reply byte 2, version from byte 2.
		// The EXTnn ids are the numbers their names carry.
		private enum FlashIDs : byte		{ BL_FLASH = 28, MAIN_FLASH = 110, EXT11_FLASH = 11, EXT12_FLASH = 12, EXT13_FLASH = 13, EXT100_FLASH = 100 }
		private enum COMMON_Values : byte	{ EXT_FLASH_ID = 0 }
		private enum AppControl : byte		{ VERSION_H = 2, VERSION_L = 3 }
		private enum BootloaderControl : byte	{ BOOT_VERSION_H = 2, BOOT_VERSION_L = 3 }
		/// <summary>
		/// SELECTED_FW_MOD and the two DCC_REG_POS values index request bytes, while FLASH_PRESENCE
		/// indexes a reply byte. That is why FLASH_PRESENCE can share the value 2 with
		/// DCC_REG_POS_H.
		/// </summary>
		private enum DCC_Values : byte		{ SELECTED_FW_MOD = 1, DCC_REG_POS_H = 2, DCC_REG_POS_L = 3, FLASH_PRESENCE = 2 }
		private enum OpMode : byte			{ WRITE = 0, READ = 1 }
		/// <summary>
		/// These register positions are split into high and low request bytes. For example, 26
		/// gives 0x00 and 0x1A.
		/// </summary>
		private enum DCC_Registers : ushort	{ SACRIFICE_RESERVED = 1, FW_MILESTONE = 26 }
		private enum DCC_Start_Data : byte	{ FW_MILESTONE = 2 }

		/// <summary>
		/// The SELECT values go into request byte 0 to choose one of three power stages.
		/// </summary>
		private static class FirmwareID
		{
			public enum SELECT : byte		{ PowerStage1 = 0, PowerStage2 = 1, PowerStage3 = 2 }
		}

		// Flags read (67): reply byte 2 holds the length of the digital-status block; a board
		// whose power stage is off line answers with the high-power rev. C length.
		private enum RS_Position : byte		{ LENGTH = 2 }
		private enum LenLimits : byte		{ DigitalStatusHighPowerRevC = 0xFF }

		/// <summary>
		/// Returns true only when the flags read succeeds and reply byte 2 equals 0xFF. A failed
		/// exchange also returns false, so false does not show that the stage answered.
		/// </summary>
		public Boolean IsPowercomOffLine(Byte MyAddr)
		{
			if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.FLAGS_READING, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
			{
				if(RX_Buffer[(Byte)(RS_Position.LENGTH)] == (Byte)(LenLimits.DigitalStatusHighPowerRevC))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Compares the version in MyFile with the one the unit reports. The unit strings "----",
		/// "ABS." and "BOOT" return early with their own results, and the numeric fields are left
		/// unset. Otherwise characters 2 to 4 of each string are read as hexadecimal; the first
		/// character is not compared. For example, file "A123" against unit "A11F" gives 0x123 =
		/// 291 against 0x11F = 287, so the result is NEW_FW_IS_UPPER.
		/// </summary>
		public FwVersionCheck CheckFwVersionAlignment(FileInfo MyFile, Byte MyAddr, String DeviceIdStr, Boolean IsNewIntercomNode)
		{
			FwVersionCheck			FwCheck = new FwVersionCheck();

			FwCheck.NEW_Version = GetFwVersionFromFileFAT(MyFile);
			FwCheck.ACT_Version = GetFwVersionFromUnit(MyAddr, DeviceIdStr, IsNewIntercomNode);

			if(FwCheck.ACT_Version == "----")
			{
				FwCheck.Result = FwVersionCheckResults.ACT_FW_NONE;
				return FwCheck;
			}

			else if(FwCheck.ACT_Version == "ABS.")
			{
				FwCheck.Result = FwVersionCheckResults.ACT_FW_ABS;
				return FwCheck;
			}

			else if(FwCheck.ACT_Version == "BOOT")
			{
				FwCheck.Result = FwVersionCheckResults.ACT_FW_BOOT;
				return FwCheck;
			}

			// This preset stays in place if either string is shorter than four characters or not
			// hexadecimal, because the catch block does nothing. A file that could not be read
			// yields "0000", which parses to 0, so the result is LOWER, or EQUAL if the unit also
			// reports 000.
			FwCheck.Result = FwVersionCheckResults.NEW_FW_IS_UPPER;
			try
			{
				Char[] c = FwCheck.NEW_Version.ToCharArray();
				// Adding "" makes each Char a string, so the three digits are joined rather than
				// added as numbers.
				String str = c[1] + "" + c[2] + "" + c[3];
				FwCheck.NEW_Version_Numeric = Convert.ToUInt16(str, 16);

				c = FwCheck.ACT_Version.ToCharArray();
				str = c[1] + "" + c[2] + "" + c[3];
				FwCheck.ACT_Version_Numeric = Convert.ToUInt16(str, 16);

				if(FwCheck.NEW_Version_Numeric > FwCheck.ACT_Version_Numeric)
				{
					FwCheck.Result = FwVersionCheckResults.NEW_FW_IS_UPPER;
				}

				else if(FwCheck.NEW_Version_Numeric < FwCheck.ACT_Version_Numeric)
				{
					FwCheck.Result = FwVersionCheckResults.NEW_FW_IS_LOWER;
				}

				else
				{
					FwCheck.Result = FwVersionCheckResults.NEW_FW_IS_EQUAL;
				}
			}

			catch
			{
			}

			return FwCheck;
		}

		/// <summary>
		/// Returns "0000" unless the extension contains "ben", "BEN", "bin" or "BIN" and the file
		/// is at least 512 bytes long. Contains matches parts of a name, so ".bins" also passes,
		/// while mixed case such as ".Bin" does not. Bytes 34 to 37 become one character each. A
		/// read error keeps "0000".
		/// </summary>
		private String GetFwVersionFromFileFAT(FileInfo MyFile)
		{
			String			FwVersion = "0000";
			Byte[]			Buffer;
			Int32			k;

			if(MyFile.Extension.Contains("ben") || MyFile.Extension.Contains("BEN") || MyFile.Extension.Contains("bin") || MyFile.Extension.Contains("BIN"))
			{
				try
				{
					Buffer = File.ReadAllBytes(MyFile.FullName);
					if(Buffer.Length >= 512)
					{
						FwVersion = "";

						for(k = 0; k < 4; k++)
						{
							FwVersion = FwVersion + (Char)(Buffer[34 + k]);
						}
					}
				}

				catch
				{
				}
			}

			return FwVersion;
		}

		/// <summary>
		/// Gets the version text from the unit. Single-character ids choose the read path, "FLASH"
		/// reads the external flash, and anything else returns "----". "----" also means the first
		/// exchange got no reply. "BOOT" and "ABS." come from the boot checks below.
		/// </summary>
		private String GetFwVersionFromUnit(Byte MyAddr, String DeviceIdStr, Boolean IsNewIntercomNode)
		{
			String			FwVersion = "----";
			Byte			ExtFlashId, i;
			UInt16			Pos;

			if(DeviceIdStr.Length == 1)
			{
				Char[] HexId = DeviceIdStr.ToCharArray();
				switch(HexId[0])
				{
					// Sends a sub-firmware read with byte 0 set to 2 and takes four reply bytes
					// starting at byte 2 as characters.
					case 'C':
						TX_DataBuffer[0] = 2;
						if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.SUB_FW_READING, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							FwVersion = "";

							for(i = 0; i < 4; i++)
							{
								FwVersion = FwVersion + (Char)(RX_Buffer[2 + i]);
							}
						}
						break;

					// This is a two-step read of the partner area. The first request, using WRITE
					// and register 1, only fetches the presence byte. If presence is nonzero, a
					// READ of register 26 returns the version at reply bytes 2 to 5. If presence
					// is zero, the bootloader is probed with ExtFlashId instead. New intercom
					// nodes use selector 100 and flash id 100, and other units use stage 0 with id
					// 11.
					case 'D':
						if(IsNewIntercomNode)
						{
							TX_DataBuffer[0] = 100;
							ExtFlashId = (Byte)(FlashIDs.EXT100_FLASH);
						}

						else
						{
							TX_DataBuffer[0] = (Byte)(FirmwareID.SELECT.PowerStage1);
							ExtFlashId = (Byte)(FlashIDs.EXT11_FLASH);
						}

						TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.WRITE;
						Pos = (UInt16)(DCC_Registers.SACRIFICE_RESERVED);
						// Register 1 gives bytes 0x00 and 0x01.
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
						if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							Byte Presence = RX_Buffer[(Byte)DCC_Values.FLASH_PRESENCE];
							if(Presence != 0)
							{
								TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.READ;
								Pos = (UInt16)(DCC_Registers.FW_MILESTONE);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
								if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
								{
									FwVersion = "";

									for(i = 0; i < 4; i++)
									{
										FwVersion = FwVersion + (Char)(RX_Buffer[(Byte)(DCC_Start_Data.FW_MILESTONE) + i]);
									}
								}
							}

							else
							{
								if(IsPartnerDeviceInBootMode(MyAddr, radioUseAuroraConverter.Checked, ExtFlashId))
								{
									FwVersion = "BOOT";
								}

								else
								{
									FwVersion = "ABS.";
								}
							}
						}
						break;

					// This branch follows the same steps as the 'D' branch, with stage selector 1
					// and flash id 12 when the unit is not a new intercom node.
					case 'E':
						if(IsNewIntercomNode)
						{
							TX_DataBuffer[0] = 100;
							ExtFlashId = (Byte)(FlashIDs.EXT100_FLASH);
						}

						else
						{
							TX_DataBuffer[0] = (Byte)(FirmwareID.SELECT.PowerStage2);
							ExtFlashId = (Byte)(FlashIDs.EXT12_FLASH);
						}

						TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.WRITE;
						Pos = (UInt16)(DCC_Registers.SACRIFICE_RESERVED);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
						if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							Byte Presence = RX_Buffer[(Byte)DCC_Values.FLASH_PRESENCE];
							if(Presence != 0)
							{
								TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.READ;
								Pos = (UInt16)(DCC_Registers.FW_MILESTONE);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
								if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
								{
									FwVersion = "";

									for(i = 0; i < 4; i++)
									{
										FwVersion = FwVersion + (Char)(RX_Buffer[(Byte)(DCC_Start_Data.FW_MILESTONE) + i]);
									}
								}
							}

							else
							{
								if(IsPartnerDeviceInBootMode(MyAddr, radioUseAuroraConverter.Checked, ExtFlashId))
								{
									FwVersion = "BOOT";
								}

								else
								{
									FwVersion = "ABS.";
								}
							}
						}
						break;

					// This branch follows the same steps as the 'D' branch, with stage selector 2
					// and flash id 13 when the unit is not a new intercom node.
					case 'F':
						if(IsNewIntercomNode)
						{
							TX_DataBuffer[0] = 100;
							ExtFlashId = (Byte)(FlashIDs.EXT100_FLASH);
						}

						else
						{
							TX_DataBuffer[0] = (Byte)(FirmwareID.SELECT.PowerStage3);
							ExtFlashId = (Byte)(FlashIDs.EXT13_FLASH);
						}

						TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.WRITE;
						Pos = (UInt16)(DCC_Registers.SACRIFICE_RESERVED);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
						if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							Byte Presence = RX_Buffer[(Byte)DCC_Values.FLASH_PRESENCE];
							if(Presence != 0)
							{
								TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.READ;
								Pos = (UInt16)(DCC_Registers.FW_MILESTONE);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
								if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
								{
									FwVersion = "";

									for(i = 0; i < 4; i++)
									{
										FwVersion = FwVersion + (Char)(RX_Buffer[(Byte)(DCC_Start_Data.FW_MILESTONE) + i]);
									}
								}
							}

							else
							{
								if(IsPartnerDeviceInBootMode(MyAddr, radioUseAuroraConverter.Checked, ExtFlashId))
								{
									FwVersion = "BOOT";
								}

								else
								{
									FwVersion = "ABS.";
								}
							}
						}
						break;

					// Command 130 with byte 0 set to 110 returns the version big-endian in reply
					// bytes 2 and 3, which are formatted as four uppercase hex digits. For
					// example, 0xA1 and 0x23 give "A123". Since X4 always pads to four characters,
					// c[0] exists, and any leading digit other than 'A' is reported as "BOOT".
					case 'A':
						TX_DataBuffer[(Byte)COMMON_Values.EXT_FLASH_ID] = (Byte)FlashIDs.MAIN_FLASH;
						if(TXRX.SendAuroraMessage(MyAddr, 130, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							UInt16		V;

							V = RX_Buffer[(Byte)AppControl.VERSION_H];
							V <<= 8;
							V |= RX_Buffer[(Byte)AppControl.VERSION_L];
							FwVersion = V.ToString("X4");

							Char[] c = FwVersion.ToCharArray();
							if(c[0] != 'A')
							{
								FwVersion = "BOOT";
							}
						}
						break;

					// This branch works like the 'A' branch but with byte 0 set to 28, and it
					// expects a leading 'B'. For example, reply bytes 0x0B and 0x12 give "0B12",
					// which becomes "BOOT".
					case 'B':
						TX_DataBuffer[(Byte)COMMON_Values.EXT_FLASH_ID] = (Byte)FlashIDs.BL_FLASH;
						if(TXRX.SendAuroraMessage(MyAddr, 130, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							UInt16		V;

							V = RX_Buffer[(Byte)BootloaderControl.BOOT_VERSION_H];
							V <<= 8;
							V |= RX_Buffer[(Byte)BootloaderControl.BOOT_VERSION_L];
							FwVersion = V.ToString("X4");

							Char[] c = FwVersion.ToCharArray();
							if(c[0] != 'B')
							{
								FwVersion = "BOOT";
							}
						}
						break;

					// Any other single character takes the selector-100 path, whatever the value
					// of IsNewIntercomNode.
					default:
						TX_DataBuffer[0] = 100;
						ExtFlashId = (Byte)(FlashIDs.EXT100_FLASH);
						TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.WRITE;
						Pos = (UInt16)(DCC_Registers.SACRIFICE_RESERVED);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
						TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
						if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
						{
							Byte Presence = RX_Buffer[(Byte)DCC_Values.FLASH_PRESENCE];
							if(Presence != 0)
							{
								TX_DataBuffer[(Byte)DCC_Values.SELECTED_FW_MOD] = (Byte)OpMode.READ;
								Pos = (UInt16)(DCC_Registers.FW_MILESTONE);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_H] = (Byte)(Pos >> 8);
								TX_DataBuffer[(Byte)DCC_Values.DCC_REG_POS_L] = (Byte)Pos;
								if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PARTNER_DEVICES_AREA, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
								{
									FwVersion = "";

									for(i = 0; i < 4; i++)
									{
										FwVersion = FwVersion + (Char)(RX_Buffer[(Byte)(DCC_Start_Data.FW_MILESTONE) + i]);
									}
								}
							}

							else
							{
								if(IsPartnerDeviceInBootMode(MyAddr, radioUseAuroraConverter.Checked, ExtFlashId))
								{
									FwVersion = "BOOT";
								}

								else
								{
									FwVersion = "ABS.";
								}
							}
						}
						break;
				}

				return FwVersion;
			}

			// Reads the external flash version with byte 0 set to 0, taking reply bytes 2 to 5 as
			// characters.
			if(DeviceIdStr == "FLASH")
			{
				TX_DataBuffer[0] = 0;
				if(TXRX.SendAuroraMessage(MyAddr, AuroraCommands.EXT_FLASH_VER_ID_READ, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK)
				{
					FwVersion = "";

					for(i = 0; i < 4; i++)
					{
						FwVersion = FwVersion + (Char)(RX_Buffer[2 + i]);
					}
				}
			}

			return FwVersion;
		}

		#endregion

		#region MISCELLANEOUS GUI EVENTS DEFINITION

		/// <summary>
		/// Cleans up the text by parsing and reformatting it, so "007" becomes "7". Empty, negative
		/// or non-numeric text, or a value above 4294967295, is replaced with "1".
		/// </summary>
		private void textUInt32_Value_Leave(Object sender, EventArgs e)
		{
			TextBox 	TB = (TextBox)(sender);

			try
			{
				UInt32		Value;

				Value = Convert.ToUInt32(TB.Text);
				TB.Text = Value.ToString();
			}

			catch
			{
				TB.Text = "1";
			}
		}

		/// <summary>
		/// Applies the same cleanup when Enter (character 13) is pressed. e.Handled is not set, so
		/// the key is still passed on.
		/// </summary>
		private void textUInt32_Value_KeyPress(Object sender, KeyPressEventArgs e)
		{
			TextBox 	TB = (TextBox)(sender);

			if(e.KeyChar == (Char)13)
			{
				try
				{
					UInt32		Value;

					Value = Convert.ToUInt32(TB.Text);
					TB.Text = Value.ToString();
				}

				catch
				{
					TB.Text = "1";
				}
			}
		}

		/// <summary>
		/// Works on whichever TextBox raised the event and limits it to a byte: "300" overflows and
		/// becomes "1". It saves the settings after every leave.
		/// </summary>
		private void textSingleAddr_Leave(Object sender, EventArgs e)
		{
			TextBox 	TB = (TextBox)(sender);

			try
			{
				Byte		Value;

				Value = Convert.ToByte(TB.Text);
				TB.Text = Value.ToString();

			}

			catch
			{
				TB.Text = "1";
			}

			SaveWorkspaceSettings();
		}

		/// <summary>
		/// On Enter it cleans up the sender's text, then keeps the range in order by lowering the
		/// minimum to the maximum. For example, a minimum of 50 with a maximum of 20 becomes 20. It
		/// then saves the settings.
		/// </summary>
		private void textSingleAddr_KeyPress(Object sender, KeyPressEventArgs e)
		{
			TextBox 	TB = (TextBox)(sender);

			if(e.KeyChar == (Char)13)
			{
				try
				{
					Byte		Value;

					Value = Convert.ToByte(TB.Text);
					TB.Text = Value.ToString();
				}

				catch
				{
					TB.Text = "1";
				}

				Byte MinValue = Convert.ToByte(textRangeAddr_MIN.Text);
				Byte MaxValue = Convert.ToByte(textRangeAddr_MAX.Text);

				if(MinValue > MaxValue)
				{
					MinValue = MaxValue;
					textRangeAddr_MIN.Text = MinValue.ToString();
				}

				SaveWorkspaceSettings();
			}
		}

		/// <summary>
		/// Saves first, then shows only the address inputs that match the new radio choice.
		/// </summary>
		private void radioAddrRangeSelection_Click(Object sender, EventArgs e)
		{
			SaveWorkspaceSettings();

			textSingleAddr.Visible = radioUseSingleAddr.Checked;
			textRangeAddr_MIN.Visible = radioUseRangeAddr.Checked;
			textRangeAddr_MAX.Visible = radioUseRangeAddr.Checked;
		}

		/// <summary>
		/// Each tick flips ButBlink. On alternate ticks a single button is lit green: the refresh
		/// button if picApusAbsent is visible, otherwise the file button if picProgFilesAbsent is
		/// visible. On the other ticks both buttons are grey.
		/// </summary>
		private void timerButBlink_Tick(Object sender, EventArgs e)
		{
			if(ButBlink)
			{
				butRefresh_APU_List.BackColor = Color.Gainsboro;
				butSelectProgFiles.BackColor = Color.Gainsboro;

				ButBlink = false;
			}

			else
			{
				if(picApusAbsent.Visible)
				{
					butRefresh_APU_List.BackColor = Color.LightGreen;
					butSelectProgFiles.BackColor = Color.Gainsboro;
				}

				else if(picProgFilesAbsent.Visible)
				{
					butRefresh_APU_List.BackColor = Color.Gainsboro;
					butSelectProgFiles.BackColor = Color.LightGreen;
				}

				else
				{
					butRefresh_APU_List.BackColor = Color.Gainsboro;
					butSelectProgFiles.BackColor = Color.Gainsboro;
				}

				ButBlink = true;
			}

			// Both counters count ticks and stop at Int32.MaxValue instead of wrapping to a
			// negative value.
			if(UnitRestartCounter < Int32.MaxValue)
			{
				UnitRestartCounter++;
			}

			if(EndDelayCounter < Int32.MaxValue)
			{
				EndDelayCounter++;
			}
		}

		#endregion
	}
}
