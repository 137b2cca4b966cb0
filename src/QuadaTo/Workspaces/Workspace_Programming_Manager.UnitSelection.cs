/*
 * Drives the unit-programming view of the workspace. When the user selects a unit in the units
 * grid, its name and first MCU row fill the detail fields. ShowTargetDeviceOnGridView then
 * rebuilds the selected unit's Device_List and, when
 * DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset is set, the settings grid. It sizes or
 * clears each matching unit's ProgFile_List, shows each entry's update state, links workspace
 * files to rows by extension and first letter, and sorts the grid by Ben_Riorder values.
 * GetTempFilePathsFromTibArchive separately checks a .TIB archive's trailing CRC and unpacks its
 * indexed entries into a hidden TEMP\TIB folder.
 */
namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Manager : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Grid row i is read as APU_Unit_List[i], so the units grid and the unit list must keep
        /// the same order. Every selected row is processed in turn, so with several rows selected
        /// the last one decides the selected unit and the settings grid contents.
        /// </summary>
        private void gridAuroraProgrammableUnits_SelectionChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.gridAuroraProgrammableUnits.Rows.Count; i++)
            {
                if (this.gridAuroraProgrammableUnits.Rows[i].Selected)
                {
                    // SelectedAPU_Unit must be set before ShowTargetDeviceOnGridView runs, because
                    // that method writes the selected unit's Device_List and reads its
                    // ProgFile_List.
                    this.SelectedAPU_Unit = this.APU_Unit_List[i];
                    this.SelectedAPU_Row = this.SelectedAPU_Unit.APU_Row;
                    this.textUnit_Name.Text = (string)this.SelectedAPU_Row["Name"];                    
                    
                    System.Data.DataTable DT = (System.Data.DataTable)this.SelectedAPU_Row["MCU_Table"];
                    // Only the first MCU row feeds the detail fields. With an empty MCU table the
                    // program-type and flash-map boxes and SelectedMCU_Row keep their values from
                    // the previously selected unit.
                    if (DT.Rows.Count > 0)
                    {
                        System.Data.DataRow APU_MCU = DT.Rows[0];
                        this.textUnit_ProgType.Text = (string)APU_MCU["PROG_METHOD"];
                        this.textUnit_ExtFlashMap.Text = (string)APU_MCU["EXT_FLASH_MAP_TYPE"];
                        this.SelectedMCU_Row = APU_MCU;
                    }
                    // The label joins the first two cells of the units grid row, for example cells
                    // "12" and "Main" give "Addr. 12 - Main".
                    this.textSelectedUnitLabel.Text = "Addr. " + (string)this.gridAuroraProgrammableUnits.Rows[i].Cells[0].Value + " - " + (string)this.gridAuroraProgrammableUnits.Rows[i].Cells[1].Value;
                    this.panelUnitOptions.Visible = true;
                    this.ShowTargetDeviceOnGridView(SelectedAPU_Row, ref this.gridUnitProgramming_Settings);
                }
            }
        }

        /// <summary>
        /// Device_List is always rebuilt here, but grid rows are only created when the reset flag
        /// is set. Both get an entry for every target in the same order: the MCU, then the optional
        /// Ext. flash, GS, SYS rows, then DSP rows, then partner MCU rows, then LANG. A null in
        /// Device_List stands for a flash row with no DataRow, which keeps list index and grid row
        /// index aligned.
        /// </summary>
        private void ShowTargetDeviceOnGridView(System.Data.DataRow APU_Row, ref System.Windows.Forms.DataGridView MyGrid)
        {
            System.Windows.Forms.DataGridViewRow Row = null;

            byte DeviceAddr = 0;

            // When the flag is clear, the existing rows are reused and only hidden and recolored
            // further down, so their ID and address cells must still match this unit's targets.
            if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
            {
                MyGrid.Rows.Clear();
            }

            // A fresh list replaces the old one, so entries from a previously selected unit never
            // remain.
            this.SelectedAPU_Unit.Device_List = new System.Collections.Generic.List<System.Data.DataRow>();

            System.Data.DataTable DT = (System.Data.DataTable)APU_Row["MCU_Table"];
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                this.SelectedAPU_Unit.Device_List.Add(DT.Rows[i]);
                if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                {
                    MyGrid.Rows.Add();
                    Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                    foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                    {
                        C.Style.BackColor = System.Drawing.Color.White;
                        C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                    }

                    // Column 0 holds the function name, column 1 the state, column 2 the
                    // one-character ID and column 3 the address. Later steps rely on these
                    // positions.
                    Row.Cells[0].Value = (string)DT.Rows[i]["Function"];
                    Row.Cells[1].Value = "Idle";
                    // ID_Char holds a char, shown as a one-character string. File linking later
                    // compares its first character with the first letter of .ben file names.
                    Row.Cells[2].Value = "" + (char)DT.Rows[i]["ID_Char"];
                    // EXT_FLASH_ID is stored as a byte and shown as decimal text. The linking step
                    // parses that text back with Convert.ToByte to fill ProgNum.
                    DeviceAddr = (byte)DT.Rows[i]["EXT_FLASH_ID"];
                    Row.Cells[3].Value = DeviceAddr.ToString();
                    // Every row starts hidden. It is only made visible once a workspace file is
                    // linked to it.
                    Row.Visible = false;
                }

                // The flash-map type decides the extra flash rows. "NONE" adds none, and any other
                // value adds the Ext. flash row. The GS, SYS and LANG checks are substring tests,
                // so one map type can add several rows.
                string MemoryExt = (string)DT.Rows[i]["EXT_FLASH_MAP_TYPE"];

                if (MemoryExt != "NONE")
                {
                    // Flash rows have no DataRow, so a null keeps Device_List in step with the
                    // grid rows.
                    this.SelectedAPU_Unit.Device_List.Add(null);

                    if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                    {
                        MyGrid.Rows.Add();
                        Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                        foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                        {
                            C.Style.BackColor = System.Drawing.Color.White;
                            C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                        }

                        Row.Cells[0].Value = "Ext. flash";
                        Row.Cells[1].Value = "Idle";
                        // The ID "Flash" marks this row for the XML-first matching rule in the
                        // linking step, unlike rows whose ID is a single letter.
                        Row.Cells[2].Value = "Flash";
                        Row.Visible = false;
                    }
                }

                if (MemoryExt.Contains("GS"))
                {
                    this.SelectedAPU_Unit.Device_List.Add(null);

                    if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                    {
                        MyGrid.Rows.Add();
                        Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                        foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                        {
                            C.Style.BackColor = System.Drawing.Color.White;
                            C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                        }

                        Row.Cells[0].Value = "GS flash";
                        Row.Cells[1].Value = "Idle";
                        // ".ben" files whose name starts with uppercase 'Z' link to this row.
                        // SysController uses lowercase 'z', and the match is case-sensitive.
                        Row.Cells[2].Value = "Z";
                        Row.Visible = false;
                    }
                }
                if (MemoryExt.Contains("SYS"))
                {
                    this.SelectedAPU_Unit.Device_List.Add(null);

                    if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                    {
                        MyGrid.Rows.Add();
                        Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                        foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                        {
                            C.Style.BackColor = System.Drawing.Color.White;
                            C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                        }

                        Row.Cells[0].Value = "SysController flash";
                        Row.Cells[1].Value = "Idle";
                        Row.Cells[2].Value = "z";
                        Row.Visible = false;
                    }
                }

                // Units marked "NEW" get their DSP rows expanded by the device counts from
                // deviceListMap. Any other value, DBNull included, uses the DSP table as it is.
                if (DT.Rows[i]["ID_ProcessID"].Equals("NEW"))
                {
                    // Define a new list opening the Device List File
                    this.deviceListMap.CreateDeviceListMap(true, this.SelectedAPU_Unit.Address);

                    // Get DSP table
                    System.Data.DataTable DT1 = (System.Data.DataTable)DT.Rows[i]["DSP_Table"];
                    // The counter runs from 0 to the quantity of the current DSP type and is reset
                    // after each type. It also builds the dictionary keys for the numbered
                    // function names.
                    byte DeviceNumCounter = 0;
                    // Clone to new table, so that DSP-data being prepared here doesn't become mixed up with the units own
                    System.Data.DataTable DT2 = DT1.Clone();
                    // Loop all DSP in DSP list
                    for (byte j = 0; j < DT1.Rows.Count; j++)
                    {
                        //	Retrieve device quantity
                        byte deviceNum = this.deviceListMap.POWERCOM_Device_Quantity_Get((RenviLin.Aurora.AuroraPOWERCOM.Node_ID)(byte)(char)DT1.Rows[j]["ID_Char"]);
                        System.Collections.Generic.Dictionary<string, byte> deviceListDict = this.deviceListMap.POWERCOM_Device_ListDict_Get((RenviLin.Aurora.AuroraPOWERCOM.Node_ID)(byte)(char)DT1.Rows[j]["ID_Char"]);
                        // If total of any quantity of devices
                        if (deviceNum > 0)
                        {
                            // A do-while is safe here only because deviceNum is known to be above
                            // 0. It makes exactly deviceNum copies of the DSP row.
                            do
                            {
                                // Create new row for new device
                                System.Data.DataRow DR = DT2.NewRow();

                                // Copy Name                                
                                DR["Name"] = DT1.Rows[j]["Name"];

                                // If multiple, add sub number to function name (_1, 1_1, _2, 1_2,etc.)
                                if (deviceNum > 1)
                                {
                                    // The key is the function name plus "_" plus the one-based
                                    // copy number, and the value read from the dictionary, plus
                                    // one, becomes the suffix. For example, function "AMP",
                                    // counter 0 and a stored 0 give key "AMP_1" and the new name
                                    // "AMP_1". A missing key makes the dictionary throw.
                                    DR["Function"] = DT1.Rows[j]["Function"] + "_" + (deviceListDict[DT1.Rows[j]["Function"].ToString() + '_' + (DeviceNumCounter + 1).ToString()] + 1);
                                }
                                else
                                {
                                    DR["Function"] = DT1.Rows[j]["Function"];
                                }

                                // Copy rest
                                DR["ID_Char"] = DT1.Rows[j]["ID_Char"];
                                // Each copy keeps the source row's ID, address and memory ranges,
                                // so all copies of one DSP type share them and differ only in
                                // Function.
                                DR["PROG_METHOD"] = DT1.Rows[j]["PROG_METHOD"];
                                DR["EXT_FLASH_ID"] = DT1.Rows[j]["EXT_FLASH_ID"];
                                DR["DEVICE_ID"] = DT1.Rows[j]["DEVICE_ID"];
                                DR["DEVICE_NUM"] = DT1.Rows[j]["DEVICE_NUM"];
                                DR["FAT_START_ADDR"] = DT1.Rows[j]["FAT_START_ADDR"];
                                DR["FAT_STOP_ADDR"] = DT1.Rows[j]["FAT_STOP_ADDR"];
                                DR["FAT_HWK_START_ADDR"] = DT1.Rows[j]["FAT_HWK_START_ADDR"];
                                DR["FAT_HWK_STOP_ADDR"] = DT1.Rows[j]["FAT_HWK_STOP_ADDR"];
                                DR["APP_START_ADDR"] = DT1.Rows[j]["APP_START_ADDR"];
                                DR["APP_STOP_ADDR"] = DT1.Rows[j]["APP_STOP_ADDR"];

                                // Commit
                                DT2.Rows.Add(DR);

                                // The counter is a byte, so a quantity above 255 could not be
                                // reached by this loop.
                                DeviceNumCounter++;
                            } while (DeviceNumCounter < deviceNum);

                            // Reset device counter, so that it isn't messed up when next device type is expanded 
                            DeviceNumCounter = 0;
                        }
                    }

                    // Add device to program
                    for (int j = 0; j < DT2.Rows.Count; j++)
                    {
                        // The expanded rows belong to the cloned table DT2, not to the unit's own
                        // DSP_Table, so the unit's data stays as loaded.
                        this.SelectedAPU_Unit.Device_List.Add(DT2.Rows[j]);
                        if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                        {
                            MyGrid.Rows.Add();
                            Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                            foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                            {
                                C.Style.BackColor = System.Drawing.Color.White;
                                C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                            }

                            Row.Cells[0].Value = (string)DT2.Rows[j]["Function"];
                            Row.Cells[1].Value = "Idle";
                            Row.Cells[2].Value = "" + (char)DT2.Rows[j]["ID_Char"];
                            DeviceAddr = (byte)DT2.Rows[j]["EXT_FLASH_ID"];
                            Row.Cells[3].Value = DeviceAddr.ToString();
                            Row.Visible = false;
                        }
                    }
                }
                else
                {
                    // For units not marked "NEW", every DSP row is listed once with its stored
                    // function name.
                    System.Data.DataTable DT1 = (System.Data.DataTable)DT.Rows[i]["DSP_Table"];
                    for (int j = 0; j < DT1.Rows.Count; j++)
                    {
                        this.SelectedAPU_Unit.Device_List.Add(DT1.Rows[j]);
                        if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                        {
                            MyGrid.Rows.Add();
                            Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                            foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                            {
                                C.Style.BackColor = System.Drawing.Color.White;
                                C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                            }

                            Row.Cells[0].Value = (string)DT1.Rows[j]["Function"];
                            Row.Cells[1].Value = "Idle";
                            Row.Cells[2].Value = "" + (char)DT1.Rows[j]["ID_Char"];
                            DeviceAddr = (byte)DT1.Rows[j]["EXT_FLASH_ID"];
                            Row.Cells[3].Value = DeviceAddr.ToString();
                            Row.Visible = false;
                        }
                    }
                }
                
                // Partner MCU rows follow the DSP rows and use the same cell layout and hidden
                // start state.
                System.Data.DataTable PartnerDT = (System.Data.DataTable)DT.Rows[i]["PARTNER_MCU_Table"];
                for (int j = 0; j < PartnerDT.Rows.Count; j++)
                {
                    this.SelectedAPU_Unit.Device_List.Add(PartnerDT.Rows[j]);
                    if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                    {
                        MyGrid.Rows.Add();
                        Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                        foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                        {
                            C.Style.BackColor = System.Drawing.Color.White;
                            C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                        }

                        Row.Cells[0].Value = (string)PartnerDT.Rows[j]["Function"];
                        Row.Cells[1].Value = "Idle";
                        Row.Cells[2].Value = "" + (char)PartnerDT.Rows[j]["ID_Char"];
                        DeviceAddr = (byte)PartnerDT.Rows[j]["EXT_FLASH_ID"];
                        Row.Cells[3].Value = DeviceAddr.ToString();
                        Row.Visible = false;
                    }

                }

                // The LANG row is added after the partner rows. Its "K" ID matches .ben files
                // whose name starts with 'K'.
                if (MemoryExt.Contains("LANG"))
                {
                    this.SelectedAPU_Unit.Device_List.Add(null);

                    if (this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                    {
                        MyGrid.Rows.Add();
                        Row = MyGrid.Rows[MyGrid.Rows.Count - 1];

                        foreach (System.Windows.Forms.DataGridViewCell C in Row.Cells)
                        {
                            C.Style.BackColor = System.Drawing.Color.White;
                            C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                        }

                        Row.Cells[0].Value = "LANG flash";
                        Row.Cells[1].Value = "Idle";
                        Row.Cells[2].Value = "K";
                        Row.Visible = false;
                    }
                }
                
            }

            // When the grid was not rebuilt, the rows from the last call are hidden and recolored
            // here, so only rows that get a file below become visible.
            for (int i = 0; i < MyGrid.Rows.Count; i++)
            {
                if (!this.DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset)
                {
                    MyGrid.Rows[i].Visible = false;
                    foreach (System.Windows.Forms.DataGridViewCell C in MyGrid.Rows[i].Cells)
                    {
                        C.Style.BackColor = System.Drawing.Color.White;
                        C.Style.SelectionBackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
            // DataRow does not overload ==, so this finds the unit holding the very same row
            // object as APU_Row.
            for (int i = 0; i < this.APU_Unit_List.Count; i++)
            {
                if (this.APU_Unit_List[i].APU_Row == APU_Row)
                {
                    // The first call sizes ProgFile_List to one Prog_File per grid row. Later
                    // calls only drop the linked files and keep each entry's other fields, such as
                    // its update state.
                    if (this.APU_Unit_List[i].ProgFile_List.Count == 0)
                    {
                        for (int j = 0; j < MyGrid.Rows.Count; j++)
                        {
                            this.APU_Unit_List[i].ProgFile_List.Add(new RenviLin.Aurora.AuroraBoot.Prog_File());
                        }
                    }
                    else
                    {
                        for (int j = 0; j < this.APU_Unit_List[i].ProgFile_List.Count; j++)
                        {
                            this.APU_Unit_List[i].ProgFile_List[j].Info = null;
                        }
                    }
                }
            }

            // Any exception, such as ProgFile_List being shorter than the grid or cell 4 not being
            // an image cell, silently ends this loop and leaves the remaining rows as they were.
            try
            {
                for (int i = 0; i < MyGrid.Rows.Count; i++)
                {
                    MyGrid.Rows[i].Cells[1].Value = this.SelectedAPU_Unit.ProgFile_List[i].UpdateState;
                    MyGrid.Rows[i].Cells[1].ToolTipText = this.SelectedAPU_Unit.ProgFile_List[i].UpdateState_ToolTip;
                    System.Windows.Forms.DataGridViewImageCell IC = (System.Windows.Forms.DataGridViewImageCell)MyGrid.Rows[i].Cells[4];
                    // State text picks the icon: "Failed" shows op_ko, "OK" shows op_ok, "Not
                    // Present" shows the question mark, and any other text shows the pause icon.
                    if ((string)MyGrid.Rows[i].Cells[1].Value == "Failed")
                    {
                        IC.Value = QuadaTo.Properties.Resources.op_ko_18;
                    }
                    else if ((string)MyGrid.Rows[i].Cells[1].Value == "OK")
                    {
                        IC.Value = QuadaTo.Properties.Resources.op_ok_18;
                    }

                    else if ((string)MyGrid.Rows[i].Cells[1].Value == "Not Present")
                    {
                        IC.Value = QuadaTo.Properties.Resources.question_20;
                    }

                    else
                    {
                        IC.Value = QuadaTo.Properties.Resources.op_pause_18;
                    }
                }
            }
            catch
            {
            }

            // Without workspace files nothing is linked, the rows stay hidden and the grid is not
            // sorted.
            if (this.ProgFile_List == null)
            {
                return;
            }
            if (this.ProgFile_List.Count == 0)
            {
                return;
            }

            for (int i = 0; i < MyGrid.Rows.Count; i++)
            {
                // Flash rows prefer any XML file, and the last XML file in the list wins. Only
                // when no XML file exists does a .ben file whose name starts with 'X' take its
                // place. Flash links are written for the units of the selected unit's model, as
                // the .ben links below are.
                if ((string)MyGrid.Rows[i].Cells[2].Value == "Flash")
                {
                    // Tracks whether any XML file was found. The extension test only matches "xml"
                    // or "XML", so a mixed case such as "Xml" does not count.
                    bool MCU_HaveFlash = false;
                    for (int j = 0; j < this.ProgFile_List.Count; j++)
                    {
                        if (this.ProgFile_List[j].Extension.Contains("xml") || this.ProgFile_List[j].Extension.Contains("XML"))
                        {
                            MyGrid.Rows[i].Visible = true;
                            for (int k = 0; k < APU_Unit_List.Count; k++)
                            {
                                if (this.APU_Unit_List[k].APU_Row == APU_Row)
                                {
                                    this.APU_Unit_List[k].ProgFile_List[i].ProgId = "Flash";
                                    this.APU_Unit_List[k].ProgFile_List[i].ProgNum = System.Convert.ToByte((string)MyGrid.Rows[i].Cells[3].Value);
                                    this.APU_Unit_List[k].ProgFile_List[i].Info = this.ProgFile_List[j];
                                }
                            }
                            MCU_HaveFlash = true;
                        }
                    }
                    if (!MCU_HaveFlash)
                    {
                        for (int j = 0; j < this.ProgFile_List.Count; j++)
                        {
                            // A .ben file counts for the Flash row only when its name starts with
                            // uppercase 'X'. With several such files, the last one in the list is
                            // linked.
                            if (this.ProgFile_List[j].Extension.Contains("ben") || this.ProgFile_List[j].Extension.Contains("BEN"))
                            {
                                char[] F = this.ProgFile_List[j].Name.ToCharArray();
                                if (F[0] == 'X')
                                {
                                    MyGrid.Rows[i].Visible = true;
                                    for (int k = 0; k < APU_Unit_List.Count; k++)
                                    {
                                        if (this.APU_Unit_List[k].APU_Row == APU_Row)
                                        {
                                            this.APU_Unit_List[k].ProgFile_List[i].ProgId = "Flash";
                                            this.APU_Unit_List[k].ProgFile_List[i].ProgNum = System.Convert.ToByte((string)MyGrid.Rows[i].Cells[3].Value);
                                            this.APU_Unit_List[k].ProgFile_List[i].Info = this.ProgFile_List[j];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Each remaining row links to a .ben file whose first letter equals the first
                    // character of the row's ID cell. For example, a file named "Z..." links to
                    // the GS flash row, whose ID is "Z". With several matches, the last one wins.
                    for (int j = 0; j < this.ProgFile_List.Count; j++)
                    {
                        if (this.ProgFile_List[j].Extension.Contains("ben") || this.ProgFile_List[j].Extension.Contains("BEN"))
                        {
                            char[] F = this.ProgFile_List[j].Name.ToCharArray();
                            string D = (string)MyGrid.Rows[i].Cells[0].Value;
                            string K = (string)MyGrid.Rows[i].Cells[2].Value;
                            char[] B = K.ToCharArray();
                            string n = "";

                            if (F[0] == B[0])
                            {
                                MyGrid.Rows[i].Visible = true;
                                for (int k = 0; k < APU_Unit_List.Count; k++)
                                {
                                    if (this.APU_Unit_List[k].APU_Row == APU_Row)
                                    {
                                        this.APU_Unit_List[k].ProgFile_List[i].ProgId = "" + B[0];
                                        this.APU_Unit_List[k].ProgFile_List[i].ProgNum = System.Convert.ToByte((string)MyGrid.Rows[i].Cells[3].Value);
                                        this.APU_Unit_List[k].ProgFile_List[i].Info = this.ProgFile_List[j];
                                        // The digits of the function name, taken in order, form
                                        // the module number. For example, "DSP_2" gives "2" and
                                        // "Amp1_2" gives "12".
                                        for (int W = 0; W < D.Length; W++)
                                        {
                                            if (char.IsDigit(D[W]))
                                            {
                                                n += "" + D[W];
                                            }
                                        }
                                        if (n.Length > 0)
                                        {
                                            // The stored index is one less than the number read,
                                            // so "DSP_2" gives index 1. Digits adding up to more
                                            // than 255 make Byte.Parse throw.
                                            this.APU_Unit_List[k].ProgFile_List[i].ProgModuleIndex = System.Byte.Parse(n);
                                            this.APU_Unit_List[k].ProgFile_List[i].ProgModuleIndex--;
                                        }
                                        else
                                        {
                                            // A function name with no digits gives module index 0
                                            // without the decrement.
                                            this.APU_Unit_List[k].ProgFile_List[i].ProgModuleIndex = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every unit's entries are recomputed here, not only the selected unit's. Unlinked
            // entries still get a Value from their current ProgId and ProgModuleIndex.
            for (int i = 0; i < this.APU_Unit_List.Count; i++)
            {
                for (int j = 0; j < this.APU_Unit_List[i].ProgFile_List.Count; j++)
                {
                    this.APU_Unit_List[i].ProgFile_List[j].Value = RenviLin.Aurora.AuroraUtility.Ben_Riorder(this.APU_Unit_List[i].ProgFile_List[j].ProgId, this.APU_Unit_List[i].ProgFile_List[j].ProgModuleIndex);
                }
            }

			#region Sorting the list by the CH coding
			// Each row's sort key comes from its ID cell and the digits in its function name.
			// Unlike ProgModuleIndex, the digit value is used without subtracting one.
			for (int i = 0; i < MyGrid.Rows.Count; i++)
			{
				string DV = (string)MyGrid.Rows[i].Cells[0].Value;

				string MV = "";

				for (int j = 0; j < DV.Length; j++)
				{
					// Exploring if there are numeric values in the string
					if (char.IsDigit(DV[j]))
					{
						MV += DV[j];
					}
				}
				// Only in the case of a numeric value is present I need to manage also this value
				if (MV.Length > 0)
				{
					byte ConvertedMV = byte.Parse(MV);
					// Column 2 must hold a value on every row, since ToString is called on it
					// here. All rows built above set it.
					MyGrid.Rows[i].Cells["CH_Order"].Value = RenviLin.Aurora.AuroraUtility.Ben_Riorder(MyGrid.Rows[i].Cells[2].Value.ToString(), ConvertedMV);
				}
				// No numeric value is present
				else
				{
					MyGrid.Rows[i].Cells["CH_Order"].Value = RenviLin.Aurora.AuroraUtility.Ben_Riorder(MyGrid.Rows[i].Cells[2].Value.ToString(), 0);
				}
			}

			// At this point is time to sort the complete table
			MyGrid.Sort(MyGrid.Columns["CH_Order"], System.ComponentModel.ListSortDirection.Ascending);
			#endregion
		}

		/// <summary>
		/// A missing archive returns an empty array without touching TEMP. Otherwise TEMP is
		/// emptied first, with any deletion error ignored. A bad CRC shows a warning and returns an
		/// empty array, and a good one returns the full path of every unpacked entry.
		/// </summary>
		private string[] GetTempFilePathsFromTibArchive(string TibArchivePath)
        {
            System.Collections.Generic.List<string> paths = new System.Collections.Generic.List<string>();

            System.IO.FileInfo tib = new System.IO.FileInfo(TibArchivePath);
            if (tib.Exists)
            {
                try
                {
                    System.IO.DirectoryInfo td = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\TEMP");
                    System.IO.DirectoryInfo[] tds = td.GetDirectories();
                    foreach (System.IO.DirectoryInfo D in tds)
                    {
                        D.Delete(true);
                    }
                    System.IO.FileInfo[] tfs = td.GetFiles();
                    foreach (System.IO.FileInfo F in tfs)
                    {
                        F.Delete();
                    }
                }
                catch
                {
                }

                // The whole archive is read into memory one byte at a time, because the index
                // entries hold absolute offsets into it.
                System.IO.FileStream updatefs = System.IO.File.Open(TibArchivePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Collections.Generic.List<byte> uts_bytelist = new System.Collections.Generic.List<byte>();
                for (int j = 0; j < updatefs.Length; j++)
                {
                    uts_bytelist.Add((byte)updatefs.ReadByte());
                }
                updatefs.Close();
                byte calccrc1 = 0;
                byte calccrc2 = 0;
                // The CRC covers all bytes but the last two. Those two must equal the two computed
                // CRC bytes, in the same order.
                RenviLin.Crc.Crc16Static.CalcCrc16(uts_bytelist.ToArray(), uts_bytelist.Count - 2, 0, out calccrc1, out calccrc2, false);
                if (calccrc1 != uts_bytelist[uts_bytelist.Count - 2] || calccrc2 != uts_bytelist[uts_bytelist.Count - 1])
                {
                    System.Windows.Forms.MessageBox.Show("The .TIB archive checksum is not valid.", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return paths.ToArray();
                }
                System.IO.DirectoryInfo uts_di = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\TEMP\\TIB");
                uts_di.Create();
                // The unpack folder is created if needed and then marked hidden.
                uts_di.Attributes = System.IO.FileAttributes.Hidden | System.IO.FileAttributes.Directory;
                this.UpdateVersion = "";
                // The version text is the five bytes at offsets 2 to 6, each taken as one
                // character.
                for (int j = 0; j < 5; j++)
                {
                    this.UpdateVersion += "" + (char)(uts_bytelist[j + 2]);
                }
                this.labelUpdateVersion.Text = this.UpdateVersion;




                // The first 64-byte block holds the version, so index entries are read from blocks
                // 1 to 63, covering the first 4096 bytes. A nonzero first byte marks a block as a
                // used entry.
                for (int j = 1; j < 64; j++)
                {
                    if (uts_bytelist[j * 64] != 0)
                    {
                        // Start offset and size are four-byte little-endian values. For example,
                        // bytes 0x10, 0x02, 0x00, 0x00 give 0x0210, that is 528.
                        uint file_start = uts_bytelist[j * 64 + 1];
                        file_start |= ((uint)uts_bytelist[j * 64 + 2]) << 8;
                        file_start |= ((uint)uts_bytelist[j * 64 + 3]) << 16;
                        file_start |= ((uint)uts_bytelist[j * 64 + 4]) << 24;
                        uint file_size = uts_bytelist[j * 64 + 5];
                        file_size |= ((uint)uts_bytelist[j * 64 + 6]) << 8;
                        file_size |= ((uint)uts_bytelist[j * 64 + 7]) << 16;
                        file_size |= ((uint)uts_bytelist[j * 64 + 8]) << 24;
                        string file_filname = "";
                        // The name is the 51 bytes at offsets 9 to 59 and the extension the 4
                        // bytes at offsets 60 to 63. Zero bytes are dropped wherever they appear,
                        // not only at the end.
                        for (int i = 0; i < 51; i++)
                        {
                            if (uts_bytelist[j * 64 + 9 + i] != 0)
                            {
                                file_filname += (char)(uts_bytelist[j * 64 + 9 + i]);
                            }
                        }
                        string file_filextension = "";
                        for (int i = 0; i < 4; i++)
                        {
                            if (uts_bytelist[j * 64 + 60 + i] != 0)
                            {
                                file_filextension += (char)(uts_bytelist[j * 64 + 60 + i]);
                            }
                        }
                        string file_name = file_filname + '.' + file_filextension;
                        // The combined name is resolved to a full path, and an entry whose path
                        // falls outside the TIB folder is skipped without being written or listed.
                        string file_fullpath = System.IO.Path.GetFullPath(System.IO.Path.Combine(uts_di.FullName, file_name));
                        string base_fullpath = uts_di.FullName.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                        if (!file_fullpath.StartsWith(base_fullpath, System.StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        // File.Create overwrites an existing file, so two entries with the same
                        // name leave the later content on disk while the path is listed twice.
                        System.IO.FileStream updatefs1 = System.IO.File.Create(uts_di + "\\" + file_name);
                        for (int i = 0; i < file_size; i++)
                        {
                            // Bytes are copied from the absolute archive offset file_start for
                            // file_size bytes. An entry that reaches past the end of the archive
                            // makes the list indexer throw.
                            updatefs1.WriteByte(uts_bytelist[(int)file_start + i]);
                        }
                        updatefs1.Close();
                        paths.Add(uts_di + "\\" + file_name);
                    }
                }
            }
            return paths.ToArray();
        }
    }
}
