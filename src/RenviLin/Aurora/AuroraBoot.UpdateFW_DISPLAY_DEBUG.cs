/*
 * Updates a display unit's firmware over the Aurora serial link. UpdateFW_DISPLAY_DEBUG checks the
 * unit id and the file, and can hand off to UpdateFW_MCU_OLD. Otherwise it reads the serial
 * number, puts the unit in service mode and the line in fast mode, and requests boot mode before
 * calling ProgramDisplayDebugFlash. Afterwards it restores normal mode and may run a version
 * check. ProgramDisplayDebugFlash optionally backs up, erases sixteen 64 KiB sectors of external
 * flash, sends the file in STD_MSG_NUM-byte blocks of 128-byte chunks, then starts internal
 * programming and turns its reply code into a message. Both methods share the static
 * AuroraComm.TX_DataBuffer, RX_Buffer and port timeout, and they report through one
 * FwUpdateResult.
 */
namespace RenviLin.Aurora
{
	using System;
	using System.IO;
	using System.Threading;
	using System.Windows.Forms;
	using QuadaTo.UtilityClasses.LabelTranslation;
	using static AuroraLog;

	internal static partial class AuroraBoot
	{
		/// <summary>
		/// Returns a result whose IsOk stays false unless the internal-programming reply is 0 or
		/// the later version check finds the unit's firmware equal to the file. Every failure sets
		/// ResultStr to a translated label.
		/// </summary>
		public static AuroraBoot.FwUpdateResult UpdateFW_DISPLAY_DEBUG(string FW_DISPLAY_DEBUG_FilePath, byte UNIT_DISPLAY_DEBUG_Address, char UNIT_DISPLAY_DEBUG_ModelChar, string UNIT_DISPLAY_DEBUG_DeviceIdString, byte UNIT_DISPLAY_DEBUG_UnitId, bool UNIT_DISPLAY_DEBUG_UseConfigurableConverter, bool UNIT_DISPLAY_DEBUG_UseWaitForm, bool UNIT_DISPLAY_DEBUG_JumpFwBackup, string UNIT_DISPLAY_DEBUG_ProgMethodString)
		{
			bool shortSerialNumber = false;
			byte[] firmware;
			bool checkVersion = false;
			float paramValue;
			byte[] valueBytes;
			AuroraBoot.FwUpdateResult fwUpdateResult = new AuroraBoot.FwUpdateResult();
			// Only unit id 11 is accepted. For any other id, say 7, the id is formatted into the
			// UpdateFunctionHasToBeUsedForDisplayX text.
			if (UNIT_DISPLAY_DEBUG_UnitId != 11)
			{
				string updateFunctionHasToBeUsedForDisplayX = TranslateLabel.GetStringFromName("UpdateFunctionHasToBeUsedForDisplayX");
				fwUpdateResult.ResultStr = string.Format(updateFunctionHasToBeUsedForDisplayX, UNIT_DISPLAY_DEBUG_UnitId.ToString());
				return fwUpdateResult;
			}
			// The "OLD" method delegates the whole update, so the model char and device id are not
			// used on that path.
			if (UNIT_DISPLAY_DEBUG_ProgMethodString == "OLD")
			{
				return AuroraBoot.UpdateFW_MCU_OLD(FW_DISPLAY_DEBUG_FilePath, UNIT_DISPLAY_DEBUG_Address, UNIT_DISPLAY_DEBUG_UnitId, UNIT_DISPLAY_DEBUG_UseConfigurableConverter, UNIT_DISPLAY_DEBUG_UseWaitForm, UNIT_DISPLAY_DEBUG_JumpFwBackup);
			}
			FileInfo fileInfo = new FileInfo(FW_DISPLAY_DEBUG_FilePath);
			if (!fileInfo.Exists)
			{
				fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("FWFileDoesNotExist");
				return fwUpdateResult;
			}
			// Any exception from reading the file is reported the same way, as CannotLoadFWFile.
			try
			{
				firmware = File.ReadAllBytes(FW_DISPLAY_DEBUG_FilePath);
			}
			catch
			{
				fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("CannotLoadFWFile");
				return fwUpdateResult;
			}
			if (UNIT_DISPLAY_DEBUG_UseWaitForm)
			{
				// The bar maximum is one step per whole block plus 3. For a file of 2.5 ×
				// STD_MSG_NUM bytes this gives 2 + 3 = 5, and ProgramDisplayDebugFlash reaches 2
				// steps before the blocks plus 3 blocks = 5.
				WaitForm.DisplayWaitPanel(0, (firmware.Length / AuroraBoot.STD_MSG_NUM + 3), 0, string.Concat(TranslateLabel.GetStringFromName("ProgrammingMicrocontroller"), "\r\n"));
			}
			WaitForm.InsertAdviceTextLine(string.Concat("1. ", TranslateLabel.GetStringFromName("SetSerialLineInFastMode")));
			Application.DoEvents();
			// An empty string means the serial number could not be read. The wait form is hidden
			// here because it may already be showing.
			string serialNumber = AuroraComm.GetValues.RequestInverterStringData(UNIT_DISPLAY_DEBUG_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
			if (serialNumber == "")
			{
				WaitForm.Hide();
				fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("CannotReadUnitSN");
				return fwUpdateResult;
			}
			// A serial number of six or more characters enables service mode. A shorter one sets
			// shortSerialNumber, which skips service mode, passes false to SetComm_FAST_MODE and
			// SetComm_NORMAL_MODE, and skips leaving service mode at the end.
			if (serialNumber.Length >= 6)
			{
				Application.DoEvents();
				if (!AuroraComm.SetValues.UnitServiceMode(UNIT_DISPLAY_DEBUG_Address, serialNumber, true))
				{
					WaitForm.Hide();
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
					return fwUpdateResult;
				}
				// Only for device id "F" with model 'y', two message-118 writes are sent, with
				// parameter 48 and then 53, each carrying -1. Their replies are not checked.
				if (UNIT_DISPLAY_DEBUG_DeviceIdString == "F" && UNIT_DISPLAY_DEBUG_ModelChar == 'y')
				{
					AuroraComm.TX_DataBuffer[0] = 3;
					AuroraComm.TX_DataBuffer[1] = 48;
					paramValue = -1f;
					// The float's bytes are written in reverse into indices 2 to 5. On a
					// little-endian host this puts the most significant byte first.
					valueBytes = BitConverter.GetBytes(paramValue);
					AuroraComm.TX_DataBuffer[5] = valueBytes[0];
					AuroraComm.TX_DataBuffer[4] = valueBytes[1];
					AuroraComm.TX_DataBuffer[3] = valueBytes[2];
					AuroraComm.TX_DataBuffer[2] = valueBytes[3];
					AuroraComm.TXRX.SendAuroraMessage(UNIT_DISPLAY_DEBUG_Address, 118, AuroraComm.TX_DataBuffer, true, 3);
					AuroraComm.TX_DataBuffer[0] = 3;
					AuroraComm.TX_DataBuffer[1] = 53;
					paramValue = -1f;
					valueBytes = BitConverter.GetBytes(paramValue);
					AuroraComm.TX_DataBuffer[5] = valueBytes[0];
					AuroraComm.TX_DataBuffer[4] = valueBytes[1];
					AuroraComm.TX_DataBuffer[3] = valueBytes[2];
					AuroraComm.TX_DataBuffer[2] = valueBytes[3];
					AuroraComm.TXRX.SendAuroraMessage(UNIT_DISPLAY_DEBUG_Address, 118, AuroraComm.TX_DataBuffer, true, 3);
				}
			}
			else
			{
				shortSerialNumber = true;
			}
			if (serialNumber.Length >= 6)
			{
				// If fast mode fails after service mode was set, service mode is cleared before
				// returning.
				if (!AuroraBoot.SetComm_FAST_MODE(UNIT_DISPLAY_DEBUG_Address, serialNumber, true, UNIT_DISPLAY_DEBUG_UseConfigurableConverter, true))
				{
					AuroraComm.SetValues.UnitServiceMode(UNIT_DISPLAY_DEBUG_Address, serialNumber, false);
					WaitForm.Hide();
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
					return fwUpdateResult;
				}
			}
			else if (!AuroraBoot.SetComm_FAST_MODE(UNIT_DISPLAY_DEBUG_Address, serialNumber, false, UNIT_DISPLAY_DEBUG_UseConfigurableConverter, true))
			{
				WaitForm.Hide();
				fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
				return fwUpdateResult;
			}
			WaitForm.InsertAdviceTextLine(TranslateLabel.GetStringFromName("SetDisplayInBootMode"));
			Application.DoEvents();
			AuroraComm.TX_DataBuffer[0] = 1;
			AuroraComm.TX_DataBuffer[1] = 3;
			AuroraComm.TX_DataBuffer[2] = UNIT_DISPLAY_DEBUG_UnitId;
			// The 60 s timeout covers the wait for the boot-mode reply. Both branches put it back
			// to 300 ms so later messages use the short timeout.
			AuroraComm.PortConf.ChangeAuroraPortTimeout(60000);
			if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DISPLAY_DEBUG_Address, 240, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
			{
				AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
				// This failure does not return. It falls through so the line and unit are still
				// put back into normal mode, and checkVersion stays false.
				fwUpdateResult.ResultStr = string.Concat(TranslateLabel.GetStringFromName("CommunicationTimeout"), " ", TranslateLabel.GetStringFromName("SetBootMode"));
			}
			else
			{
				AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
				// checkVersion becomes true only when the start-internal-programming message gets
				// no COMM_OK reply.
				checkVersion = AuroraBoot.ProgramDisplayDebugFlash(UNIT_DISPLAY_DEBUG_Address, UNIT_DISPLAY_DEBUG_UnitId, UNIT_DISPLAY_DEBUG_JumpFwBackup, firmware, fwUpdateResult);
			}
			WaitForm.InsertAdviceTextLine(TranslateLabel.GetStringFromName("End"));
			// Teardown reverses the setup: the line goes back to normal mode first, then service
			// mode is cleared.
			if (!shortSerialNumber)
			{
				AuroraBoot.SetComm_NORMAL_MODE(UNIT_DISPLAY_DEBUG_Address, serialNumber, true, UNIT_DISPLAY_DEBUG_UseConfigurableConverter, true);
			}
			else
			{
				AuroraBoot.SetComm_NORMAL_MODE(UNIT_DISPLAY_DEBUG_Address, serialNumber, false, UNIT_DISPLAY_DEBUG_UseConfigurableConverter, true);
			}
			if (!shortSerialNumber)
			{
				Application.DoEvents();
				AuroraComm.SetValues.UnitServiceMode(UNIT_DISPLAY_DEBUG_Address, serialNumber, false);
			}
			if (checkVersion)
			{
				fileInfo = new FileInfo(FW_DISPLAY_DEBUG_FilePath);
				// The file is read again only to compare its version with what the unit reports
				// after programming.
				AuroraBoot.FwVersionCheck fwVersionCheck = AuroraBoot.CheckFwVersionAlignment(fileInfo, UNIT_DISPLAY_DEBUG_Address, UNIT_DISPLAY_DEBUG_DeviceIdString);
				switch (fwVersionCheck.Result)
				{
					// Any result other than equal is reported as a timeout during internal
					// programming. Results not listed leave fwUpdateResult unchanged.
					case AuroraBoot.FwVersionCheckResults.NEW_FW_IS_LOWER:
					case AuroraBoot.FwVersionCheckResults.ACT_FW_NONE:
					case AuroraBoot.FwVersionCheckResults.ACT_FW_ABS:
					case AuroraBoot.FwVersionCheckResults.ACT_FW_BOOT:
					case AuroraBoot.FwVersionCheckResults.NEW_FW_IS_UPPER:
					{
						fwUpdateResult.ResultStr = string.Concat(TranslateLabel.GetStringFromName("CommunicationTimeout"), " ", TranslateLabel.GetStringFromName("InternalProgramming"));
						break;
					}
					case AuroraBoot.FwVersionCheckResults.NEW_FW_IS_EQUAL:
					{
						fwUpdateResult.IsOk = true;
						break;
					}
				}
			}
			WaitForm.Hide();
			return fwUpdateResult;
		}

		/// <summary>
		/// Reports progress on the wait form through a local counter that continues from the bar
		/// set up by the caller. Returns true only when the start-internal-programming message gets
		/// no COMM_OK reply, which tells the caller to verify by version. Every other exit returns
		/// false: abort paths after setting ResultStr, and the reply-code path, which can also set
		/// IsOk to true.
		/// </summary>
		private static bool ProgramDisplayDebugFlash(byte address, byte unitId, bool jumpFwBackup, byte[] firmware, AuroraBoot.FwUpdateResult fwUpdateResult)
		{
			int progress = 0;
			if (jumpFwBackup)
			{
				WaitForm.InsertAdviceTextLine(string.Concat("2. ", TranslateLabel.GetStringFromName("FWBackupOnExtFlash"), " ", TranslateLabel.GetStringFromName("Skipped")));
				progress = progress + 1;
				WaitForm.SetProgressBar(progress);
				Application.DoEvents();
			}
			else
			{
				WaitForm.InsertAdviceTextLine(string.Concat("2. ", TranslateLabel.GetStringFromName("FWBackupOnExtFlash")));
				progress = progress + 1;
				WaitForm.SetProgressBar(progress);
				Application.DoEvents();
				AuroraComm.TX_DataBuffer[0] = unitId;
				AuroraComm.TX_DataBuffer[1] = 10;
				AuroraComm.PortConf.ChangeAuroraPortTimeout(95000);
				// A failed backup does not stop the update; erasing continues either way.
				if (AuroraComm.TXRX.SendAuroraMessage(address, 6, AuroraComm.TX_DataBuffer, true, 2) != AuroraComm.SerialCommStates.COMM_OK)
				{
					AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
				}
				AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
			}
			WaitForm.InsertAdviceTextLine(string.Concat("3. ", TranslateLabel.GetStringFromName("EraseArea1OnExtFlash")));
			progress = progress + 1;
			WaitForm.SetProgressBar(progress);
			Application.DoEvents();
			AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
			// Sixteen sectors of 64 KiB start at multiples of 65536. For i = 3, the address 196608
			// (0x030000) goes out little-endian as 0x00, 0x00, 0x03, 0x00.
			for (int i = 0; i < 16; i++)
			{
				Thread.Sleep(50);
				int sectorAddress = i * 64 * 1024;
				AuroraComm.TX_DataBuffer[0] = (byte)sectorAddress;
				AuroraComm.TX_DataBuffer[1] = (byte)(sectorAddress >> 8);
				AuroraComm.TX_DataBuffer[2] = (byte)(sectorAddress >> 16);
				AuroraComm.TX_DataBuffer[3] = (byte)(sectorAddress >> 24);
				AuroraComm.TX_DataBuffer[4] = 2;
				AuroraComm.TX_DataBuffer[5] = unitId;
				// The first erase that fails aborts the update with ExtFlashErase, after the 300
				// ms timeout is restored.
				if (AuroraComm.TXRX.SendAuroraMessage(address, 3, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
				{
					AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
					fwUpdateResult.ResultStr = string.Concat(TranslateLabel.GetStringFromName("CommunicationTimeout"), " ", TranslateLabel.GetStringFromName("ExtFlashErase"));
					return false;
				}
			}
			AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
			Thread.Sleep(500);
			WaitForm.InsertAdviceTextLine(string.Concat("4. ", TranslateLabel.GetStringFromName("UpdateArea1OnExtFlash")));
			Application.DoEvents();
			// Each block starts at a multiple of STD_MSG_NUM. The last block can run past the end
			// of the file.
			for (int blockStart = 0; blockStart < firmware.Length; blockStart = blockStart + AuroraBoot.STD_MSG_NUM)
			{
				// The retry count is kept per block, not per chunk. The 21st chunk failure within
				// one block aborts the update.
				int retries = 0;
				progress = progress + 1;
				WaitForm.SetProgressBar(progress);
				Application.DoEvents();
				bool blockSent = false;
				while (!blockSent)
				{
					AuroraComm.TX_DataBuffer[0] = (byte)blockStart;
					AuroraComm.TX_DataBuffer[1] = (byte)(blockStart >> 8);
					AuroraComm.TX_DataBuffer[2] = (byte)(blockStart >> 16);
					AuroraComm.TX_DataBuffer[3] = (byte)(blockStart >> 24);
					// A failed address message aborts at once and is not retried.
					if (AuroraComm.TXRX.SendAuroraMessage(address, 4, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
					{
						fwUpdateResult.ResultStr = string.Concat(TranslateLabel.GetStringFromName("CommunicationTimeout"), " ", TranslateLabel.GetStringFromName("ExtFlashSetAddress"));
						return false;
					}
					blockSent = true;
					// Chunks starting at or past the end of the file are skipped. Only indices
					// inside the file are copied into the buffer.
					for (int chunkOffset = 0; chunkOffset < AuroraBoot.STD_MSG_NUM; chunkOffset = chunkOffset + 128)
					{
						if (blockStart + chunkOffset < firmware.Length)
						{
							for (int byteIndex = 0; byteIndex < 128; byteIndex++)
							{
								if (blockStart + chunkOffset + byteIndex < firmware.Length)
								{
									AuroraComm.TX_DataBuffer[byteIndex] = firmware[blockStart + chunkOffset + byteIndex];
								}
							}
							if (AuroraComm.TXRX.SendAuroraMessage(address, 5, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
							{
								retries++;
								if (retries > 20)
								{
									fwUpdateResult.ResultStr = string.Concat(TranslateLabel.GetStringFromName("CommunicationTimeout"), " ", TranslateLabel.GetStringFromName("ExtFlashFillBuffer"));
									return false;
								}
								// A chunk failure resends the whole block, starting again with its
								// address message.
								blockSent = false;
								break;
							}
						}
					}
				}
				// After all chunks of a block are sent, message 6 is sent with unitId and 0, under
				// a 1 s timeout. The backup step sends the same message with 10.
				AuroraComm.TX_DataBuffer[0] = unitId;
				AuroraComm.TX_DataBuffer[1] = 0;
				AuroraComm.PortConf.ChangeAuroraPortTimeout(1000);
				if (AuroraComm.TXRX.SendAuroraMessage(address, 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
				{
					fwUpdateResult.ResultStr = string.Concat(TranslateLabel.GetStringFromName("CommunicationTimeout"), " ", TranslateLabel.GetStringFromName("ExtFlashWrite512B"));
					AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
					return false;
				}
				AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
			}
			WaitForm.InsertAdviceTextLine(string.Concat("5. ", TranslateLabel.GetStringFromName("StartInternalProgramming")));
			// progress is not advanced here, so the bar stays at its last block count.
			WaitForm.SetProgressBar(progress);
			Application.DoEvents();
			AuroraComm.TX_DataBuffer[0] = 1;
			AuroraComm.TX_DataBuffer[1] = 1;
			AuroraComm.TX_DataBuffer[2] = unitId;
			AuroraComm.PortConf.ChangeAuroraPortTimeout(60000);
			// A missing reply here returns true without reading a result code, so the caller falls
			// back to the version check.
			if (AuroraComm.TXRX.SendAuroraMessage(address, 240, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
			{
				AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
				return true;
			}
			AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
			// Byte 2 of the reply carries the result of internal programming.
			byte appState = AuroraComm.RX_Buffer[2];
			switch (appState)
			{
				case 0:
				{
					// Success is recorded directly. The method still returns false, so the caller
					// skips the version check.
					fwUpdateResult.IsOk = true;
					break;
				}
				case 1:
				{
					fwUpdateResult.ResultStr = string.Concat(fwUpdateResult.ResultStr, TranslateLabel.GetStringFromName("FATTypeNotSupported"));
					break;
				}
				case 2:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("FATHashTypeNotSupported");
					break;
				}
				case 3:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadPageNumber");
					break;
				}
				case 4:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadAuthorizationKey");
					break;
				}
				case 5:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("SelectedMasterKeyNotSupported");
					break;
				}
				case 6:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("SelectedInternalStatusNotSupported");
					break;
				}
				case 7:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("SelectedCipherTypeNotSupported");
					break;
				}
				case 8:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadTargetPlatform");
					break;
				}
				case 9:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadBootSize");
					break;
				}
				case 10:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadApplicationStartAddress");
					break;
				}
				case 11:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadDeviceID");
					break;
				}
				case 12:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadDeviceNumber");
					break;
				}
				case 13:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("CipheredHashTypeNotSupported");
					break;
				}
				case 14:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BadFATCRC");
					break;
				}
				case 100:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("WrittenNewFATButBadCRCWasFound");
					break;
				}
				case 101:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("WrittenNewAppButBadCRCWasFound");
					break;
				}
				case 200:
				{
					fwUpdateResult.ResultStr = TranslateLabel.GetStringFromName("BootExecutionForced");
					break;
				}
				default:
				{
					// Codes outside the listed ones are shown as their decimal value in the
					// UnknownAppStateX text.
					string unknownAppStateX = TranslateLabel.GetStringFromName("UnknownAppStateX");
					fwUpdateResult.ResultStr = string.Format(unknownAppStateX, AuroraComm.RX_Buffer[2].ToString());
					break;
				}
			}
			return false;
		}
	}
}
