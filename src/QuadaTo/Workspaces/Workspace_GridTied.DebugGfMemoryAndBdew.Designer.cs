namespace QuadaTo.Workspaces {
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl {

        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision1 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision2 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision3 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision4 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision5 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision6 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision7 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision8 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision9 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision10 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision11 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision12 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision13 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision14 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision15 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision16 = new NationalInstruments.UI.ScaleCustomDivision();
            scaleCustomDivision1.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision1.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision2.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision2.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision2.Value = 1D;
            scaleCustomDivision3.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision3.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision3.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision3.Value = 2D;
            scaleCustomDivision4.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision4.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision4.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision4.Value = 3D;
            scaleCustomDivision5.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision5.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision5.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision5.Value = 4D;
            scaleCustomDivision6.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision6.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision6.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision6.Value = 5D;
            scaleCustomDivision7.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision7.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision7.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision7.Value = 6D;
            scaleCustomDivision8.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision8.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision8.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision8.Value = 7D;
            scaleCustomDivision9.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision9.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision9.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision9.Value = 8D;
            scaleCustomDivision10.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision10.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision10.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision10.Value = 9D;
            scaleCustomDivision11.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision11.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision11.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision11.Value = 10D;
            scaleCustomDivision12.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision12.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision12.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision12.Value = 11D;
            scaleCustomDivision13.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision13.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision13.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision13.Value = 12D;
            scaleCustomDivision14.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision14.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision14.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision14.Value = 13D;
            scaleCustomDivision15.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision15.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision15.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision15.Value = 14D;
            scaleCustomDivision16.DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.ShowTextOnly;
            scaleCustomDivision16.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scaleCustomDivision16.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1");
            scaleCustomDivision16.Value = 15D;
            this.knobExtSel_MSB.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision1,
            scaleCustomDivision2,
            scaleCustomDivision3,
            scaleCustomDivision4,
            scaleCustomDivision5,
            scaleCustomDivision6,
            scaleCustomDivision7,
            scaleCustomDivision8,
            scaleCustomDivision9,
            scaleCustomDivision10,
            scaleCustomDivision11,
            scaleCustomDivision12,
            scaleCustomDivision13,
            scaleCustomDivision14,
            scaleCustomDivision15,
            scaleCustomDivision16});

            this.knobExtSel_MSB.DialColor = System.Drawing.Color.Gold;

            this.knobExtSel_MSB.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(2, true);
            this.knobExtSel_MSB.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            resources.ApplyResources(this.knobExtSel_MSB, "knobExtSel_MSB");
            this.knobExtSel_MSB.Name = "knobExtSel_MSB";
            this.knobExtSel_MSB.PointerColor = System.Drawing.Color.Crimson;
            this.knobExtSel_MSB.Range = new NationalInstruments.UI.Range(0D, 15D);
            this.knobExtSel_MSB.ScaleArc = new NationalInstruments.UI.Arc(90F, -335F);
            this.knobExtSel_MSB.Value = 15D;
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            resources.ApplyResources(this.label131, "label131");
            this.label131.Name = "label131";
            resources.ApplyResources(this.grpInfo, "grpInfo");
            this.grpInfo.Controls.Add(this.label125);
            this.grpInfo.Controls.Add(this.label126);
            this.grpInfo.Controls.Add(this.labelAdvice);
            this.grpInfo.Controls.Add(this.pictureBox15);
            this.grpInfo.Controls.Add(this.label128);
            this.grpInfo.Controls.Add(this.label129);
            this.grpInfo.Controls.Add(this.label130);
            this.grpInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpInfo.ForeColor = System.Drawing.Color.Black;
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.TabStop = false;
            resources.ApplyResources(this.label125, "label125");
            this.label125.Name = "label125";
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            resources.ApplyResources(this.labelAdvice, "labelAdvice");
            this.labelAdvice.Name = "labelAdvice";
            resources.ApplyResources(this.pictureBox15, "pictureBox15");
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";
            this.switchInputMode.Border = NationalInstruments.UI.Border.Etched;
            this.switchInputMode.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchInputMode.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchInputMode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchInputMode, "switchInputMode");
            this.switchInputMode.Name = "switchInputMode";
            this.switchInputMode.OffColor = System.Drawing.Color.Gold;
            this.switchInputMode.OnColor = System.Drawing.Color.Gold;

            this.switchInputMode.Click += new System.EventHandler(this.switchInputMode_Click);

            //####################################################################################
            //GF_MEMORY_TEST
            this.tabDebug_GF_Memory.Controls.Add(this.grouper16);
            this.tabDebug_GF_Memory.Controls.Add(this.grouper15);
            this.tabDebug_GF_Memory.Controls.Add(this.grouper14);
            this.tabDebug_GF_Memory.Controls.Add(this.grouper13);
            this.tabDebug_GF_Memory.Controls.Add(this.grouper12);
            this.tabDebug_GF_Memory.Controls.Add(this.grouper11);
            this.tabDebug_GF_Memory.Controls.Add(this.grouper8);
            resources.ApplyResources(this.tabDebug_GF_Memory, "tabDebug_GF_Memory");
            this.tabDebug_GF_Memory.Name = "tabDebug_GF_Memory";
            this.tabDebug_GF_Memory.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.grouper16, "grouper16");
            this.grouper16.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper16.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper16.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper16.BorderColor = System.Drawing.Color.Black;
            this.grouper16.BorderThickness = 1F;
            this.grouper16.Controls.Add(this.pictureBox18);
            this.grouper16.Controls.Add(label200);
            this.grouper16.Controls.Add(this.butDebug_GF_SimulateWatchdogFault);
            this.grouper16.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper16.GroupImage = null;
            this.grouper16.GroupTitle = "Simulate watchdog fault";
            this.grouper16.Name = "grouper16";
            this.grouper16.PaintGroupBox = false;
            this.grouper16.RoundCorners = 10;
            this.grouper16.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper16.ShadowControl = false;
            this.grouper16.ShadowThickness = 3;

            resources.ApplyResources(this.pictureBox18, "pictureBox18");
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.TabStop = false;

            resources.ApplyResources(label200, "label200");
            label200.Name = "label200";

            this.butDebug_GF_SimulateWatchdogFault.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_SimulateWatchdogFault.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_SimulateWatchdogFault, "butDebug_GF_SimulateWatchdogFault");
            this.butDebug_GF_SimulateWatchdogFault.Name = "butDebug_GF_SimulateWatchdogFault";
            this.butDebug_GF_SimulateWatchdogFault.UseVisualStyleBackColor = false;
            this.butDebug_GF_SimulateWatchdogFault.Click += new System.EventHandler(this.butDebug_GF_SimulateWatchdogFault_Click);

            resources.ApplyResources(this.grouper15, "grouper15");
            this.grouper15.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper15.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper15.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper15.BorderColor = System.Drawing.Color.Black;
            this.grouper15.BorderThickness = 1F;
            this.grouper15.Controls.Add(this.pictureBox17);
            this.grouper15.Controls.Add(label162);
            this.grouper15.Controls.Add(this.butDebug_GF_SimulateAdcMuxFault);
            this.grouper15.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper15.GroupImage = null;
            this.grouper15.GroupTitle = "Simulate Vgnd read on pin 32 (AN8)";
            this.grouper15.Name = "grouper15";
            this.grouper15.PaintGroupBox = false;
            this.grouper15.RoundCorners = 10;
            this.grouper15.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper15.ShadowControl = false;
            this.grouper15.ShadowThickness = 3;

            resources.ApplyResources(this.pictureBox17, "pictureBox17");
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;

            resources.ApplyResources(label162, "label162");
            label162.Name = "label162";

            this.butDebug_GF_SimulateAdcMuxFault.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_SimulateAdcMuxFault.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_SimulateAdcMuxFault, "butDebug_GF_SimulateAdcMuxFault");
            this.butDebug_GF_SimulateAdcMuxFault.Name = "butDebug_GF_SimulateAdcMuxFault";
            this.butDebug_GF_SimulateAdcMuxFault.UseVisualStyleBackColor = false;
            this.butDebug_GF_SimulateAdcMuxFault.Click += new System.EventHandler(this.butDebug_GF_SimulateAdcMuxFault_Click);

            resources.ApplyResources(this.grouper14, "grouper14");
            this.grouper14.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper14.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper14.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper14.BorderColor = System.Drawing.Color.Black;
            this.grouper14.BorderThickness = 1F;
            this.grouper14.Controls.Add(this.pictureBox16);
            this.grouper14.Controls.Add(label219);
            this.grouper14.Controls.Add(this.butDebug_GF_SimulateAdcFault);
            this.grouper14.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper14.GroupImage = null;
            this.grouper14.GroupTitle = "Simulate ADC fault";
            this.grouper14.Name = "grouper14";
            this.grouper14.PaintGroupBox = false;
            this.grouper14.RoundCorners = 10;
            this.grouper14.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper14.ShadowControl = false;
            this.grouper14.ShadowThickness = 3;

            resources.ApplyResources(this.pictureBox16, "pictureBox16");
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.TabStop = false;

            resources.ApplyResources(label219, "label219");
            label219.Name = "label219";

            this.butDebug_GF_SimulateAdcFault.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_SimulateAdcFault.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_SimulateAdcFault, "butDebug_GF_SimulateAdcFault");
            this.butDebug_GF_SimulateAdcFault.Name = "butDebug_GF_SimulateAdcFault";
            this.butDebug_GF_SimulateAdcFault.UseVisualStyleBackColor = false;
            this.butDebug_GF_SimulateAdcFault.Click += new System.EventHandler(this.butDebug_GF_SimulateAdcFault_Click);

            resources.ApplyResources(this.grouper13, "grouper13");
            this.grouper13.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper13.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper13.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper13.BorderColor = System.Drawing.Color.Black;
            this.grouper13.BorderThickness = 1F;
            this.grouper13.Controls.Add(this.pictureBox11);
            this.grouper13.Controls.Add(label218);
            this.grouper13.Controls.Add(this.butDebug_GF_SimulateMainOscFault);
            this.grouper13.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper13.GroupImage = null;
            this.grouper13.GroupTitle = "Simulate main oscillator fault";
            this.grouper13.Name = "grouper13";
            this.grouper13.PaintGroupBox = false;
            this.grouper13.RoundCorners = 10;
            this.grouper13.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper13.ShadowControl = false;
            this.grouper13.ShadowThickness = 3;

            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;

            resources.ApplyResources(label218, "label218");
            label218.Name = "label218";

            this.butDebug_GF_SimulateMainOscFault.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_SimulateMainOscFault.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_SimulateMainOscFault, "butDebug_GF_SimulateMainOscFault");
            this.butDebug_GF_SimulateMainOscFault.Name = "butDebug_GF_SimulateMainOscFault";
            this.butDebug_GF_SimulateMainOscFault.UseVisualStyleBackColor = false;
            this.butDebug_GF_SimulateMainOscFault.Click += new System.EventHandler(this.butDebug_GF_SimulateMainOscFault_Click);

            resources.ApplyResources(this.grouper12, "grouper12");
            this.grouper12.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper12.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper12.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper12.BorderColor = System.Drawing.Color.Black;
            this.grouper12.BorderThickness = 1F;
            this.grouper12.Controls.Add(this.pictureBox6);
            this.grouper12.Controls.Add(label221);
            this.grouper12.Controls.Add(this.butDebug_GF_SimulateTimerInterruptFault);
            this.grouper12.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper12.GroupImage = null;
            this.grouper12.GroupTitle = "Simulate TIMER interrupt fault";
            this.grouper12.Name = "grouper12";
            this.grouper12.PaintGroupBox = false;
            this.grouper12.RoundCorners = 10;
            this.grouper12.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper12.ShadowControl = false;
            this.grouper12.ShadowThickness = 3;

            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;

            resources.ApplyResources(label221, "label221");
            label221.Name = "label221";

            this.butDebug_GF_SimulateTimerInterruptFault.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_SimulateTimerInterruptFault.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_SimulateTimerInterruptFault, "butDebug_GF_SimulateTimerInterruptFault");
            this.butDebug_GF_SimulateTimerInterruptFault.Name = "butDebug_GF_SimulateTimerInterruptFault";
            this.butDebug_GF_SimulateTimerInterruptFault.UseVisualStyleBackColor = false;
            this.butDebug_GF_SimulateTimerInterruptFault.Click += new System.EventHandler(this.butDebug_GF_SimulateTimerInterruptFault_Click);

            resources.ApplyResources(this.grouper11, "grouper11");
            this.grouper11.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper11.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper11.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper11.BorderColor = System.Drawing.Color.Black;
            this.grouper11.BorderThickness = 1F;
            this.grouper11.Controls.Add(label205);
            this.grouper11.Controls.Add(this.textDebug_GF_Memory_RamByte_Value);
            this.grouper11.Controls.Add(label204);
            this.grouper11.Controls.Add(this.pictureBox5);
            this.grouper11.Controls.Add(label202);
            this.grouper11.Controls.Add(this.textDebug_GF_Memory_RamByte_Offset);
            this.grouper11.Controls.Add(this.butDebug_GF_Memory_SetRamByte);
            this.grouper11.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper11.GroupImage = null;
            this.grouper11.GroupTitle = "Simulate safety RAM check fault";
            this.grouper11.Name = "grouper11";
            this.grouper11.PaintGroupBox = false;
            this.grouper11.RoundCorners = 10;
            this.grouper11.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper11.ShadowControl = false;
            this.grouper11.ShadowThickness = 3;

            resources.ApplyResources(label205, "label205");
            label205.Name = "label205";

            resources.ApplyResources(this.textDebug_GF_Memory_RamByte_Value, "textDebug_GF_Memory_RamByte_Value");
            this.textDebug_GF_Memory_RamByte_Value.Name = "textDebug_GF_Memory_RamByte_Value";
            this.textDebug_GF_Memory_RamByte_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textDebug_GF_Memory_RamByte_Value.Leave += new System.EventHandler(this.textByte_HEX_Leave);

            resources.ApplyResources(label204, "label204");
            label204.Name = "label204";

            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;

            resources.ApplyResources(label202, "label202");
            label202.Name = "label202";

            resources.ApplyResources(this.textDebug_GF_Memory_RamByte_Offset, "textDebug_GF_Memory_RamByte_Offset");
            this.textDebug_GF_Memory_RamByte_Offset.Name = "textDebug_GF_Memory_RamByte_Offset";
            this.textDebug_GF_Memory_RamByte_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textDebug_GF_Memory_RamByte_Offset.Leave += new System.EventHandler(this.textByte_HEX_Leave);

            this.butDebug_GF_Memory_SetRamByte.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_Memory_SetRamByte.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_Memory_SetRamByte, "butDebug_GF_Memory_SetRamByte");
            this.butDebug_GF_Memory_SetRamByte.Name = "butDebug_GF_Memory_SetRamByte";
            this.butDebug_GF_Memory_SetRamByte.UseVisualStyleBackColor = false;
            this.butDebug_GF_Memory_SetRamByte.Click += new System.EventHandler(this.butDebug_GF_Memory_SetRamByte_Click);

            resources.ApplyResources(this.grouper8, "grouper8");
            this.grouper8.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper8.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper8.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper8.BorderColor = System.Drawing.Color.Black;
            this.grouper8.BorderThickness = 1F;
            this.grouper8.Controls.Add(this.pictureBox1);
            this.grouper8.Controls.Add(label166);
            this.grouper8.Controls.Add(this.textDebug_GF_Memory_NewFlashPointer);
            this.grouper8.Controls.Add(this.butDebug_GF_Memory_SetFlashPointer);
            this.grouper8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper8.GroupImage = null;
            this.grouper8.GroupTitle = "Simulate safety ROM cyclic check fault";
            this.grouper8.Name = "grouper8";
            this.grouper8.PaintGroupBox = false;
            this.grouper8.RoundCorners = 10;
            this.grouper8.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper8.ShadowControl = false;
            this.grouper8.ShadowThickness = 3;

            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;

            resources.ApplyResources(label166, "label166");
            label166.Name = "label166";

            resources.ApplyResources(this.textDebug_GF_Memory_NewFlashPointer, "textDebug_GF_Memory_NewFlashPointer");
            this.textDebug_GF_Memory_NewFlashPointer.Name = "textDebug_GF_Memory_NewFlashPointer";
            this.textDebug_GF_Memory_NewFlashPointer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_HEX_KeyPress);
            this.textDebug_GF_Memory_NewFlashPointer.Leave += new System.EventHandler(this.textUInt32_HEX_Leave);

            this.butDebug_GF_Memory_SetFlashPointer.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_GF_Memory_SetFlashPointer.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_GF_Memory_SetFlashPointer, "butDebug_GF_Memory_SetFlashPointer");
            this.butDebug_GF_Memory_SetFlashPointer.Name = "butDebug_GF_Memory_SetFlashPointer";
            this.butDebug_GF_Memory_SetFlashPointer.UseVisualStyleBackColor = false;
            this.butDebug_GF_Memory_SetFlashPointer.Click += new System.EventHandler(this.butDebug_GF_Memory_SetFlashPointer_Click);

            //####################################################################################
            //BDEW
            this.tabDebug_BDEW.Controls.Add(this.groupOF_Derating);
            this.tabDebug_BDEW.Controls.Add(this.label231);
            this.tabDebug_BDEW.Controls.Add(this.label229);
            this.tabDebug_BDEW.Controls.Add(this.label230);
            this.tabDebug_BDEW.Controls.Add(this.switchBDEW_Refresh);
            this.tabDebug_BDEW.Controls.Add(this.groupBDEW_SpecialFunc);
            this.tabDebug_BDEW.Controls.Add(this.groupBDEW_CosPhi);
            this.tabDebug_BDEW.Controls.Add(this.groupBDEW_MainSettings);
            this.tabDebug_BDEW.Controls.Add(this.groupBDEW_PowLimit);
            this.tabDebug_BDEW.Controls.Add(this.groupBDEW_ActualSettings);
            resources.ApplyResources(this.tabDebug_BDEW, "tabDebug_BDEW");
            this.tabDebug_BDEW.Name = "tabDebug_BDEW";
            this.tabDebug_BDEW.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.groupOF_Derating, "groupOF_Derating");
            this.groupOF_Derating.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupOF_Derating.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupOF_Derating.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupOF_Derating.BorderColor = System.Drawing.Color.Black;
            this.groupOF_Derating.BorderThickness = 1F;
            this.groupOF_Derating.Controls.Add(this.butVar85_Set);
            this.groupOF_Derating.Controls.Add(this.textFrequncyBufferSize);
            this.groupOF_Derating.Controls.Add(this.label167);
            this.groupOF_Derating.Controls.Add(this.comboOF_DeratingMode);
            this.groupOF_Derating.Controls.Add(this.textFreqBufferSize);
            this.groupOF_Derating.Controls.Add(this.textDeltaP_Hz);
            this.groupOF_Derating.Controls.Add(this.label241);
            this.groupOF_Derating.Controls.Add(this.butDeltaP_Hz_Set);
            this.groupOF_Derating.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupOF_Derating.GroupImage = null;
            this.groupOF_Derating.GroupTitle = "OF derating";
            this.groupOF_Derating.Name = "groupOF_Derating";
            this.groupOF_Derating.PaintGroupBox = false;
            this.groupOF_Derating.RoundCorners = 10;
            this.groupOF_Derating.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupOF_Derating.ShadowControl = false;
            this.groupOF_Derating.ShadowThickness = 3;

            this.butVar85_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butVar85_Set, "butVar85_Set");
            this.butVar85_Set.Name = "butVar85_Set";
            this.butVar85_Set.UseVisualStyleBackColor = true;
            this.butVar85_Set.Click += new System.EventHandler(this.butVar85_Set_Click);

            resources.ApplyResources(this.textFrequncyBufferSize, "textFrequncyBufferSize");
            this.textFrequncyBufferSize.Name = "textFrequncyBufferSize";

            resources.ApplyResources(this.label167, "label167");
            this.label167.Name = "label167";

            //
            // comboOF_DeratingMode
            //
            resources.ApplyResources(this.comboOF_DeratingMode, "comboOF_DeratingMode");
            this.comboOF_DeratingMode.FormattingEnabled = true;
            this.comboOF_DeratingMode.Items.AddRange(new object[] {
            resources.GetString("comboOF_DeratingMode.Items"),
            resources.GetString("comboOF_DeratingMode.Items1"),
            resources.GetString("comboOF_DeratingMode.Items2"),
            resources.GetString("comboOF_DeratingMode.Items3")});
            this.comboOF_DeratingMode.Name = "comboOF_DeratingMode";

            resources.ApplyResources(this.textFreqBufferSize, "textFreqBufferSize");
            this.textFreqBufferSize.Name = "textFreqBufferSize";
            this.textFreqBufferSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textFreqBufferSize.Leave += new System.EventHandler(this.textByte_Leave);

            resources.ApplyResources(this.textDeltaP_Hz, "textDeltaP_Hz");
            this.textDeltaP_Hz.Name = "textDeltaP_Hz";
            this.textDeltaP_Hz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_MAX_100_KeyPress);
            this.textDeltaP_Hz.Leave += new System.EventHandler(this.textByte_MAX_100_Leave);

            resources.ApplyResources(this.label241, "label241");
            this.label241.Name = "label241";

            this.butDeltaP_Hz_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDeltaP_Hz_Set, "butDeltaP_Hz_Set");
            this.butDeltaP_Hz_Set.Name = "butDeltaP_Hz_Set";
            this.butDeltaP_Hz_Set.UseVisualStyleBackColor = true;
            this.butDeltaP_Hz_Set.Click += new System.EventHandler(this.butDeltaP_Hz_Set_Click);

            resources.ApplyResources(this.label231, "label231");
            this.label231.Name = "label231";

            resources.ApplyResources(this.label229, "label229");
            this.label229.Name = "label229";

            resources.ApplyResources(this.label230, "label230");
            this.label230.Name = "label230";

            this.switchBDEW_Refresh.Border = NationalInstruments.UI.Border.Etched;
            this.switchBDEW_Refresh.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchBDEW_Refresh.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchBDEW_Refresh.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchBDEW_Refresh, "switchBDEW_Refresh");
            this.switchBDEW_Refresh.Name = "switchBDEW_Refresh";
            this.switchBDEW_Refresh.OffColor = System.Drawing.Color.Gold;
            this.switchBDEW_Refresh.OnColor = System.Drawing.Color.Gold;
            this.switchBDEW_Refresh.Value = true;
            this.switchBDEW_Refresh.Click += new System.EventHandler(this.switchBDEW_Refresh_Click);
            
            this.groupBDEW_SpecialFunc.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_SpecialFunc.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_SpecialFunc.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBDEW_SpecialFunc.BorderColor = System.Drawing.Color.Black;
            this.groupBDEW_SpecialFunc.BorderThickness = 1F;
            this.groupBDEW_SpecialFunc.Controls.Add(this.label157);
            this.groupBDEW_SpecialFunc.Controls.Add(this.label144);
            this.groupBDEW_SpecialFunc.Controls.Add(this.textSpecFunc_LVRT_Vout_THR);
            this.groupBDEW_SpecialFunc.Controls.Add(this.textSpecFunc_FullPow_Vout_THR);
            this.groupBDEW_SpecialFunc.Controls.Add(this.butSpecFunc_Vout_THR_Set);
            this.groupBDEW_SpecialFunc.Controls.Add(this.label163);
            this.groupBDEW_SpecialFunc.Controls.Add(this.label164);
            this.groupBDEW_SpecialFunc.Controls.Add(this.label165);
            this.groupBDEW_SpecialFunc.Controls.Add(this.switchPL_FREQ);
            this.groupBDEW_SpecialFunc.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupBDEW_SpecialFunc, "groupBDEW_SpecialFunc");
            this.groupBDEW_SpecialFunc.GroupImage = null;
            this.groupBDEW_SpecialFunc.GroupTitle = "Special Functions";
            this.groupBDEW_SpecialFunc.Name = "groupBDEW_SpecialFunc";
            this.groupBDEW_SpecialFunc.PaintGroupBox = false;
            this.groupBDEW_SpecialFunc.RoundCorners = 10;
            this.groupBDEW_SpecialFunc.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBDEW_SpecialFunc.ShadowControl = false;
            this.groupBDEW_SpecialFunc.ShadowThickness = 3;

            resources.ApplyResources(this.label157, "label157");
            this.label157.Name = "label157";

            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";

            resources.ApplyResources(this.textSpecFunc_LVRT_Vout_THR, "textSpecFunc_LVRT_Vout_THR");
            this.textSpecFunc_LVRT_Vout_THR.Name = "textSpecFunc_LVRT_Vout_THR";
            this.textSpecFunc_LVRT_Vout_THR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textSpecFunc_LVRT_Vout_THR.Leave += new System.EventHandler(this.textFloat3_Leave);

            resources.ApplyResources(this.textSpecFunc_FullPow_Vout_THR, "textSpecFunc_FullPow_Vout_THR");
            this.textSpecFunc_FullPow_Vout_THR.Name = "textSpecFunc_FullPow_Vout_THR";
            this.textSpecFunc_FullPow_Vout_THR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textSpecFunc_FullPow_Vout_THR.Leave += new System.EventHandler(this.textFloat3_Leave);

            this.butSpecFunc_Vout_THR_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSpecFunc_Vout_THR_Set, "butSpecFunc_Vout_THR_Set");
            this.butSpecFunc_Vout_THR_Set.Name = "butSpecFunc_Vout_THR_Set";
            this.butSpecFunc_Vout_THR_Set.UseVisualStyleBackColor = true;
            this.butSpecFunc_Vout_THR_Set.Click += new System.EventHandler(this.butSpecFunc_Vout_THR_Set_Click);

            resources.ApplyResources(this.label163, "label163");
            this.label163.Name = "label163";

            resources.ApplyResources(this.label164, "label164");
            this.label164.Name = "label164";

            resources.ApplyResources(this.label165, "label165");
            this.label165.Name = "label165";

            this.switchPL_FREQ.Border = NationalInstruments.UI.Border.Etched;
            this.switchPL_FREQ.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchPL_FREQ.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchPL_FREQ.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchPL_FREQ, "switchPL_FREQ");
            this.switchPL_FREQ.Name = "switchPL_FREQ";
            this.switchPL_FREQ.OffColor = System.Drawing.Color.Gold;
            this.switchPL_FREQ.OnColor = System.Drawing.Color.Gold;

            this.switchPL_FREQ.Click += new System.EventHandler(this.switchPL_FREQ_Click);

            resources.ApplyResources(this.groupBDEW_CosPhi, "groupBDEW_CosPhi");
            this.groupBDEW_CosPhi.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_CosPhi.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_CosPhi.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBDEW_CosPhi.BorderColor = System.Drawing.Color.Black;
            this.groupBDEW_CosPhi.BorderThickness = 1F;
            this.groupBDEW_CosPhi.Controls.Add(this.panel3);
            this.groupBDEW_CosPhi.Controls.Add(this.label161);
            this.groupBDEW_CosPhi.Controls.Add(this.label159);
            this.groupBDEW_CosPhi.Controls.Add(this.label160);
            this.groupBDEW_CosPhi.Controls.Add(this.switchSignInversion);
            this.groupBDEW_CosPhi.Controls.Add(this.textCosPhi_Mode_Read);
            this.groupBDEW_CosPhi.Controls.Add(this.checkCosPhi_IsForever);
            this.groupBDEW_CosPhi.Controls.Add(this.groupMODE_10);
            this.groupBDEW_CosPhi.Controls.Add(this.groupMODE_9);
            this.groupBDEW_CosPhi.Controls.Add(this.butBDEW_CosPhi_Read);
            this.groupBDEW_CosPhi.Controls.Add(this.textCosPhi_Smooth);
            this.groupBDEW_CosPhi.Controls.Add(this.label152);
            this.groupBDEW_CosPhi.Controls.Add(this.butBDEW_CosPhi_Set);
            this.groupBDEW_CosPhi.Controls.Add(this.textCosPhi_TanPhiVal);
            this.groupBDEW_CosPhi.Controls.Add(this.label151);
            this.groupBDEW_CosPhi.Controls.Add(this.textCosPhi_CosPhiVal);
            this.groupBDEW_CosPhi.Controls.Add(this.label213);
            this.groupBDEW_CosPhi.Controls.Add(this.textCosPhi_Timeout);
            this.groupBDEW_CosPhi.Controls.Add(this.label153);
            this.groupBDEW_CosPhi.Controls.Add(this.textCosPhi_Mode);
            this.groupBDEW_CosPhi.Controls.Add(this.label154);
            this.groupBDEW_CosPhi.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBDEW_CosPhi.GroupImage = null;
            this.groupBDEW_CosPhi.GroupTitle = "Cos Phi";
            this.groupBDEW_CosPhi.Name = "groupBDEW_CosPhi";
            this.groupBDEW_CosPhi.PaintGroupBox = false;
            this.groupBDEW_CosPhi.RoundCorners = 10;
            this.groupBDEW_CosPhi.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBDEW_CosPhi.ShadowControl = false;
            this.groupBDEW_CosPhi.ShadowThickness = 3;

            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.DarkGray;
            this.panel3.Controls.Add(this.textCalCosPhi_ValMeas_2);
            this.panel3.Controls.Add(this.label235);
            this.panel3.Controls.Add(this.label236);
            this.panel3.Controls.Add(this.textCalCosPhi_ValSet_2);
            this.panel3.Controls.Add(this.butCalCosPhi_SET);
            this.panel3.Controls.Add(this.butCalCosPhi_CALC);
            this.panel3.Controls.Add(this.label234);
            this.panel3.Controls.Add(this.textCalCosPhi_Q);
            this.panel3.Controls.Add(this.label233);
            this.panel3.Controls.Add(this.textCalCosPhi_K);
            this.panel3.Controls.Add(this.textCalCosPhi_ValMeas_1);
            this.panel3.Controls.Add(this.label232);
            this.panel3.Controls.Add(this.label137);
            this.panel3.Controls.Add(this.textCalCosPhi_ValSet_1);
            this.panel3.Name = "panel3";

            resources.ApplyResources(this.textCalCosPhi_ValMeas_2, "textCalCosPhi_ValMeas_2");
            this.textCalCosPhi_ValMeas_2.Name = "textCalCosPhi_ValMeas_2";
            this.textCalCosPhi_ValMeas_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_ABSOLUTE_KeyPress);
            this.textCalCosPhi_ValMeas_2.Leave += new System.EventHandler(this.textFloat4_ABSOLUTE_Leave);

            resources.ApplyResources(this.label235, "label235");
            this.label235.Name = "label235";

            resources.ApplyResources(this.label236, "label236");
            this.label236.Name = "label236";

            resources.ApplyResources(this.textCalCosPhi_ValSet_2, "textCalCosPhi_ValSet_2");
            this.textCalCosPhi_ValSet_2.Name = "textCalCosPhi_ValSet_2";
            this.textCalCosPhi_ValSet_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_ABSOLUTE_KeyPress);
            this.textCalCosPhi_ValSet_2.Leave += new System.EventHandler(this.textFloat4_ABSOLUTE_Leave);

            this.butCalCosPhi_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCalCosPhi_SET, "butCalCosPhi_SET");
            this.butCalCosPhi_SET.Name = "butCalCosPhi_SET";
            this.butCalCosPhi_SET.UseVisualStyleBackColor = true;
            this.butCalCosPhi_SET.Click += new System.EventHandler(this.butCalCosPhi_SET_Click);

            this.butCalCosPhi_CALC.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCalCosPhi_CALC, "butCalCosPhi_CALC");
            this.butCalCosPhi_CALC.Name = "butCalCosPhi_CALC";
            this.butCalCosPhi_CALC.UseVisualStyleBackColor = true;
            this.butCalCosPhi_CALC.Click += new System.EventHandler(this.butCalCosPhi_CALC_Click);

            resources.ApplyResources(this.label234, "label234");
            this.label234.Name = "label234";

            resources.ApplyResources(this.textCalCosPhi_Q, "textCalCosPhi_Q");
            this.textCalCosPhi_Q.Name = "textCalCosPhi_Q";
            this.textCalCosPhi_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_KeyPress);
            this.textCalCosPhi_Q.Leave += new System.EventHandler(this.textFloat4_Leave);

            resources.ApplyResources(this.label233, "label233");
            this.label233.Name = "label233";

            resources.ApplyResources(this.textCalCosPhi_K, "textCalCosPhi_K");
            this.textCalCosPhi_K.Name = "textCalCosPhi_K";
            this.textCalCosPhi_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_KeyPress);
            this.textCalCosPhi_K.Leave += new System.EventHandler(this.textFloat4_Leave);

            resources.ApplyResources(this.textCalCosPhi_ValMeas_1, "textCalCosPhi_ValMeas_1");
            this.textCalCosPhi_ValMeas_1.Name = "textCalCosPhi_ValMeas_1";
            this.textCalCosPhi_ValMeas_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_ABSOLUTE_KeyPress);
            this.textCalCosPhi_ValMeas_1.Leave += new System.EventHandler(this.textFloat4_ABSOLUTE_Leave);

            resources.ApplyResources(this.label232, "label232");
            this.label232.Name = "label232";

            resources.ApplyResources(this.label137, "label137");
            this.label137.Name = "label137";

            resources.ApplyResources(this.textCalCosPhi_ValSet_1, "textCalCosPhi_ValSet_1");
            this.textCalCosPhi_ValSet_1.Name = "textCalCosPhi_ValSet_1";
            this.textCalCosPhi_ValSet_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_ABSOLUTE_KeyPress);
            this.textCalCosPhi_ValSet_1.Leave += new System.EventHandler(this.textFloat4_ABSOLUTE_Leave);

            resources.ApplyResources(this.label161, "label161");
            this.label161.Name = "label161";

            resources.ApplyResources(this.label159, "label159");
            this.label159.Name = "label159";

            resources.ApplyResources(this.label160, "label160");
            this.label160.Name = "label160";

            this.switchSignInversion.Border = NationalInstruments.UI.Border.Etched;
            this.switchSignInversion.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSignInversion.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSignInversion.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSignInversion, "switchSignInversion");
            this.switchSignInversion.Name = "switchSignInversion";
            this.switchSignInversion.OffColor = System.Drawing.Color.Gold;
            this.switchSignInversion.OnColor = System.Drawing.Color.Gold;
            this.switchSignInversion.Click += new System.EventHandler(this.switchSignInversion_Click);
            
            resources.ApplyResources(this.textCosPhi_Mode_Read, "textCosPhi_Mode_Read");
            this.textCosPhi_Mode_Read.Name = "textCosPhi_Mode_Read";
            this.textCosPhi_Mode_Read.ReadOnly = true;

            resources.ApplyResources(this.checkCosPhi_IsForever, "checkCosPhi_IsForever");
            this.checkCosPhi_IsForever.Name = "checkCosPhi_IsForever";
            this.checkCosPhi_IsForever.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.groupMODE_10, "groupMODE_10");
            this.groupMODE_10.Controls.Add(this.textCosPhi_DNow);
            this.groupMODE_10.Controls.Add(this.label1000);
            this.groupMODE_10.Controls.Add(this.textCosPhi_DMax);
            this.groupMODE_10.Controls.Add(this.textCosPhi_TanPhiMax);
            this.groupMODE_10.Controls.Add(this.label999);
            this.groupMODE_10.Controls.Add(this.label158);
            this.groupMODE_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupMODE_10.ForeColor = System.Drawing.Color.Black;
            this.groupMODE_10.Name = "groupMODE_10";
            this.groupMODE_10.TabStop = false;

            resources.ApplyResources(this.textCosPhi_DNow, "textCosPhi_DNow");
            this.textCosPhi_DNow.Name = "textCosPhi_DNow";
            this.textCosPhi_DNow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_MOD_50_KeyPress);
            this.textCosPhi_DNow.Leave += new System.EventHandler(this.textFloat3_MOD_50_Leave);

            resources.ApplyResources(this.label1000, "label1000");
            this.label1000.Name = "label1000";

            resources.ApplyResources(this.textCosPhi_DMax, "textCosPhi_DMax");
            this.textCosPhi_DMax.Name = "textCosPhi_DMax";
            this.textCosPhi_DMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_0_50_KeyPress);
            this.textCosPhi_DMax.Leave += new System.EventHandler(this.textFloat3_0_50_Leave);

            resources.ApplyResources(this.textCosPhi_TanPhiMax, "textCosPhi_TanPhiMax");
            this.textCosPhi_TanPhiMax.Name = "textCosPhi_TanPhiMax";
            this.textCosPhi_TanPhiMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_MOD_1_KeyPress);
            this.textCosPhi_TanPhiMax.Leave += new System.EventHandler(this.textFloat3_MOD_1_Leave);

            resources.ApplyResources(this.label999, "label999");
            this.label999.Name = "label999";

            resources.ApplyResources(this.label158, "label158");
            this.label158.Name = "label158";

            resources.ApplyResources(this.groupMODE_9, "groupMODE_9");
            this.groupMODE_9.Controls.Add(this.textCosPhi_PPnPerc);
            this.groupMODE_9.Controls.Add(this.textCosPhi_Lim);
            this.groupMODE_9.Controls.Add(this.label155);
            this.groupMODE_9.Controls.Add(this.label156);
            this.groupMODE_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupMODE_9.ForeColor = System.Drawing.Color.Black;
            this.groupMODE_9.Name = "groupMODE_9";
            this.groupMODE_9.TabStop = false;

            resources.ApplyResources(this.textCosPhi_PPnPerc, "textCosPhi_PPnPerc");
            this.textCosPhi_PPnPerc.Name = "textCosPhi_PPnPerc";
            this.textCosPhi_PPnPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_0_50_KeyPress);
            this.textCosPhi_PPnPerc.Leave += new System.EventHandler(this.textFloat3_0_50_Leave);

            resources.ApplyResources(this.textCosPhi_Lim, "textCosPhi_Lim");
            this.textCosPhi_Lim.Name = "textCosPhi_Lim";
            this.textCosPhi_Lim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_MOD_1_KeyPress);
            this.textCosPhi_Lim.Leave += new System.EventHandler(this.textFloat3_MOD_1_Leave);

            resources.ApplyResources(this.label155, "label155");
            this.label155.Name = "label155";

            resources.ApplyResources(this.label156, "label156");
            this.label156.Name = "label156";

            this.butBDEW_CosPhi_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butBDEW_CosPhi_Read, "butBDEW_CosPhi_Read");
            this.butBDEW_CosPhi_Read.Name = "butBDEW_CosPhi_Read";
            this.butBDEW_CosPhi_Read.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.textCosPhi_Smooth, "textCosPhi_Smooth");
            this.textCosPhi_Smooth.Name = "textCosPhi_Smooth";
            this.textCosPhi_Smooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textCosPhi_Smooth.Leave += new System.EventHandler(this.textByte_Leave);

            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";

            this.butBDEW_CosPhi_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butBDEW_CosPhi_Set, "butBDEW_CosPhi_Set");
            this.butBDEW_CosPhi_Set.Name = "butBDEW_CosPhi_Set";
            this.butBDEW_CosPhi_Set.UseVisualStyleBackColor = true;
            this.butBDEW_CosPhi_Set.Click += new System.EventHandler(this.butBDEW_CosPhi_Set_Click);
            
            resources.ApplyResources(this.textCosPhi_TanPhiVal, "textCosPhi_TanPhiVal");
            this.textCosPhi_TanPhiVal.Name = "textCosPhi_TanPhiVal";
            this.textCosPhi_TanPhiVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_KeyPress);
            this.textCosPhi_TanPhiVal.Leave += new System.EventHandler(this.textFloat4_Leave);

            resources.ApplyResources(this.label151, "label151");
            this.label151.Name = "label151";

            resources.ApplyResources(this.textCosPhi_CosPhiVal, "textCosPhi_CosPhiVal");
            this.textCosPhi_CosPhiVal.Name = "textCosPhi_CosPhiVal";
            this.textCosPhi_CosPhiVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat4_MOD_1_KeyPress);
            this.textCosPhi_CosPhiVal.Leave += new System.EventHandler(this.textFloat4_MOD_1_Leave);

            resources.ApplyResources(this.label213, "label213");
            this.label213.Name = "label213";

            resources.ApplyResources(this.textCosPhi_Timeout, "textCosPhi_Timeout");
            this.textCosPhi_Timeout.Name = "textCosPhi_Timeout";
            this.textCosPhi_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textCosPhi_Timeout.Leave += new System.EventHandler(this.textByte_Leave);

            resources.ApplyResources(this.label153, "label153");
            this.label153.Name = "label153";

            resources.ApplyResources(this.textCosPhi_Mode, "textCosPhi_Mode");
            this.textCosPhi_Mode.Name = "textCosPhi_Mode";
            this.textCosPhi_Mode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_BDEW_MODE_KeyPress);
            this.textCosPhi_Mode.Leave += new System.EventHandler(this.textByte_BDEW_MODE_Leave);

            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";

            //
            // groupBDEW_MainSettings
            //
            this.groupBDEW_MainSettings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_MainSettings.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_MainSettings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBDEW_MainSettings.BorderColor = System.Drawing.Color.Black;
            this.groupBDEW_MainSettings.BorderThickness = 1F;
            this.groupBDEW_MainSettings.Controls.Add(this.label407);
            this.groupBDEW_MainSettings.Controls.Add(this.label405);
            this.groupBDEW_MainSettings.Controls.Add(this.label406);
            this.groupBDEW_MainSettings.Controls.Add(this.switch_presistent_reactive);
            this.groupBDEW_MainSettings.Controls.Add(this.textK_LVRT);
            this.groupBDEW_MainSettings.Controls.Add(this.butK_LVRT_Set);
            this.groupBDEW_MainSettings.Controls.Add(this.label173);
            this.groupBDEW_MainSettings.Controls.Add(this.label141);
            this.groupBDEW_MainSettings.Controls.Add(this.label142);
            this.groupBDEW_MainSettings.Controls.Add(this.label143);
            this.groupBDEW_MainSettings.Controls.Add(this.switchSlowRamp_OnOff);
            this.groupBDEW_MainSettings.Controls.Add(this.label140);
            this.groupBDEW_MainSettings.Controls.Add(this.label139);
            this.groupBDEW_MainSettings.Controls.Add(this.label138);
            this.groupBDEW_MainSettings.Controls.Add(this.switchBDEW_OnOff);
            this.groupBDEW_MainSettings.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupBDEW_MainSettings, "groupBDEW_MainSettings");
            this.groupBDEW_MainSettings.GroupImage = null;
            this.groupBDEW_MainSettings.GroupTitle = "BDEW main settings";
            this.groupBDEW_MainSettings.Name = "groupBDEW_MainSettings";
            this.groupBDEW_MainSettings.PaintGroupBox = false;
            this.groupBDEW_MainSettings.RoundCorners = 10;
            this.groupBDEW_MainSettings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBDEW_MainSettings.ShadowControl = false;
            this.groupBDEW_MainSettings.ShadowThickness = 3;

            resources.ApplyResources(this.label407, "label407");
            this.label407.Name = "label407";

            resources.ApplyResources(this.label405, "label405");
            this.label405.Name = "label405";

            resources.ApplyResources(this.label406, "label406");
            this.label406.Name = "label406";

            this.switch_presistent_reactive.Border = NationalInstruments.UI.Border.Etched;
            this.switch_presistent_reactive.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch_presistent_reactive.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch_presistent_reactive.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switch_presistent_reactive, "switch_presistent_reactive");
            this.switch_presistent_reactive.Name = "switch_presistent_reactive";
            this.switch_presistent_reactive.OffColor = System.Drawing.Color.Gold;
            this.switch_presistent_reactive.OnColor = System.Drawing.Color.Gold;

            resources.ApplyResources(this.textK_LVRT, "textK_LVRT");
            this.textK_LVRT.Name = "textK_LVRT";
            this.textK_LVRT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_MOD_3_KeyPress);
            this.textK_LVRT.Leave += new System.EventHandler(this.textFloat3_MOD_3_Leave);

            this.butK_LVRT_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butK_LVRT_Set, "butK_LVRT_Set");
            this.butK_LVRT_Set.Name = "butK_LVRT_Set";
            this.butK_LVRT_Set.UseVisualStyleBackColor = true;
            this.butK_LVRT_Set.Click += new System.EventHandler(this.butK_LVRT_Set_Click);

            resources.ApplyResources(this.label173, "label173");
            this.label173.Name = "label173";

            resources.ApplyResources(this.label141, "label141");
            this.label141.Name = "label141";

            resources.ApplyResources(this.label142, "label142");
            this.label142.Name = "label142";

            resources.ApplyResources(this.label143, "label143");
            this.label143.Name = "label143";

            this.switchSlowRamp_OnOff.Border = NationalInstruments.UI.Border.Etched;
            this.switchSlowRamp_OnOff.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSlowRamp_OnOff.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSlowRamp_OnOff.CaptionForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
