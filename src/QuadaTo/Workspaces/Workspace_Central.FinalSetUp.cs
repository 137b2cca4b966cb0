/*
 * Drives the final set-up pages of the central-inverter workspace. Switching tabs pauses or
 * resumes monitoring and fills each page from the selected unit's row, and the EEPROM page loads a
 * map file into listEEPROM. Three step buttons then write settings to inverters through
 * AuroraComm: first rack SN, PN and number, then the StringComb number and manager flag, then a
 * parameter list plus transformer info chosen by rack type. Steps 1 and 3 act on the unit whose SN
 * is shown in their label or on every inverter in rackTable, step 2 on the selected unit or every
 * row of its table, and each stops at the first failed write, leaving earlier writes in place.
 * Hovering over each send button runs its LED strip animation.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using RenviLin;
using RenviLin.Aurora;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Central : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Picks an EEPROM map file under StartupPath\EEPROM_maps from the unit's Type and fills
		/// listEEPROM with one row per map line after the [START] marker. It throws when the type
		/// matches no map or the file is not found exactly once, and ActualPageRefresh catches and
		/// shows these. For example, Type "PVI-MODULE-DE" selects the EU map and "PVI-MODULE-US"
		/// the USA map. A type containing both suffixes gets the USA file, because that check runs
		/// second.
		/// </summary>
		private void LoadEEPROM_Map(DataRow UnitRow)
		{
			string DirPath = Application.StartupPath + @"\EEPROM_maps";
			DirectoryInfo myDirInfo = null;
			FileInfo[] fileList = null;			
			myDirInfo = new DirectoryInfo(DirPath);
			string FileName ="";
			
			string UnitType = (string)UnitRow["Type"];
			if(UnitType.Contains("PVI-MODULE"))
			{
				if(UnitType.Contains("-ES") || UnitType.Contains("-IT") || 
				   UnitType.Contains("-DE") || UnitType.Contains("-CN") ||
				   UnitType.Contains("-FR"))
				{
					FileName = "aurora_central_eeprom_map_EU.eep";
				}
				if(UnitType.Contains("-US"))
				{
					FileName = "aurora_central_eeprom_map_USA.eep";
				}
			}
			// An empty name means no branch matched, which includes any type without "PVI-MODULE".
			if(FileName=="")
			{
				//unsupported unit type
				Exception ex = new Exception("Unsupported unit type.");
				throw ex;
			}
			
			//only one file par FileName...
			fileList = myDirInfo.GetFiles(FileName,SearchOption.TopDirectoryOnly);
			// If there is no match, or more than one, the method throws before the list is
			// touched.
			if(fileList.Length!=1)
			{
				Exception ex = new Exception("Cannot find " + FileName + " file.");
				throw ex;				
			}
			
			//...get the list items and make them visible in listEEPROM
			listEEPROM.Visible = false;
			listEEPROM.Items.Clear();
			string Text="";
			// Read with the system default code page, not UTF-8.
			Text=File.ReadAllText(fileList[0].FullName,System.Text.Encoding.Default);
			//scan parameters
			string TempString;
			TempString = Text;
			Scanning.Scanner scanner = null;
			object[] ItemElems = null;
			scanner = new Scanning.Scanner();
			// Initial template array; each Scan call below replaces it with its result.
			ItemElems = new object[]{(byte)0, new String((char)0, 300),new String((char)0, 300), new String((char)0, 300), 0.0f};
			// Skips the 7-character "[START]" marker plus the 2-character line break after it, so
			// scanning begins on the first item line.
			TempString = TempString.Substring(TempString.IndexOf("[START]")+9);		
			
			do
			{
				try
				{
					// Each pass handles one CRLF-terminated line of the remaining text.
					int EoLindex = TempString.IndexOf("\r\n");
					string Item = TempString.Substring(0,EoLindex);
					// Each line is expected as address;text;text;text;value; and only a 5-element
					// result adds a row, so any other line is left out of the list.
					ItemElems = scanner.Scan(Item,"{Byte};{String};{String};{String};{Single};");
					if(ItemElems.Length == 5)
					{
						byte eepAddress = (byte)ItemElems[0];
						ListViewItem newListItem = listEEPROM.Items.Add(eepAddress.ToString());
						// Turned off so each sub-item can later carry its own style instead of the
						// row's.
						newListItem.UseItemStyleForSubItems = false;					
						newListItem.SubItems.Add((string)ItemElems[1]);
						newListItem.SubItems.Add((string)ItemElems[2]);
						newListItem.SubItems.Add((string)ItemElems[3]);
						Single read_value = (Single)ItemElems[4];
						// The map's value goes in this column with three decimals, so 1.5 shows as
						// "1.500". The next two columns start at 0.000, and the last uses the
						// literal "-" pattern, which on zero gives "-".
						newListItem.SubItems.Add(read_value.ToString("0.000"));
							read_value = 0.0f;
							newListItem.SubItems.Add(read_value.ToString("0.000"));
							newListItem.SubItems.Add(read_value.ToString("0.000"));
						newListItem.SubItems.Add(read_value.ToString("-"));
					}
				}
				catch
				{
					// A line that throws while being parsed is skipped, and the list is shown at
					// that point.
					listEEPROM.Visible = true;
				}
				
				// Drops the processed line and its CRLF; the loop ends when no text is left.
				TempString = TempString.Substring(TempString.IndexOf("\r\n") + 2);
			}while(TempString.Length>0);
			
			
			// Lets pending window messages run and pauses 100 ms before the filled list is shown.
			Application.DoEvents();
			Thread.Sleep(100);
			listEEPROM.Visible=true;
		}
		
		void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			ActualPageRefresh();
		}
		
		/// <summary>
		/// Runs on every tab change. It first stops and zeroes MonitoringBar, then runs the branch
		/// for the newly selected tab. Only the Monitoring tab restarts timerMonitoring and the
		/// logger's timers; every other tab handled here stops and freezes them, so no polling runs
		/// while those pages send commands. These pages read UnitSelection.UnitRow, so a unit row
		/// must be set before they open.
		/// </summary>
		void ActualPageRefresh()
		{	
			MonitoringBar.Stop();
			MonitoringBar.Perc=0;
			//stop monitoring when in programmers
			if(tabMain.SelectedTab == tabID)
			{
				timerMonitoring.Stop();
				MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
			}
			if(tabMain.SelectedTab == tabServiceModePSW)
			{
				timerMonitoring.Stop();
				MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
				System.Text.Encoding DataEncode = new System.Text.ASCIIEncoding();
				// The password bytes computed from the unit SN are decoded as ASCII for display.
				rtextServicePSW.Text = "Service mode password for selected unit is: " + DataEncode.GetString(AuroraUtility.CalculateServiceModePassword( (string)UnitSelection.UnitRow["SN"] ));
			}
			if(tabMain.SelectedTab == tabMonitoring)
			{
				timerMonitoring.Start();
				MyMonitor.AuroraDataLogger.StartMonitoringTimers();
				MonitoringBar.Start();
			}
			
			if(tabMain.SelectedTab == tabFinalSetUp)
			{
				timerMonitoring.Stop();
				MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
				
				// The step handlers later reduce this "Module SN" text back to its numeric part
				// with GetNumericOfString to look up the unit.
				SelectedUnit_Step1.Text = "Module SN" + (string)UnitSelection.UnitRow["SN"];
				SelectedUnit_Step2.Text = "Module SN" + (string)UnitSelection.UnitRow["SN"];
				SelectedUnit_Step3.Text = "Module SN" + (string)UnitSelection.UnitRow["SN"];				
			}
			
			if(tabMain.SelectedTab == tabParametersAdjusting)
			{
				timerMonitoring.Stop();
				MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
				
				SelectedUnit_ParametersAdjusting.Text = "Module SN" + (string)UnitSelection.UnitRow["SN"];
			}
			
			if(tabMain.SelectedTab == tabEEPROM)
			{
				timerMonitoring.Stop();
				MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
				
				// Both EEPROM options are checked again each time the tab opens.
				checkCopyToWriteFields.Checked=true;
				checkWriteChecked.Checked=true;
				
				// A rackSN of "XXXXXX" hides the EEPROM panel and skips loading the map.
				if( ((string)UnitSelection.UnitRow["rackSN"]) == "XXXXXX" )
				{
					panelEEPROM.Visible = false;
					return;
				}
				
				panelEEPROM.Visible = true;
				try
				{
					LoadEEPROM_Map(UnitSelection.UnitRow);
				}
				catch(Exception ex)
				{
					// Map load failures are only reported, and the tab stays open.
					MessageBox.Show(ex.Message,"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}
		
		
		//Step1: all/one unit selection click
		void AllUnits_Step1_CheckedChanged(object sender, EventArgs e)
		{
			// When all units are chosen, the single-unit label is disabled because step 1 no
			// longer reads it.
			SelectedUnit_Step1.Enabled = !AllUnits_Step1.Checked;
		}

		
		void butSendRackID_Data_MouseEnter(object sender, EventArgs e)
		{
			// The LED strip animates while the pointer is over the button; MouseLeave and Click
			// both stop it.
			horizontalBlueLedStrip_SendRackID_Data.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
		}
		
		void butSendRackID_Data_MouseLeave(object sender, EventArgs e)
		{
			horizontalBlueLedStrip_SendRackID_Data.StopContinuousSequence();
		}
		//Step1: send Rack data
		void butSendRackID_Data_Click(object sender, EventArgs e)
		{			
			// Parameter index under which the rack number is written through
			// SetParametersFloatVar.
			const int RACK_NUMBER = 152;
			
			horizontalBlueLedStrip_SendRackID_Data.StopContinuousSequence();
			
			string myRackSN = rackSN.Text;
			string myRackPN = rackPN.Text;
			string myRackNumber = rackNumber.Text;
			
			// SN and PN must each be exactly 6 characters. On any validation failure the field
			// turns red while the message box is open, and then all three fields are cleared, not
			// just the bad one.
			if(myRackSN.Length!=6)
			{
				rackSN.BackColor=Color.Red;
				MessageBox.Show("SN has to be 6 chars long.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				rackSN.BackColor=Color.White;
				rackSN.Text = "";
				rackPN.Text = "";
				rackNumber.Text = "";
				return;
			}
			if(myRackPN.Length!=6)
			{
				rackPN.BackColor=Color.Red;
				MessageBox.Show("PN has to be 6 chars long.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				rackPN.BackColor=Color.White;
				rackSN.Text = "";
				rackPN.Text = "";
				rackNumber.Text = "";
				return;
			}
			byte RackNumberValue;
			try
			{
				// Convert.ToByte throws on non-numeric text and on values outside 0–255, such as
				// "256"; both cases land in the catch.
				RackNumberValue=Convert.ToByte(myRackNumber);
			}
			catch
			{
				rackNumber.BackColor=Color.Red;
				MessageBox.Show("Rack Number hast to be a number from 0 to 255.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				rackNumber.BackColor=Color.White;
				rackSN.Text = "";
				rackPN.Text = "";
				rackNumber.Text = "";
				return;
			}
			
			// In single mode the unit is found by the numeric SN in the label. Writes go SN, PN,
			// then rack number. A failure returns at once, so earlier values stay on the unit and
			// the plant refresh below is skipped.
			if(AllUnits_Step1.Checked == false)
			{
				//ONLY ONE UNIT SELECTED
				
				MainProgressBar.Maximum = 1;
				MainProgressBar.Value = 0;
				MainProgressBar.Visible = true;
				
				DataRow selectedUnit = RenviLin.Aurora.AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step1.Text),RenviLin.Aurora.AuroraData.UnitTypes.INVERTER);
				if(selectedUnit == null)
				{
					MessageBox.Show("Cannot find the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
				
				if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetManufacturingData(selectedUnit,RenviLin.Aurora.AuroraComm.GetValues.AuroraStringData.rackSN,myRackSN))
				{
					MessageBox.Show("Cannot set rack SN on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
				if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetManufacturingData(selectedUnit,RenviLin.Aurora.AuroraComm.GetValues.AuroraStringData.rackPN,myRackPN))
				{
					MessageBox.Show("Cannot set rack PN on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}							
				
				if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(selectedUnit,RACK_NUMBER,RackNumberValue,false))
				{
					MessageBox.Show("Cannot set rack number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
									
				MainProgressBar.Value+=1;
				Application.DoEvents();
				MainProgressBar.Visible = false;
			}
			else
			{
				//ALL UNITS SELECTED
				
				DataTable Units = null;
				// Inverters in every rack's "Inverters" table are counted first. More than 6
				// refuses the whole step, since all of them would get the same rack data; for
				// example, racks of 3 and 4 give 7, and nothing is written.
				int unitCounter = 0;
				
				//calculate the number of inverters in all the racks
				
				foreach(DataRow rackElem in RenviLin.Aurora.AuroraData.rackTable.Rows)
				{
					Units = (DataTable)rackElem["Inverters"];
					unitCounter +=Units.Rows.Count;
				}
				
				if(unitCounter>6)
				{
					MessageBox.Show("Actually there are " + unitCounter.ToString() + " connected inverters.\r\nRemember that you can set the same rack ID data on a number of modules of 6 or less...","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					//number of inverters overflows the rack dimension
					return;
				}
				
				// The progress bar gets one tick per inverter across all racks.
				MainProgressBar.Maximum = unitCounter;
				MainProgressBar.Value = 0;
				MainProgressBar.Visible = true;
				
				foreach(DataRow rackElem in RenviLin.Aurora.AuroraData.rackTable.Rows)
				{	
					// Every inverter gets the same three writes in the same order as single mode.
					// The first failure names that unit's SN and leaves the remaining units
					// unwritten.
					Units = (DataTable)rackElem["Inverters"];
					
					foreach(DataRow unitElem in Units.Rows)
					{
						//Set new Rack data parameters...
						
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetManufacturingData(unitElem,RenviLin.Aurora.AuroraComm.GetValues.AuroraStringData.rackSN,myRackSN))
						{
							MessageBox.Show("Cannot set rack SN on unit SN" + (string)unitElem["SN"],"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}

						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetManufacturingData(unitElem,RenviLin.Aurora.AuroraComm.GetValues.AuroraStringData.rackPN,myRackPN))
						{
							MessageBox.Show("Cannot set rack PN on unit SN" + (string)unitElem["SN"],"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}

						
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(unitElem,RACK_NUMBER,RackNumberValue,false))
						{
							MessageBox.Show("Cannot set rack number on unit SN" + (string)unitElem["SN"],"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}
						
						MainProgressBar.Value+=1;
						Application.DoEvents();
					}
					MainProgressBar.Visible = false;
				}
			}
			

			// Reached only when every write succeeded; it reloads the plant structure so the new
			// rack data is shown.
			MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "RenviLin Plant");
		}
		//Step1
		
		
		void butSendStringCombManager_MouseEnter(object sender, EventArgs e)
		{
			horizontalBlueLedStrip_SendStringCombManager.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
		}
		
		void butSendStringCombManager_MouseLeave(object sender, EventArgs e)
		{
			horizontalBlueLedStrip_SendStringCombManager.StopContinuousSequence();
		}
		//Step2: send StringComb Manager and StringComb Num data
		void butSendStringCombManager_Click(object sender, EventArgs e)
		{
			// Parameter indices for the StringComb number and the StringComb manager flag.
			const int STRING_COMB_NUM = 153;
			const int STRING_COMB_MAN = 154;
			
			string myStringCombNum = StringCombNum.Text;
			horizontalBlueLedStrip_SendStringCombManager.StopContinuousSequence();
			
			
			byte StringCombNumValue;
			try
			{
				// Accepts 1–12. Out-of-range bytes and unparsable text give the same message and
				// clear the field.
				StringCombNumValue=Convert.ToByte(myStringCombNum);
				if(StringCombNumValue<1 || StringCombNumValue>12)
				{
					//check number value...
					StringCombNum.BackColor=Color.Red;
					MessageBox.Show("StringComb number hast to be a number from 1 to 12.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					StringCombNum.BackColor=Color.White;
					StringCombNum.Text = "";
					return;
				}
			}
			catch
			{
				StringCombNum.BackColor=Color.Red;
				MessageBox.Show("StringComb number hast to be a number from 1 to 12.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				StringCombNum.BackColor=Color.White;
				StringCombNum.Text = "";
				return;
			}
			
			// Here ErasePrvManager chooses the mode. When it is unchecked, only the selected unit
			// gets the number and manager flag 1.0, and other units keep whatever they had.
			if(ErasePrvManager.Checked == false)
			{
				//ONLY ONE UNIT SELECTED
				
				MainProgressBar.Maximum = 1;
				MainProgressBar.Value = 0;
				MainProgressBar.Visible = true;
				
				
				DataRow selectedUnit = RenviLin.Aurora.AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step2.Text),RenviLin.Aurora.AuroraData.UnitTypes.INVERTER);
				if(selectedUnit == null)
				{
					MessageBox.Show("Cannot find the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
				
				if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(selectedUnit,STRING_COMB_NUM,StringCombNumValue,false))
				{
					MessageBox.Show("Cannot set StringComb number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
				if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(selectedUnit,STRING_COMB_MAN,1.0f,false))
				{
					MessageBox.Show("Cannot set StringComb number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
				
				MainProgressBar.Value+=1;
				Application.DoEvents();
				MainProgressBar.Visible = false;
			}
			else
			{
				//ALL UNITS SELECTED
				
				DataRow selectedUnit = RenviLin.Aurora.AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step2.Text),RenviLin.Aurora.AuroraData.UnitTypes.INVERTER);
				if(selectedUnit == null)
				{
					MessageBox.Show("Cannot find the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				
				// A table with more than 6 rows is treated as the stand-alone view rather than a
				// rack, and nothing is sent.
				if( selectedUnit.Table.Rows.Count > 6 )
				{
					MessageBox.Show("The unit is not inserted in a rack.\r\nRemember that you have to uncheck the 'Display units as stand-alone' option, if you want to have the modules divided by rack.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
												
				MainProgressBar.Maximum = selectedUnit.Table.Rows.Count;
				MainProgressBar.Value = 0;
				MainProgressBar.Visible = true;
				
				foreach(DataRow unitElem in selectedUnit.Table.Rows)
				{
					// For example, with three rows, the second one selected and number 5, row 2
					// gets 5 and manager 1, while rows 1 and 3 get 0 and 0.
					if(unitElem == selectedUnit)
					{
						//send StringCombNum to the only unit
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(unitElem,STRING_COMB_NUM,StringCombNumValue,false))
						{
							MessageBox.Show("Cannot set StringComb number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}			
						//send StringCombNum manager = 1
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(unitElem,STRING_COMB_MAN,1.0f,false))
						{
							MessageBox.Show("Cannot set StringComb number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}			
					}
					else
					{
						//send StringCombNum=0 to all other units
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(unitElem,STRING_COMB_NUM,0.0f,false))
						{
							MessageBox.Show("Cannot set StringComb number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}	
						//send StringCombNum manager = 0 to all other units
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(unitElem,STRING_COMB_MAN,0.0f,false))
						{
							MessageBox.Show("Cannot set StringComb number on the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}	
					}
					MainProgressBar.Value+=1;
					Application.DoEvents();
				}
				MainProgressBar.Visible = false;
			}
			
			// Runs only after every write succeeded, as in step 1.
			MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "RenviLin Plant");
		}
		
		
		void butSendParameters_MouseEnter(object sender, EventArgs e)
		{
			horizontalBlueLedStrip_SendParameters.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);			
		}
		
		void butSendParameters_MouseLeave(object sender, EventArgs e)
		{
			horizontalBlueLedStrip_SendParameters.StopContinuousSequence();
		}
		//Step3: send flash values for Paramters correct operation
		void butSendParameters_Click(object sender, EventArgs e)
		{
			List<AuroraCentralParameter> parameterList=null;
			
			horizontalBlueLedStrip_SendParameters.StopContinuousSequence();
			
			// SelectedItem is null when nothing is chosen in the combo, and the step ends before
			// loading anything.
			string selectedRackType=(string)comboRackType.SelectedItem;
			
			
			if(selectedRackType == null)
			{
				MessageBox.Show("No rack type selected.","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			//load configuration from selected file
			try
			{
				// Errors from LoadParametersForUnit are shown and abort the step before any unit
				// is written.
				parameterList = LoadParametersForUnit(selectedRackType);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			//update NET filters field accoring to user choice
			foreach(AuroraCentralParameter parameterElem in parameterList)
			{
				// Parameter 13 is overridden from checkNetFilters, getting 1.0 when checked and
				// 180.0 otherwise. Parameter 156 follows checkACswitchVin, getting 1.0 or 0.0.
				// These edits change the loaded list objects before anything is sent.
				if(parameterElem.ParNum==13)
				{//NET FILTER parameter -> OverTempDerating
					if(checkNetFilters.Checked)
						parameterElem.ParVal=1.0f;
					else
						parameterElem.ParVal=180.0f;
				}
				
				if(parameterElem.ParNum==156)
				{//A/C SWITCH parameter
					if(checkACswitchVin.Checked)
						parameterElem.ParVal=1.0f;
					else
					    parameterElem.ParVal=0.0f;
				}
			
			}
			
			//update TrafoType field accoring to rack type value
			byte TrafoType=0, TrafoSize=0;
			// Rack names containing " TL" always send TrafoType 0 and TrafoSize 0.
			if(selectedRackType.Contains(" TL"))
			{
				//ATTENTION: FW<4.009d are NOT able to work with values>4, so from now on TL version allways has TrafoType=0 and TrafoSize=0
				TrafoType=0;
				TrafoSize=0;
			}
			else
			{
				// The checks run in order, and a later match overwrites an earlier one, because
				// "250" also contains "50". So "250" ends at 3/5 and "150" at 2/3, while a name
				// matching none keeps 0/0.
				if(selectedRackType.Contains("50")) { TrafoType=1; TrafoSize=1; }//major than 50 kW
				if(selectedRackType.Contains("100")) { TrafoType=2; TrafoSize=2; }//major than 100 kW
				if(selectedRackType.Contains("150")) { TrafoType=2; TrafoSize=3; }//major than 150 kW
				if(selectedRackType.Contains("200")) { TrafoType=3; TrafoSize=4; }//major than 200 kW
				if(selectedRackType.Contains("250")) { TrafoType=3; TrafoSize=5; }//major than 250 kW
				if(selectedRackType.Contains("300")) { TrafoType=4; TrafoSize=6; }//major than 300 kW
			}
			
			// In single mode, every list parameter is written in list order with the flag set to
			// true, unlike steps 1 and 2. SetSystemInfo runs only after all of them succeed.
			if(AllUnits_Step3.Checked == false)
			{
				//ONLY ONE UNIT SELECTED
				MainProgressBar.Maximum = 1;
				MainProgressBar.Value = 0;
				MainProgressBar.Visible = true;
				
				DataRow selectedUnit = RenviLin.Aurora.AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step3.Text),RenviLin.Aurora.AuroraData.UnitTypes.INVERTER);
				if(selectedUnit == null)
				{
					MessageBox.Show("Cannot find the selected unit!","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}
				
				int parameterIndex;
				for(parameterIndex=0;parameterIndex<parameterList.Count;parameterIndex++)
				{
					if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(selectedUnit,parameterList[parameterIndex].ParNum,parameterList[parameterIndex].ParVal,true))//special parameters
					{
						MessageBox.Show("Cannot set parameter " + parameterList[parameterIndex].ParNum.ToString() + " on unit SN" + (string)selectedUnit["SN"] + ".\r\n\r\nAborting procedure...","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						MainProgressBar.Visible = false;
						return;
					}
				}
				
				//set TrafoType and TrafoSize
				if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetSystemInfo(selectedUnit,TrafoType,TrafoSize))
				{
					MessageBox.Show("Cannot set TRAFO settings on unit SN" + (string)selectedUnit["SN"] + ".\r\n\r\nAborting procedure...","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MainProgressBar.Visible = false;
					return;
				}

				MainProgressBar.Value+=1;
				Application.DoEvents();
				MainProgressBar.Visible = false;
			}
			else
			{
				//ALL UNITS SELECTED
				
				DataTable Units = null;
				// All-units mode has no limit of 6 here. Each inverter gets the full list and then
				// the transformer info, and this step ends without a plant refresh.
				int totalUnits=0;
				
				//calculate the number of inverters in all the racks
				foreach(DataRow rackElem in RenviLin.Aurora.AuroraData.rackTable.Rows)
				{
					Units = (DataTable)rackElem["Inverters"];
					totalUnits +=Units.Rows.Count;
				}
				
				MainProgressBar.Maximum = totalUnits;
				MainProgressBar.Value = 0;
				MainProgressBar.Visible = true;
				
				foreach(DataRow rackElem in RenviLin.Aurora.AuroraData.rackTable.Rows)
				{
					Units = (DataTable)rackElem["Inverters"];
					
					foreach(DataRow unitElem in Units.Rows)
					{
						int parameterIndex;
						for(parameterIndex=0;parameterIndex<parameterList.Count;parameterIndex++)
						{
							if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(unitElem,parameterList[parameterIndex].ParNum,parameterList[parameterIndex].ParVal,true))
							{
								MessageBox.Show("Cannot set parameter " + parameterList[parameterIndex].ParNum.ToString() + " on unit SN" + (string)unitElem["SN"] + ".\r\n\r\nAborting procedure...","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
								MainProgressBar.Visible = false;
								return;
							}
						}
						//set TrafoType and TrafoSize
						if(!RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetSystemInfo(unitElem,TrafoType,TrafoSize))
						{
							MessageBox.Show("Cannot set TRAFO settings on unit SN" + (string)unitElem["SN"] + ".\r\n\r\nAborting procedure...","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							MainProgressBar.Visible = false;
							return;
						}

						MainProgressBar.Value+=1;
						Application.DoEvents();
					}
					MainProgressBar.Visible = false;
				}
			}
			
	
		}
		
		
		void AllUnits_ParametersAdjusting_CheckedChanged(object sender, EventArgs e)
		{
			// Disables the single-unit label when the adjustment applies to all units.
			SelectedUnit_ParametersAdjusting.Enabled = !AllUnits_ParametersAdjusting.Checked;
		}
		
		void butLoadParametersFile_Click(object sender, EventArgs e)
		{
			// Cancelling changes nothing. On OK the path is shown, stored in the registry under
			// Settings, and loaded into listPARS_Adjusting.
			DialogResult result = openPARS_FileDialog.ShowDialog();
			if(result == DialogResult.OK)
			{
				//update parameters file path
				textParametersFilePath.Text = openPARS_FileDialog.FileName;
				
				//write last loaded file path into registry
				RenviLin.Registry.Registry.Write("Settings","PAR_ADJUSTING.FilePath",openPARS_FileDialog.FileName);
				
				//load parameters to be adjusted
				LoadParametersFromFile(openPARS_FileDialog.FileName,listPARS_Adjusting);
			}				
		}
		
		void butParametersAdjusting_MouseEnter(object sender, EventArgs e)
		{
			// Same hover animation as the step buttons; leaving the button stops it.
			horizontalBlueLedStrip_ParametersAdjusting.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
		}
		
		void butParametersAdjusting_MouseLeave(object sender, EventArgs e)
		{
			horizontalBlueLedStrip_ParametersAdjusting.StopContinuousSequence();
		}
	}
}
