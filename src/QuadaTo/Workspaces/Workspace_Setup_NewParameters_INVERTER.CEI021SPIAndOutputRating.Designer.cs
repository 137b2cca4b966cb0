namespace QuadaTo.Workspaces {
    partial class Workspace_Setup_NewParameters_INVERTER {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters_INVERTER));
            resources.ApplyResources(this.textBox38, "textBox38");
            this.textBox38.Name = "textBox38";
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Name = "label29";
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            resources.ApplyResources(this.textBox40, "textBox40");
            this.textBox40.Name = "textBox40";
            this.panel17.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            this.panel18.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            this.switch11.BackColor = System.Drawing.SystemColors.Control;
            this.switch11.Border = NationalInstruments.UI.Border.Etched;
            this.switch11.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch11.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch11.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch11.ImmediateUpdates = true;
            resources.ApplyResources(this.switch11, "switch11");
            this.switch11.Name = "switch11";
            this.switch11.OffColor = System.Drawing.Color.Gold;
            this.switch11.OnColor = System.Drawing.Color.Red;
            this.switch11.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switch11.Value = true;
            this.switch12.BackColor = System.Drawing.SystemColors.Control;
            this.switch12.Border = NationalInstruments.UI.Border.Etched;
            this.switch12.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch12.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch12.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch12.ImmediateUpdates = true;
            resources.ApplyResources(this.switch12, "switch12");
            this.switch12.Name = "switch12";
            this.switch12.OffColor = System.Drawing.Color.Gold;
            this.switch12.OnColor = System.Drawing.Color.Red;
            this.switch12.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switch12.Value = true;
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Name = "label30";
            resources.ApplyResources(this.label31, "label31");
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Name = "label31";
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            resources.ApplyResources(this.textBox42, "textBox42");
            this.textBox42.Name = "textBox42";
            resources.ApplyResources(this.textBox43, "textBox43");
            this.textBox43.Name = "textBox43";
            this.textBox43.ReadOnly = true;
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Name = "label32";
            resources.ApplyResources(this.textBox45, "textBox45");
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Name = "label33";
            resources.ApplyResources(this.textBox47, "textBox47");
            this.textBox47.Name = "textBox47";
            this.textBox47.ReadOnly = true;
            resources.ApplyResources(this.textBox48, "textBox48");
            this.textBox48.Name = "textBox48";
            this.panel19.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            this.panel20.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            resources.ApplyResources(this.textBox101, "textBox101");
            this.textBox101.Name = "textBox101";
            resources.ApplyResources(this.textBox102, "textBox102");
            this.textBox102.Name = "textBox102";
            this.textBox102.ReadOnly = true;
            resources.ApplyResources(this.textBox103, "textBox103");
            this.textBox103.Name = "textBox103";
            resources.ApplyResources(this.textBox104, "textBox104");
            this.textBox104.Name = "textBox104";
            this.textBox104.ReadOnly = true;
            this.button2.BackColor = System.Drawing.Color.IndianRed;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            resources.ApplyResources(this.label63, "label63");
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Name = "label63";
            resources.ApplyResources(this.label64, "label64");
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Name = "label64";
            this.switch25.BackColor = System.Drawing.SystemColors.Control;
            this.switch25.Border = NationalInstruments.UI.Border.Etched;
            this.switch25.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch25.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch25.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch25.ImmediateUpdates = true;
            resources.ApplyResources(this.switch25, "switch25");
            this.switch25.Name = "switch25";
            this.switch25.OffColor = System.Drawing.Color.Gold;
            this.switch25.OnColor = System.Drawing.Color.Red;
            this.switch25.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switch25.Value = true;
            this.switch26.BackColor = System.Drawing.SystemColors.Control;
            this.switch26.Border = NationalInstruments.UI.Border.Etched;
            this.switch26.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch26.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch26.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch26.ImmediateUpdates = true;
            resources.ApplyResources(this.switch26, "switch26");
            this.switch26.Name = "switch26";
            this.switch26.OffColor = System.Drawing.Color.Gold;
            this.switch26.OnColor = System.Drawing.Color.Red;
            this.switch26.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switch26.Value = true;
            this.switch27.BackColor = System.Drawing.SystemColors.Control;
            this.switch27.Border = NationalInstruments.UI.Border.Etched;
            this.switch27.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch27.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch27.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch27.ImmediateUpdates = true;
            resources.ApplyResources(this.switch27, "switch27");
            this.switch27.Name = "switch27";
            this.switch27.OffColor = System.Drawing.Color.Gold;
            this.switch27.OnColor = System.Drawing.Color.Red;
            this.switch27.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switch27.Value = true;
            this.switch28.BackColor = System.Drawing.SystemColors.Control;
            this.switch28.Border = NationalInstruments.UI.Border.Etched;
            this.switch28.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch28.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch28.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch28.ImmediateUpdates = true;
            resources.ApplyResources(this.switch28, "switch28");
            this.switch28.Name = "switch28";
            this.switch28.OffColor = System.Drawing.Color.Gold;
            this.switch28.OnColor = System.Drawing.Color.Red;
            this.switch28.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switch28.Value = true;
            resources.ApplyResources(this.textBox105, "textBox105");
            this.textBox105.Name = "textBox105";
            this.textBox105.ReadOnly = true;
            this.textBox105.UseWaitCursor = true;
            resources.ApplyResources(this.label65, "label65");
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Name = "label65";
            resources.ApplyResources(this.label66, "label66");
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Name = "label66";
            resources.ApplyResources(this.label73, "label73");
            this.label73.ForeColor = System.Drawing.Color.Black;
            this.label73.Name = "label73";
            resources.ApplyResources(this.label74, "label74");
            this.label74.ForeColor = System.Drawing.Color.Black;
            this.label74.Name = "label74";
            resources.ApplyResources(this.label77, "label77");
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Name = "label77";
            resources.ApplyResources(this.label78, "label78");
            this.label78.ForeColor = System.Drawing.Color.Black;
            this.label78.Name = "label78";
            resources.ApplyResources(this.textBox106, "textBox106");
            this.textBox106.Name = "textBox106";
            this.textBox106.ReadOnly = true;
            resources.ApplyResources(this.textBox107, "textBox107");
            this.textBox107.Name = "textBox107";
            resources.ApplyResources(this.textBox108, "textBox108");
            this.textBox108.Name = "textBox108";
            this.textBox108.ReadOnly = true;
            resources.ApplyResources(this.textBox118, "textBox118");
            this.textBox118.Name = "textBox118";
            resources.ApplyResources(this.textBox119, "textBox119");
            this.textBox119.Name = "textBox119";
            this.textBox119.ReadOnly = true;
            resources.ApplyResources(this.textBox120, "textBox120");
            this.textBox120.Name = "textBox120";
            resources.ApplyResources(this.textBox121, "textBox121");
            this.textBox121.Name = "textBox121";
            this.textBox121.ReadOnly = true;
            resources.ApplyResources(this.textBox122, "textBox122");
            this.textBox122.Name = "textBox122";
            resources.ApplyResources(this.label83, "label83");
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Name = "label83";
            resources.ApplyResources(this.textBox123, "textBox123");
            this.textBox123.Name = "textBox123";
            this.textBox123.ReadOnly = true;
            resources.ApplyResources(this.textBox124, "textBox124");
            this.textBox124.Name = "textBox124";
            resources.ApplyResources(this.textBox125, "textBox125");
            this.textBox125.Name = "textBox125";
            this.textBox125.ReadOnly = true;
            resources.ApplyResources(this.label84, "label84");
            this.label84.ForeColor = System.Drawing.Color.Black;
            this.label84.Name = "label84";
            resources.ApplyResources(this.textBox126, "textBox126");
            this.textBox126.Name = "textBox126";
            resources.ApplyResources(this.label85, "label85");
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Name = "label85";
            resources.ApplyResources(this.label86, "label86");
            this.label86.ForeColor = System.Drawing.Color.Black;
            this.label86.Name = "label86";
            resources.ApplyResources(this.label87, "label87");
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Name = "label87";
            resources.ApplyResources(this.textBox127, "textBox127");
            this.textBox127.Name = "textBox127";
            this.textBox127.ReadOnly = true;
            resources.ApplyResources(this.textBox128, "textBox128");
            this.textBox128.Name = "textBox128";
            resources.ApplyResources(this.textBox129, "textBox129");
            this.textBox129.Name = "textBox129";
            this.textBox129.ReadOnly = true;
            resources.ApplyResources(this.label88, "label88");
            this.label88.ForeColor = System.Drawing.Color.Black;
            this.label88.Name = "label88";
            resources.ApplyResources(this.textBox134, "textBox134");
            this.textBox134.Name = "textBox134";
            this.panel33.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            this.panel34.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            this.panel35.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            this.panel36.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // tabSetup_ACside_CEI021SPI
            // 
            this.tabSetup_ACside_CEI021SPI.Controls.Add(this.groupSetup_ACside_CEI021SPI_Regulation);
            resources.ApplyResources(this.tabSetup_ACside_CEI021SPI, "tabSetup_ACside_CEI021SPI");
            this.tabSetup_ACside_CEI021SPI.Name = "tabSetup_ACside_CEI021SPI";
            this.tabSetup_ACside_CEI021SPI.UseVisualStyleBackColor = true;
            // 
            // groupSetup_ACside_CEI021SPI_Regulation
            // 
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.labelSetup_ACside_CEI021SPI_Regulation_Disable);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.labelSetup_ACside_CEI021SPI_Regulation_Enable);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.switchSetup_ACside_CEI021SPI_Regulation);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.groupSetup_ACside_CEI021SPI_RTVal);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.groupSetup_ACside_CEI021SPI_EEVal);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.groupSetup_ACside_CEI021SPI_CommNetwork);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.groupSetup_ACside_CEI021SPI_ExtSignal);
            this.groupSetup_ACside_CEI021SPI_Regulation.Controls.Add(this.groupSetup_ACside_CEI021SPI_LocCMD);
            resources.ApplyResources(this.groupSetup_ACside_CEI021SPI_Regulation, "groupSetup_ACside_CEI021SPI_Regulation");
            this.groupSetup_ACside_CEI021SPI_Regulation.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_CEI021SPI_Regulation.Name = "groupSetup_ACside_CEI021SPI_Regulation";
            this.groupSetup_ACside_CEI021SPI_Regulation.TabStop = false;
            // 
            // labelSetup_ACside_CEI021SPI_Regulation_Disable
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_Regulation_Disable, "labelSetup_ACside_CEI021SPI_Regulation_Disable");
            this.labelSetup_ACside_CEI021SPI_Regulation_Disable.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_Regulation_Disable.Name = "labelSetup_ACside_CEI021SPI_Regulation_Disable";
            // 
            // labelSetup_ACside_CEI021SPI_Regulation_Enable
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_Regulation_Enable, "labelSetup_ACside_CEI021SPI_Regulation_Enable");
            this.labelSetup_ACside_CEI021SPI_Regulation_Enable.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_Regulation_Enable.Name = "labelSetup_ACside_CEI021SPI_Regulation_Enable";
            // 
            // switchSetup_ACside_CEI021SPI_Regulation
            // 
            this.switchSetup_ACside_CEI021SPI_Regulation.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_Regulation.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_Regulation.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_Regulation.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_Regulation, "switchSetup_ACside_CEI021SPI_Regulation");
            this.switchSetup_ACside_CEI021SPI_Regulation.Name = "switchSetup_ACside_CEI021SPI_Regulation";
            this.switchSetup_ACside_CEI021SPI_Regulation.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_Regulation.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_Regulation.Click += new System.EventHandler(this.switchSetup_ACside_CEI021SPI_Regulation_Click);
            // 
            // groupSetup_ACside_CEI021SPI_RTVal
            // 
            resources.ApplyResources(this.groupSetup_ACside_CEI021SPI_RTVal, "groupSetup_ACside_CEI021SPI_RTVal");
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_RTVal_UF2);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_RTVal_UF1);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_RTVal_OF1);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_RTVal_OF2);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_RTVal_DIS);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_RTVal_EN);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable);
            this.groupSetup_ACside_CEI021SPI_RTVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable);
            this.groupSetup_ACside_CEI021SPI_RTVal.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_CEI021SPI_RTVal.Name = "groupSetup_ACside_CEI021SPI_RTVal";
            this.groupSetup_ACside_CEI021SPI_RTVal.TabStop = false;
            // 
            // labelSetup_ACside_CEI021SPI_RTVal_UF2
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_RTVal_UF2, "labelSetup_ACside_CEI021SPI_RTVal_UF2");
            this.labelSetup_ACside_CEI021SPI_RTVal_UF2.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_RTVal_UF2.Name = "labelSetup_ACside_CEI021SPI_RTVal_UF2";
            // 
            // labelSetup_ACside_CEI021SPI_RTVal_UF1
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_RTVal_UF1, "labelSetup_ACside_CEI021SPI_RTVal_UF1");
            this.labelSetup_ACside_CEI021SPI_RTVal_UF1.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_RTVal_UF1.Name = "labelSetup_ACside_CEI021SPI_RTVal_UF1";
            // 
            // labelSetup_ACside_CEI021SPI_RTVal_OF1
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_RTVal_OF1, "labelSetup_ACside_CEI021SPI_RTVal_OF1");
            this.labelSetup_ACside_CEI021SPI_RTVal_OF1.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_RTVal_OF1.Name = "labelSetup_ACside_CEI021SPI_RTVal_OF1";
            // 
            // labelSetup_ACside_CEI021SPI_RTVal_OF2
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_RTVal_OF2, "labelSetup_ACside_CEI021SPI_RTVal_OF2");
            this.labelSetup_ACside_CEI021SPI_RTVal_OF2.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_RTVal_OF2.Name = "labelSetup_ACside_CEI021SPI_RTVal_OF2";
            // 
            // switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable, "switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable");
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Name = "switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable";
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Value = true;
            // 
            // labelSetup_ACside_CEI021SPI_RTVal_DIS
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_RTVal_DIS, "labelSetup_ACside_CEI021SPI_RTVal_DIS");
            this.labelSetup_ACside_CEI021SPI_RTVal_DIS.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_RTVal_DIS.Name = "labelSetup_ACside_CEI021SPI_RTVal_DIS";
            // 
            // switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable, "switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable");
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Name = "switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable";
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Value = true;
            // 
            // labelSetup_ACside_CEI021SPI_RTVal_EN
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_RTVal_EN, "labelSetup_ACside_CEI021SPI_RTVal_EN");
            this.labelSetup_ACside_CEI021SPI_RTVal_EN.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_RTVal_EN.Name = "labelSetup_ACside_CEI021SPI_RTVal_EN";
            // 
            // switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable, "switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable");
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Name = "switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable";
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Value = true;
            // 
            // switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable, "switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable");
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Name = "switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable";
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Value = true;
            // 
            // groupSetup_ACside_CEI021SPI_EEVal
            // 
            resources.ApplyResources(this.groupSetup_ACside_CEI021SPI_EEVal, "groupSetup_ACside_CEI021SPI_EEVal");
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_EEVal_UF2);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_EEVal_UF1);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_EEVal_OF1);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_EEVal_OF2);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_EEVal_DIS);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.labelSetup_ACside_CEI021SPI_EEVal_EN);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable);
            this.groupSetup_ACside_CEI021SPI_EEVal.Controls.Add(this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable);
            this.groupSetup_ACside_CEI021SPI_EEVal.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_CEI021SPI_EEVal.Name = "groupSetup_ACside_CEI021SPI_EEVal";
            this.groupSetup_ACside_CEI021SPI_EEVal.TabStop = false;
            // 
            // labelSetup_ACside_CEI021SPI_EEVal_UF2
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_EEVal_UF2, "labelSetup_ACside_CEI021SPI_EEVal_UF2");
            this.labelSetup_ACside_CEI021SPI_EEVal_UF2.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_EEVal_UF2.Name = "labelSetup_ACside_CEI021SPI_EEVal_UF2";
            // 
            // labelSetup_ACside_CEI021SPI_EEVal_UF1
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_EEVal_UF1, "labelSetup_ACside_CEI021SPI_EEVal_UF1");
            this.labelSetup_ACside_CEI021SPI_EEVal_UF1.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_EEVal_UF1.Name = "labelSetup_ACside_CEI021SPI_EEVal_UF1";
            // 
            // labelSetup_ACside_CEI021SPI_EEVal_OF1
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_EEVal_OF1, "labelSetup_ACside_CEI021SPI_EEVal_OF1");
            this.labelSetup_ACside_CEI021SPI_EEVal_OF1.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_EEVal_OF1.Name = "labelSetup_ACside_CEI021SPI_EEVal_OF1";
            // 
            // labelSetup_ACside_CEI021SPI_EEVal_OF2
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_EEVal_OF2, "labelSetup_ACside_CEI021SPI_EEVal_OF2");
            this.labelSetup_ACside_CEI021SPI_EEVal_OF2.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_EEVal_OF2.Name = "labelSetup_ACside_CEI021SPI_EEVal_OF2";
            // 
            // switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable, "switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable");
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Name = "switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable";
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Value = true;
            // 
            // labelSetup_ACside_CEI021SPI_EEVal_DIS
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_EEVal_DIS, "labelSetup_ACside_CEI021SPI_EEVal_DIS");
            this.labelSetup_ACside_CEI021SPI_EEVal_DIS.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_EEVal_DIS.Name = "labelSetup_ACside_CEI021SPI_EEVal_DIS";
            // 
            // switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable, "switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable");
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Name = "switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable";
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Value = true;
            // 
            // labelSetup_ACside_CEI021SPI_EEVal_EN
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_EEVal_EN, "labelSetup_ACside_CEI021SPI_EEVal_EN");
            this.labelSetup_ACside_CEI021SPI_EEVal_EN.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_EEVal_EN.Name = "labelSetup_ACside_CEI021SPI_EEVal_EN";
            // 
            // switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable, "switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable");
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Name = "switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable";
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Value = true;
            // 
            // switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable
            // 
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable, "switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable");
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.ImmediateUpdates = true;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Name = "switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable";
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Value = true;
            // 
            // groupSetup_ACside_CEI021SPI_CommNetwork
            // 
            this.groupSetup_ACside_CEI021SPI_CommNetwork.Controls.Add(this.labelSetup_ACside_CEI021SPI_CommNetwork_CommState);
            this.groupSetup_ACside_CEI021SPI_CommNetwork.Controls.Add(this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState);
            this.groupSetup_ACside_CEI021SPI_CommNetwork.Controls.Add(this.labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative);
            this.groupSetup_ACside_CEI021SPI_CommNetwork.Controls.Add(this.labelSetup_ACside_CEI021SPI_CommNetwork_Operative);
            this.groupSetup_ACside_CEI021SPI_CommNetwork.Controls.Add(this.switchSetup_ACside_CEI021SPI_CommNetwork);
            resources.ApplyResources(this.groupSetup_ACside_CEI021SPI_CommNetwork, "groupSetup_ACside_CEI021SPI_CommNetwork");
            this.groupSetup_ACside_CEI021SPI_CommNetwork.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_CEI021SPI_CommNetwork.Name = "groupSetup_ACside_CEI021SPI_CommNetwork";
            this.groupSetup_ACside_CEI021SPI_CommNetwork.TabStop = false;
            // 
            // labelSetup_ACside_CEI021SPI_CommNetwork_CommState
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_CommNetwork_CommState, "labelSetup_ACside_CEI021SPI_CommNetwork_CommState");
            this.labelSetup_ACside_CEI021SPI_CommNetwork_CommState.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_CommNetwork_CommState.Name = "labelSetup_ACside_CEI021SPI_CommNetwork_CommState";
            // 
            // ledSetup_ACside_CEI021SPI_CommNetwork_CommState
            // 
            this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            resources.ApplyResources(this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState, "ledSetup_ACside_CEI021SPI_CommNetwork_CommState");
            this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Name = "ledSetup_ACside_CEI021SPI_CommNetwork_CommState";
            this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState.OffColor = System.Drawing.Color.Black;
            this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState.OnColor = System.Drawing.Color.Firebrick;
            // 
            // labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative, "labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative");
            this.labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative.Name = "labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative";
            // 
            // labelSetup_ACside_CEI021SPI_CommNetwork_Operative
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_CommNetwork_Operative, "labelSetup_ACside_CEI021SPI_CommNetwork_Operative");
            this.labelSetup_ACside_CEI021SPI_CommNetwork_Operative.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_CommNetwork_Operative.Name = "labelSetup_ACside_CEI021SPI_CommNetwork_Operative";
            // 
            // switchSetup_ACside_CEI021SPI_CommNetwork
            // 
            this.switchSetup_ACside_CEI021SPI_CommNetwork.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ACside_CEI021SPI_CommNetwork.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ACside_CEI021SPI_CommNetwork.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ACside_CEI021SPI_CommNetwork.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSetup_ACside_CEI021SPI_CommNetwork, "switchSetup_ACside_CEI021SPI_CommNetwork");
            this.switchSetup_ACside_CEI021SPI_CommNetwork.Name = "switchSetup_ACside_CEI021SPI_CommNetwork";
            this.switchSetup_ACside_CEI021SPI_CommNetwork.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ACside_CEI021SPI_CommNetwork.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ACside_CEI021SPI_CommNetwork.Value = true;
            this.switchSetup_ACside_CEI021SPI_CommNetwork.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switchSetup_ACside_CEI021SPI_CommNetwork_StateChanged);
            // 
            // groupSetup_ACside_CEI021SPI_ExtSignal
            // 
            this.groupSetup_ACside_CEI021SPI_ExtSignal.Controls.Add(this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send);
            this.groupSetup_ACside_CEI021SPI_ExtSignal.Controls.Add(this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable);
            this.groupSetup_ACside_CEI021SPI_ExtSignal.Controls.Add(this.radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable);
            resources.ApplyResources(this.groupSetup_ACside_CEI021SPI_ExtSignal, "groupSetup_ACside_CEI021SPI_ExtSignal");
            this.groupSetup_ACside_CEI021SPI_ExtSignal.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_CEI021SPI_ExtSignal.Name = "groupSetup_ACside_CEI021SPI_ExtSignal";
            this.groupSetup_ACside_CEI021SPI_ExtSignal.TabStop = false;
            // 
            // buttonSetup_ACside_CEI021SPI_ExtSignal_Send
            // 
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send.BackColor = System.Drawing.Color.IndianRed;
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send, "buttonSetup_ACside_CEI021SPI_ExtSignal_Send");
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send.ForeColor = System.Drawing.Color.Black;
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send.Name = "buttonSetup_ACside_CEI021SPI_ExtSignal_Send";
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send.UseVisualStyleBackColor = false;
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send.Click += new System.EventHandler(this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send_Click);
            // 
            // radioSetup_ACside_CEI021SPI_ExtSignal_Disable
            // 
            resources.ApplyResources(this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable, "radioSetup_ACside_CEI021SPI_ExtSignal_Disable");
            this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable.Checked = true;
            this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable.Name = "radioSetup_ACside_CEI021SPI_ExtSignal_Disable";
            this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable.TabStop = true;
            this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable
            // 
            resources.ApplyResources(this.radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable, "radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable");
            this.radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable.Name = "radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable";
            this.radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable.UseVisualStyleBackColor = true;
            // 
            // groupSetup_ACside_CEI021SPI_LocCMD
            // 
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.buttonSetup_ACside_CEI021SPI_LocCMD_Send);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable);
            this.groupSetup_ACside_CEI021SPI_LocCMD.Controls.Add(this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable);
            resources.ApplyResources(this.groupSetup_ACside_CEI021SPI_LocCMD, "groupSetup_ACside_CEI021SPI_LocCMD");
            this.groupSetup_ACside_CEI021SPI_LocCMD.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_CEI021SPI_LocCMD.Name = "groupSetup_ACside_CEI021SPI_LocCMD";
            this.groupSetup_ACside_CEI021SPI_LocCMD.TabStop = false;
            // 
            // labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf, "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf");
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf.Name = "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf";
            // 
            // labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run, "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run");
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.Name = "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run";
            // 
            // labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New, "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New");
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New.Name = "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New";
            // 
            // labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual
            // 
            resources.ApplyResources(this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual, "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual");
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual.Name = "labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual";
            // 
            // textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf
            // 
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf, "textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf");
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf.Name = "textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf";
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf.ReadOnly = true;
            // 
            // textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run
            // 
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run, "textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run");
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.Name = "textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run";
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.ReadOnly = true;
            // 
            // textSetup_ACside_CEI021SPI_LocCMD_DisReg
            // 
            resources.ApplyResources(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg, "textSetup_ACside_CEI021SPI_LocCMD_DisReg");
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg.Name = "textSetup_ACside_CEI021SPI_LocCMD_DisReg";
            // 
            // textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read
            // 
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read, "textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read");
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read.Name = "textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read";
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read.ReadOnly = true;
            // 
            // buttonSetup_ACside_CEI021SPI_LocCMD_Send
            // 
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send.BackColor = System.Drawing.Color.IndianRed;
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonSetup_ACside_CEI021SPI_LocCMD_Send, "buttonSetup_ACside_CEI021SPI_LocCMD_Send");
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send.ForeColor = System.Drawing.Color.Black;
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send.Name = "buttonSetup_ACside_CEI021SPI_LocCMD_Send";
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send.UseVisualStyleBackColor = false;
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send.Click += new System.EventHandler(this.buttonSetup_ACside_CEI021SPI_LocCMD_Send_Click);
            // 
            // radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable
            // 
            resources.ApplyResources(this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable, "radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable");
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable.Checked = true;
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable.Name = "radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable";
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable.TabStop = true;
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable
            // 
            resources.ApplyResources(this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable, "radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable");
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable.Name = "radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable";
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable.UseVisualStyleBackColor = true;
            // 
            // tabSetup_ACside_OutputRating
            // 
            this.tabSetup_ACside_OutputRating.Controls.Add(this.butSetup_ACside_OutputRating_Set);
            this.tabSetup_ACside_OutputRating.Controls.Add(this.groupSetup_ACside_OutputRating_Settings);
            resources.ApplyResources(this.tabSetup_ACside_OutputRating, "tabSetup_ACside_OutputRating");
            this.tabSetup_ACside_OutputRating.Name = "tabSetup_ACside_OutputRating";
            this.tabSetup_ACside_OutputRating.UseVisualStyleBackColor = true;
            // 
            // butSetup_ACside_OutputRating_Set
            // 
            this.butSetup_ACside_OutputRating_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_OutputRating_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_OutputRating_Set, "butSetup_ACside_OutputRating_Set");
            this.butSetup_ACside_OutputRating_Set.Name = "butSetup_ACside_OutputRating_Set";
            this.butSetup_ACside_OutputRating_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_OutputRating_Set.Click += new System.EventHandler(this.butSetup_ACside_OutputRating_Set_Click);
            // 
            // groupSetup_ACside_OutputRating_Settings
            // 
            resources.ApplyResources(this.groupSetup_ACside_OutputRating_Settings, "groupSetup_ACside_OutputRating_Settings");
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.labelSetup_ACside_OutputRating_Settings_Conf);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.labelSetup_ACside_OutputRating_Settings_Run);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.labelSetup_ACside_OutputRating_Settings_New);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.labelSetup_ACside_OutputRating_Settings_Actual);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac);
            this.groupSetup_ACside_OutputRating_Settings.Controls.Add(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read);
            this.groupSetup_ACside_OutputRating_Settings.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_ACside_OutputRating_Settings.Name = "groupSetup_ACside_OutputRating_Settings";
            this.groupSetup_ACside_OutputRating_Settings.TabStop = false;
        }

        #endregion
    }
}
