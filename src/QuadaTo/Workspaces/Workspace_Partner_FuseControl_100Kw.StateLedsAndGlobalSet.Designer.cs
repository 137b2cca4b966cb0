namespace QuadaTo.Workspaces
{
    partial class Workspace_Partner_FuseControl_100Kw
    {
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl_100Kw));
            this.ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_OC_4_1D, "ledState_OC_4_1D");
            this.ledState_OC_4_1D.Name = "ledState_OC_4_1D";
            this.ledState_OC_4_1D.TabStop = false;
            resources.ApplyResources(this.labelState_OC_4_1D, "labelState_OC_4_1D");
            this.labelState_OC_4_1D.Name = "labelState_OC_4_1D";
            this.ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_OC_3_1C, "ledState_OC_3_1C");
            this.ledState_OC_3_1C.Name = "ledState_OC_3_1C";
            this.ledState_OC_3_1C.TabStop = false;
            resources.ApplyResources(this.labelState_OC_3_1C, "labelState_OC_3_1C");
            this.labelState_OC_3_1C.Name = "labelState_OC_3_1C";
            this.ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_OC_2_1B, "ledState_OC_2_1B");
            this.ledState_OC_2_1B.Name = "ledState_OC_2_1B";
            this.ledState_OC_2_1B.TabStop = false;
            resources.ApplyResources(this.labelState_OC_2_1B, "labelState_OC_2_1B");
            this.labelState_OC_2_1B.Name = "labelState_OC_2_1B";
            this.ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_OC_1_1A, "ledState_OC_1_1A");
            this.ledState_OC_1_1A.Name = "ledState_OC_1_1A";
            this.ledState_OC_1_1A.TabStop = false;
            resources.ApplyResources(this.labelState_OC_1_1A, "labelState_OC_1_1A");
            this.labelState_OC_1_1A.Name = "labelState_OC_1_1A";
            this.grouper3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper3.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper3.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.grouper3.BorderColor = System.Drawing.Color.Black;
            this.grouper3.BorderThickness = 1F;
            this.grouper3.Controls.Add(this.ledState_UC_24_3H);
            this.grouper3.Controls.Add(this.labelState_Current_24_3H);
            this.grouper3.Controls.Add(this.ledState_UC_23_3G);
            this.grouper3.Controls.Add(this.labelState_Current_23_3G);
            this.grouper3.Controls.Add(this.ledState_UC_22_3F);
            this.grouper3.Controls.Add(this.labelState_Current_22_3F);
            this.grouper3.Controls.Add(this.ledState_UC_21_3E);
            this.grouper3.Controls.Add(this.labelState_Current_21_3E);
            this.grouper3.Controls.Add(this.ledState_UC_20_3D);
            this.grouper3.Controls.Add(this.labelState_Current_20_3D);
            this.grouper3.Controls.Add(this.ledState_UC_19_3C);
            this.grouper3.Controls.Add(this.labelState_Current_19_3B);
            this.grouper3.Controls.Add(this.ledState_UC_18_3B);
            this.grouper3.Controls.Add(this.labelState_Current_18_3B);
            this.grouper3.Controls.Add(this.ledState_UC_17_3A);
            this.grouper3.Controls.Add(this.labelState_Current_17_3A);
            this.grouper3.Controls.Add(this.ledState_UC_16_2H);
            this.grouper3.Controls.Add(this.labelState_Current_16_2H);
            this.grouper3.Controls.Add(this.ledState_UC_15_2G);
            this.grouper3.Controls.Add(this.labelState_Current_15_2G);
            this.grouper3.Controls.Add(this.ledState_UC_14_2F);
            this.grouper3.Controls.Add(this.labelState_Current_14_2F);
            this.grouper3.Controls.Add(this.ledState_UC_13_2E);
            this.grouper3.Controls.Add(this.labelState_Current_13_2E);
            this.grouper3.Controls.Add(this.ledState_UC_12_2D);
            this.grouper3.Controls.Add(this.labelState_Current_12_2D);
            this.grouper3.Controls.Add(this.ledState_UC_11_2C);
            this.grouper3.Controls.Add(this.labelState_Current_11_2C);
            this.grouper3.Controls.Add(this.ledState_UC_10_2B);
            this.grouper3.Controls.Add(this.labelState_Current_10_2B);
            this.grouper3.Controls.Add(this.ledState_UC_9_2A);
            this.grouper3.Controls.Add(this.labelState_Current_9_2A);
            this.grouper3.Controls.Add(this.ledState_UC_8_1H);
            this.grouper3.Controls.Add(this.labelState_Current_8_1H);
            this.grouper3.Controls.Add(this.ledState_UC_7_1G);
            this.grouper3.Controls.Add(this.labelState_Current_7_1G);
            this.grouper3.Controls.Add(this.ledState_UC_6_1F);
            this.grouper3.Controls.Add(this.labelState_Current_6_1F);
            this.grouper3.Controls.Add(this.ledState_UC_5_1E);
            this.grouper3.Controls.Add(this.labelState_Current_5_1E);
            this.grouper3.Controls.Add(this.ledState_UC_4_1D);
            this.grouper3.Controls.Add(this.labelState_Current_4_1D);
            this.grouper3.Controls.Add(this.ledState_UC_3_1C);
            this.grouper3.Controls.Add(this.labelState_Current_3_1C);
            this.grouper3.Controls.Add(this.ledState_UC_2_1B);
            this.grouper3.Controls.Add(this.labelState_Current_2_1B);
            this.grouper3.Controls.Add(this.ledState_UC_1_1A);
            this.grouper3.Controls.Add(this.labelState_Current_1_1A);
            this.grouper3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper3.GroupImage = null;
            this.grouper3.GroupTitle = "UNBALANCED CURRENT";
            resources.ApplyResources(this.grouper3, "grouper3");
            this.grouper3.Name = "grouper3";
            this.grouper3.PaintGroupBox = false;
            this.grouper3.RoundCorners = 10;
            this.grouper3.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper3.ShadowControl = false;
            this.grouper3.ShadowThickness = 3;
            // 
            // ledState_UC_24_3H
            // 
            this.ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_24_3H, "ledState_UC_24_3H");
            this.ledState_UC_24_3H.Name = "ledState_UC_24_3H";
            this.ledState_UC_24_3H.TabStop = false;
            // 
            // labelState_Current_24_3H
            // 
            resources.ApplyResources(this.labelState_Current_24_3H, "labelState_Current_24_3H");
            this.labelState_Current_24_3H.Name = "labelState_Current_24_3H";
            // 
            // ledState_UC_23_3G
            // 
            this.ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_23_3G, "ledState_UC_23_3G");
            this.ledState_UC_23_3G.Name = "ledState_UC_23_3G";
            this.ledState_UC_23_3G.TabStop = false;
            // 
            // labelState_Current_23_3G
            // 
            resources.ApplyResources(this.labelState_Current_23_3G, "labelState_Current_23_3G");
            this.labelState_Current_23_3G.Name = "labelState_Current_23_3G";
            // 
            // ledState_UC_22_3F
            // 
            this.ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_22_3F, "ledState_UC_22_3F");
            this.ledState_UC_22_3F.Name = "ledState_UC_22_3F";
            this.ledState_UC_22_3F.TabStop = false;
            // 
            // labelState_Current_22_3F
            // 
            resources.ApplyResources(this.labelState_Current_22_3F, "labelState_Current_22_3F");
            this.labelState_Current_22_3F.Name = "labelState_Current_22_3F";
            // 
            // ledState_UC_21_3E
            // 
            this.ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_21_3E, "ledState_UC_21_3E");
            this.ledState_UC_21_3E.Name = "ledState_UC_21_3E";
            this.ledState_UC_21_3E.TabStop = false;
            // 
            // labelState_Current_21_3E
            // 
            resources.ApplyResources(this.labelState_Current_21_3E, "labelState_Current_21_3E");
            this.labelState_Current_21_3E.Name = "labelState_Current_21_3E";
            // 
            // ledState_UC_20_3D
            // 
            this.ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_20_3D, "ledState_UC_20_3D");
            this.ledState_UC_20_3D.Name = "ledState_UC_20_3D";
            this.ledState_UC_20_3D.TabStop = false;
            // 
            // labelState_Current_20_3D
            // 
            resources.ApplyResources(this.labelState_Current_20_3D, "labelState_Current_20_3D");
            this.labelState_Current_20_3D.Name = "labelState_Current_20_3D";
            // 
            // ledState_UC_19_3C
            // 
            this.ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_19_3C, "ledState_UC_19_3C");
            this.ledState_UC_19_3C.Name = "ledState_UC_19_3C";
            this.ledState_UC_19_3C.TabStop = false;
            // 
            // labelState_Current_19_3B
            // 
            resources.ApplyResources(this.labelState_Current_19_3B, "labelState_Current_19_3B");
            this.labelState_Current_19_3B.Name = "labelState_Current_19_3B";
            // 
            // ledState_UC_18_3B
            // 
            this.ledState_UC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_18_3B, "ledState_UC_18_3B");
            this.ledState_UC_18_3B.Name = "ledState_UC_18_3B";
            this.ledState_UC_18_3B.TabStop = false;
            // 
            // labelState_Current_18_3B
            // 
            resources.ApplyResources(this.labelState_Current_18_3B, "labelState_Current_18_3B");
            this.labelState_Current_18_3B.Name = "labelState_Current_18_3B";
            // 
            // ledState_UC_17_3A
            // 
            this.ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_17_3A, "ledState_UC_17_3A");
            this.ledState_UC_17_3A.Name = "ledState_UC_17_3A";
            this.ledState_UC_17_3A.TabStop = false;
            // 
            // labelState_Current_17_3A
            // 
            resources.ApplyResources(this.labelState_Current_17_3A, "labelState_Current_17_3A");
            this.labelState_Current_17_3A.Name = "labelState_Current_17_3A";
            // 
            // ledState_UC_16_2H
            // 
            this.ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_16_2H, "ledState_UC_16_2H");
            this.ledState_UC_16_2H.Name = "ledState_UC_16_2H";
            this.ledState_UC_16_2H.TabStop = false;
            // 
            // labelState_Current_16_2H
            // 
            resources.ApplyResources(this.labelState_Current_16_2H, "labelState_Current_16_2H");
            this.labelState_Current_16_2H.Name = "labelState_Current_16_2H";
            // 
            // ledState_UC_15_2G
            // 
            this.ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_15_2G, "ledState_UC_15_2G");
            this.ledState_UC_15_2G.Name = "ledState_UC_15_2G";
            this.ledState_UC_15_2G.TabStop = false;
            // 
            // labelState_Current_15_2G
            // 
            resources.ApplyResources(this.labelState_Current_15_2G, "labelState_Current_15_2G");
            this.labelState_Current_15_2G.Name = "labelState_Current_15_2G";
            // 
            // ledState_UC_14_2F
            // 
            this.ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_14_2F, "ledState_UC_14_2F");
            this.ledState_UC_14_2F.Name = "ledState_UC_14_2F";
            this.ledState_UC_14_2F.TabStop = false;
            // 
            // labelState_Current_14_2F
            // 
            resources.ApplyResources(this.labelState_Current_14_2F, "labelState_Current_14_2F");
            this.labelState_Current_14_2F.Name = "labelState_Current_14_2F";
            // 
            // ledState_UC_13_2E
            // 
            this.ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_13_2E, "ledState_UC_13_2E");
            this.ledState_UC_13_2E.Name = "ledState_UC_13_2E";
            this.ledState_UC_13_2E.TabStop = false;
            // 
            // labelState_Current_13_2E
            // 
            resources.ApplyResources(this.labelState_Current_13_2E, "labelState_Current_13_2E");
            this.labelState_Current_13_2E.Name = "labelState_Current_13_2E";
            // 
            // ledState_UC_12_2D
            // 
            this.ledState_UC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_12_2D, "ledState_UC_12_2D");
            this.ledState_UC_12_2D.Name = "ledState_UC_12_2D";
            this.ledState_UC_12_2D.TabStop = false;
            // 
            // labelState_Current_12_2D
            // 
            resources.ApplyResources(this.labelState_Current_12_2D, "labelState_Current_12_2D");
            this.labelState_Current_12_2D.Name = "labelState_Current_12_2D";
            // 
            // ledState_UC_11_2C
            // 
            this.ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_11_2C, "ledState_UC_11_2C");
            this.ledState_UC_11_2C.Name = "ledState_UC_11_2C";
            this.ledState_UC_11_2C.TabStop = false;
            // 
            // labelState_Current_11_2C
            // 
            resources.ApplyResources(this.labelState_Current_11_2C, "labelState_Current_11_2C");
            this.labelState_Current_11_2C.Name = "labelState_Current_11_2C";
            // 
            // ledState_UC_10_2B
            // 
            this.ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_10_2B, "ledState_UC_10_2B");
            this.ledState_UC_10_2B.Name = "ledState_UC_10_2B";
            this.ledState_UC_10_2B.TabStop = false;
            // 
            // labelState_Current_10_2B
            // 
            resources.ApplyResources(this.labelState_Current_10_2B, "labelState_Current_10_2B");
            this.labelState_Current_10_2B.Name = "labelState_Current_10_2B";
            // 
            // ledState_UC_9_2A
            // 
            this.ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_9_2A, "ledState_UC_9_2A");
            this.ledState_UC_9_2A.Name = "ledState_UC_9_2A";
            this.ledState_UC_9_2A.TabStop = false;
            // 
            // labelState_Current_9_2A
            // 
            resources.ApplyResources(this.labelState_Current_9_2A, "labelState_Current_9_2A");
            this.labelState_Current_9_2A.Name = "labelState_Current_9_2A";
            // 
            // ledState_UC_8_1H
            // 
            this.ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_8_1H, "ledState_UC_8_1H");
            this.ledState_UC_8_1H.Name = "ledState_UC_8_1H";
            this.ledState_UC_8_1H.TabStop = false;
            // 
            // labelState_Current_8_1H
            // 
            resources.ApplyResources(this.labelState_Current_8_1H, "labelState_Current_8_1H");
            this.labelState_Current_8_1H.Name = "labelState_Current_8_1H";
            // 
            // ledState_UC_7_1G
            // 
            this.ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_7_1G, "ledState_UC_7_1G");
            this.ledState_UC_7_1G.Name = "ledState_UC_7_1G";
            this.ledState_UC_7_1G.TabStop = false;
            // 
            // labelState_Current_7_1G
            // 
            resources.ApplyResources(this.labelState_Current_7_1G, "labelState_Current_7_1G");
            this.labelState_Current_7_1G.Name = "labelState_Current_7_1G";
            // 
            // ledState_UC_6_1F
            // 
            this.ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_6_1F, "ledState_UC_6_1F");
            this.ledState_UC_6_1F.Name = "ledState_UC_6_1F";
            this.ledState_UC_6_1F.TabStop = false;
            // 
            // labelState_Current_6_1F
            // 
            resources.ApplyResources(this.labelState_Current_6_1F, "labelState_Current_6_1F");
            this.labelState_Current_6_1F.Name = "labelState_Current_6_1F";
            // 
            // ledState_UC_5_1E
            // 
            this.ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_5_1E, "ledState_UC_5_1E");
            this.ledState_UC_5_1E.Name = "ledState_UC_5_1E";
            this.ledState_UC_5_1E.TabStop = false;
            // 
            // labelState_Current_5_1E
            // 
            resources.ApplyResources(this.labelState_Current_5_1E, "labelState_Current_5_1E");
            this.labelState_Current_5_1E.Name = "labelState_Current_5_1E";
            // 
            // ledState_UC_4_1D
            // 
            this.ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_4_1D, "ledState_UC_4_1D");
            this.ledState_UC_4_1D.Name = "ledState_UC_4_1D";
            this.ledState_UC_4_1D.TabStop = false;
            // 
            // labelState_Current_4_1D
            // 
            resources.ApplyResources(this.labelState_Current_4_1D, "labelState_Current_4_1D");
            this.labelState_Current_4_1D.Name = "labelState_Current_4_1D";
            // 
            // ledState_UC_3_1C
            // 
            this.ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_3_1C, "ledState_UC_3_1C");
            this.ledState_UC_3_1C.Name = "ledState_UC_3_1C";
            this.ledState_UC_3_1C.TabStop = false;
            // 
            // labelState_Current_3_1C
            // 
            resources.ApplyResources(this.labelState_Current_3_1C, "labelState_Current_3_1C");
            this.labelState_Current_3_1C.Name = "labelState_Current_3_1C";
            // 
            // ledState_UC_2_1B
            // 
            this.ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_2_1B, "ledState_UC_2_1B");
            this.ledState_UC_2_1B.Name = "ledState_UC_2_1B";
            this.ledState_UC_2_1B.TabStop = false;
            // 
            // labelState_Current_2_1B
            // 
            resources.ApplyResources(this.labelState_Current_2_1B, "labelState_Current_2_1B");
            this.labelState_Current_2_1B.Name = "labelState_Current_2_1B";
            // 
            // ledState_UC_1_1A
            // 
            this.ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_UC_1_1A, "ledState_UC_1_1A");
            this.ledState_UC_1_1A.Name = "ledState_UC_1_1A";
            this.ledState_UC_1_1A.TabStop = false;
            // 
            // labelState_Current_1_1A
            // 
            resources.ApplyResources(this.labelState_Current_1_1A, "labelState_Current_1_1A");
            this.labelState_Current_1_1A.Name = "labelState_Current_1_1A";
            this.groupStringStates.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupStringStates.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupStringStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupStringStates.BorderColor = System.Drawing.Color.Black;
            this.groupStringStates.BorderThickness = 1F;
            this.groupStringStates.Controls.Add(this.grouper1);
            this.groupStringStates.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupStringStates.GroupImage = null;
            this.groupStringStates.GroupTitle = "STRINGS";
            resources.ApplyResources(this.groupStringStates, "groupStringStates");
            this.groupStringStates.Name = "groupStringStates";
            this.groupStringStates.PaintGroupBox = false;
            this.groupStringStates.RoundCorners = 10;
            this.groupStringStates.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupStringStates.ShadowControl = false;
            this.groupStringStates.ShadowThickness = 3;
            // 
            // grouper1
            // 
            resources.ApplyResources(this.grouper1, "grouper1");
            this.grouper1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.grouper1.BorderColor = System.Drawing.Color.Black;
            this.grouper1.BorderThickness = 1F;
            this.grouper1.Controls.Add(this.ledState_String_24_3H);
            this.grouper1.Controls.Add(this.labelState_String_24_3H);
            this.grouper1.Controls.Add(this.ledState_String_23_3G);
            this.grouper1.Controls.Add(this.labelState_String_23_3G);
            this.grouper1.Controls.Add(this.ledState_String_22_3F);
            this.grouper1.Controls.Add(this.labelState_String_22_3F);
            this.grouper1.Controls.Add(this.ledState_String_21_3E);
            this.grouper1.Controls.Add(this.labelState_String_21_3E);
            this.grouper1.Controls.Add(this.ledState_String_20_3D);
            this.grouper1.Controls.Add(this.labelState_String_20_3D);
            this.grouper1.Controls.Add(this.ledState_String_19_3C);
            this.grouper1.Controls.Add(this.labelState_String_19_3C);
            this.grouper1.Controls.Add(this.ledState_String_18_3B);
            this.grouper1.Controls.Add(this.labelState_String_18_3B);
            this.grouper1.Controls.Add(this.ledState_String_17_3A);
            this.grouper1.Controls.Add(this.labelState_String_17_3A);
            this.grouper1.Controls.Add(this.ledState_String_16_2H);
            this.grouper1.Controls.Add(this.labelState_String_16_2H);
            this.grouper1.Controls.Add(this.ledState_String_15_2G);
            this.grouper1.Controls.Add(this.labelState_String_15_2G);
            this.grouper1.Controls.Add(this.ledState_String_14_2F);
            this.grouper1.Controls.Add(this.labelState_String_14_2F);
            this.grouper1.Controls.Add(this.ledState_String_13_2E);
            this.grouper1.Controls.Add(this.labelState_String_13_2E);
            this.grouper1.Controls.Add(this.ledState_String_12_2D);
            this.grouper1.Controls.Add(this.labelState_String_12_2D);
            this.grouper1.Controls.Add(this.ledState_String_11_2C);
            this.grouper1.Controls.Add(this.labelState_String_11_2C);
            this.grouper1.Controls.Add(this.ledState_String_10_2B);
            this.grouper1.Controls.Add(this.labelState_String_10_2B);
            this.grouper1.Controls.Add(this.ledState_String_9_2A);
            this.grouper1.Controls.Add(this.labelState_String_9_2A);
            this.grouper1.Controls.Add(this.ledState_String_8_1H);
            this.grouper1.Controls.Add(this.labelState_String_8_1H);
            this.grouper1.Controls.Add(this.ledState_String_7_1G);
            this.grouper1.Controls.Add(this.labelState_String_7_1G);
            this.grouper1.Controls.Add(this.ledState_String_6_1F);
            this.grouper1.Controls.Add(this.labelState_String_6_1F);
            this.grouper1.Controls.Add(this.ledState_String_5_1E);
            this.grouper1.Controls.Add(this.labelState_String_5_1E);
            this.grouper1.Controls.Add(this.ledState_String_4_1D);
            this.grouper1.Controls.Add(this.labelState_String_4_1D);
            this.grouper1.Controls.Add(this.ledState_String_3_1C);
            this.grouper1.Controls.Add(this.labelState_String_3_1C);
            this.grouper1.Controls.Add(this.ledState_String_2_1B);
            this.grouper1.Controls.Add(this.labelState_String_2_1B);
            this.grouper1.Controls.Add(this.ledState_String_1_1A);
            this.grouper1.Controls.Add(this.labelState_String_1_1A);
            this.grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper1.GroupImage = null;
            this.grouper1.GroupTitle = "FUSES";
            this.grouper1.Name = "grouper1";
            this.grouper1.PaintGroupBox = false;
            this.grouper1.RoundCorners = 10;
            this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper1.ShadowControl = false;
            this.grouper1.ShadowThickness = 3;
            // 
            // ledState_String_24_3H
            // 
            this.ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_24_3H, "ledState_String_24_3H");
            this.ledState_String_24_3H.Name = "ledState_String_24_3H";
            this.ledState_String_24_3H.TabStop = false;
            // 
            // labelState_String_24_3H
            // 
            resources.ApplyResources(this.labelState_String_24_3H, "labelState_String_24_3H");
            this.labelState_String_24_3H.Name = "labelState_String_24_3H";
            // 
            // ledState_String_23_3G
            // 
            this.ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_23_3G, "ledState_String_23_3G");
            this.ledState_String_23_3G.Name = "ledState_String_23_3G";
            this.ledState_String_23_3G.TabStop = false;
            // 
            // labelState_String_23_3G
            // 
            resources.ApplyResources(this.labelState_String_23_3G, "labelState_String_23_3G");
            this.labelState_String_23_3G.Name = "labelState_String_23_3G";
            // 
            // ledState_String_22_3F
            // 
            this.ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_22_3F, "ledState_String_22_3F");
            this.ledState_String_22_3F.Name = "ledState_String_22_3F";
            this.ledState_String_22_3F.TabStop = false;
            // 
            // labelState_String_22_3F
            // 
            resources.ApplyResources(this.labelState_String_22_3F, "labelState_String_22_3F");
            this.labelState_String_22_3F.Name = "labelState_String_22_3F";
            // 
            // ledState_String_21_3E
            // 
            this.ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_21_3E, "ledState_String_21_3E");
            this.ledState_String_21_3E.Name = "ledState_String_21_3E";
            this.ledState_String_21_3E.TabStop = false;
            // 
            // labelState_String_21_3E
            // 
            resources.ApplyResources(this.labelState_String_21_3E, "labelState_String_21_3E");
            this.labelState_String_21_3E.Name = "labelState_String_21_3E";
            // 
            // ledState_String_20_3D
            // 
            this.ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_20_3D, "ledState_String_20_3D");
            this.ledState_String_20_3D.Name = "ledState_String_20_3D";
            this.ledState_String_20_3D.TabStop = false;
            // 
            // labelState_String_20_3D
            // 
            resources.ApplyResources(this.labelState_String_20_3D, "labelState_String_20_3D");
            this.labelState_String_20_3D.Name = "labelState_String_20_3D";
            // 
            // ledState_String_19_3C
            // 
            this.ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_19_3C, "ledState_String_19_3C");
            this.ledState_String_19_3C.Name = "ledState_String_19_3C";
            this.ledState_String_19_3C.TabStop = false;
            // 
            // labelState_String_19_3C
            // 
            resources.ApplyResources(this.labelState_String_19_3C, "labelState_String_19_3C");
            this.labelState_String_19_3C.Name = "labelState_String_19_3C";
            // 
            // ledState_String_18_3B
            // 
            this.ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_18_3B, "ledState_String_18_3B");
            this.ledState_String_18_3B.Name = "ledState_String_18_3B";
            this.ledState_String_18_3B.TabStop = false;
            // 
            // labelState_String_18_3B
            // 
            resources.ApplyResources(this.labelState_String_18_3B, "labelState_String_18_3B");
            this.labelState_String_18_3B.Name = "labelState_String_18_3B";
            // 
            // ledState_String_17_3A
            // 
            this.ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_17_3A, "ledState_String_17_3A");
            this.ledState_String_17_3A.Name = "ledState_String_17_3A";
            this.ledState_String_17_3A.TabStop = false;
            // 
            // labelState_String_17_3A
            // 
            resources.ApplyResources(this.labelState_String_17_3A, "labelState_String_17_3A");
            this.labelState_String_17_3A.Name = "labelState_String_17_3A";
            // 
            // ledState_String_16_2H
            // 
            this.ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_16_2H, "ledState_String_16_2H");
            this.ledState_String_16_2H.Name = "ledState_String_16_2H";
            this.ledState_String_16_2H.TabStop = false;
            // 
            // labelState_String_16_2H
            // 
            resources.ApplyResources(this.labelState_String_16_2H, "labelState_String_16_2H");
            this.labelState_String_16_2H.Name = "labelState_String_16_2H";
            // 
            // ledState_String_15_2G
            // 
            this.ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_15_2G, "ledState_String_15_2G");
            this.ledState_String_15_2G.Name = "ledState_String_15_2G";
            this.ledState_String_15_2G.TabStop = false;
            // 
            // labelState_String_15_2G
            // 
            resources.ApplyResources(this.labelState_String_15_2G, "labelState_String_15_2G");
            this.labelState_String_15_2G.Name = "labelState_String_15_2G";
            // 
            // ledState_String_14_2F
            // 
            this.ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_14_2F, "ledState_String_14_2F");
            this.ledState_String_14_2F.Name = "ledState_String_14_2F";
            this.ledState_String_14_2F.TabStop = false;
            // 
            // labelState_String_14_2F
            // 
            resources.ApplyResources(this.labelState_String_14_2F, "labelState_String_14_2F");
            this.labelState_String_14_2F.Name = "labelState_String_14_2F";
            // 
            // ledState_String_13_2E
            // 
            this.ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_13_2E, "ledState_String_13_2E");
            this.ledState_String_13_2E.Name = "ledState_String_13_2E";
            this.ledState_String_13_2E.TabStop = false;
            // 
            // labelState_String_13_2E
            // 
            resources.ApplyResources(this.labelState_String_13_2E, "labelState_String_13_2E");
            this.labelState_String_13_2E.Name = "labelState_String_13_2E";
            // 
            // ledState_String_12_2D
            // 
            this.ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_12_2D, "ledState_String_12_2D");
            this.ledState_String_12_2D.Name = "ledState_String_12_2D";
            this.ledState_String_12_2D.TabStop = false;
            // 
            // labelState_String_12_2D
            // 
            resources.ApplyResources(this.labelState_String_12_2D, "labelState_String_12_2D");
            this.labelState_String_12_2D.Name = "labelState_String_12_2D";
            // 
            // ledState_String_11_2C
            // 
            this.ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_11_2C, "ledState_String_11_2C");
            this.ledState_String_11_2C.Name = "ledState_String_11_2C";
            this.ledState_String_11_2C.TabStop = false;
            // 
            // labelState_String_11_2C
            // 
            resources.ApplyResources(this.labelState_String_11_2C, "labelState_String_11_2C");
            this.labelState_String_11_2C.Name = "labelState_String_11_2C";
            // 
            // ledState_String_10_2B
            // 
            this.ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_10_2B, "ledState_String_10_2B");
            this.ledState_String_10_2B.Name = "ledState_String_10_2B";
            this.ledState_String_10_2B.TabStop = false;
            // 
            // labelState_String_10_2B
            // 
            resources.ApplyResources(this.labelState_String_10_2B, "labelState_String_10_2B");
            this.labelState_String_10_2B.Name = "labelState_String_10_2B";
            // 
            // ledState_String_9_2A
            // 
            this.ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_9_2A, "ledState_String_9_2A");
            this.ledState_String_9_2A.Name = "ledState_String_9_2A";
            this.ledState_String_9_2A.TabStop = false;
            // 
            // labelState_String_9_2A
            // 
            resources.ApplyResources(this.labelState_String_9_2A, "labelState_String_9_2A");
            this.labelState_String_9_2A.Name = "labelState_String_9_2A";
            // 
            // ledState_String_8_1H
            // 
            this.ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_8_1H, "ledState_String_8_1H");
            this.ledState_String_8_1H.Name = "ledState_String_8_1H";
            this.ledState_String_8_1H.TabStop = false;
            // 
            // labelState_String_8_1H
            // 
            resources.ApplyResources(this.labelState_String_8_1H, "labelState_String_8_1H");
            this.labelState_String_8_1H.Name = "labelState_String_8_1H";
            // 
            // ledState_String_7_1G
            // 
            this.ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_7_1G, "ledState_String_7_1G");
            this.ledState_String_7_1G.Name = "ledState_String_7_1G";
            this.ledState_String_7_1G.TabStop = false;
            // 
            // labelState_String_7_1G
            // 
            resources.ApplyResources(this.labelState_String_7_1G, "labelState_String_7_1G");
            this.labelState_String_7_1G.Name = "labelState_String_7_1G";
            // 
            // ledState_String_6_1F
            // 
            this.ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_6_1F, "ledState_String_6_1F");
            this.ledState_String_6_1F.Name = "ledState_String_6_1F";
            this.ledState_String_6_1F.TabStop = false;
            // 
            // labelState_String_6_1F
            // 
            resources.ApplyResources(this.labelState_String_6_1F, "labelState_String_6_1F");
            this.labelState_String_6_1F.Name = "labelState_String_6_1F";
            // 
            // ledState_String_5_1E
            // 
            this.ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_5_1E, "ledState_String_5_1E");
            this.ledState_String_5_1E.Name = "ledState_String_5_1E";
            this.ledState_String_5_1E.TabStop = false;
            // 
            // labelState_String_5_1E
            // 
            resources.ApplyResources(this.labelState_String_5_1E, "labelState_String_5_1E");
            this.labelState_String_5_1E.Name = "labelState_String_5_1E";
            // 
            // ledState_String_4_1D
            // 
            this.ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_4_1D, "ledState_String_4_1D");
            this.ledState_String_4_1D.Name = "ledState_String_4_1D";
            this.ledState_String_4_1D.TabStop = false;
            // 
            // labelState_String_4_1D
            // 
            resources.ApplyResources(this.labelState_String_4_1D, "labelState_String_4_1D");
            this.labelState_String_4_1D.Name = "labelState_String_4_1D";
            // 
            // ledState_String_3_1C
            // 
            this.ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_3_1C, "ledState_String_3_1C");
            this.ledState_String_3_1C.Name = "ledState_String_3_1C";
            this.ledState_String_3_1C.TabStop = false;
            // 
            // labelState_String_3_1C
            // 
            resources.ApplyResources(this.labelState_String_3_1C, "labelState_String_3_1C");
            this.labelState_String_3_1C.Name = "labelState_String_3_1C";
            // 
            // ledState_String_2_1B
            // 
            this.ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_2_1B, "ledState_String_2_1B");
            this.ledState_String_2_1B.Name = "ledState_String_2_1B";
            this.ledState_String_2_1B.TabStop = false;
            // 
            // labelState_String_2_1B
            // 
            resources.ApplyResources(this.labelState_String_2_1B, "labelState_String_2_1B");
            this.labelState_String_2_1B.Name = "labelState_String_2_1B";
            // 
            // ledState_String_1_1A
            // 
            this.ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_String_1_1A, "ledState_String_1_1A");
            this.ledState_String_1_1A.Name = "ledState_String_1_1A";
            this.ledState_String_1_1A.TabStop = false;
            // 
            // labelState_String_1_1A
            // 
            resources.ApplyResources(this.labelState_String_1_1A, "labelState_String_1_1A");
            this.labelState_String_1_1A.Name = "labelState_String_1_1A";
            this.groupGlobalState.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupGlobalState.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupGlobalState.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupGlobalState.BorderColor = System.Drawing.Color.Black;
            this.groupGlobalState.BorderThickness = 1F;
            this.groupGlobalState.Controls.Add(this.ledState_Calibration);
            this.groupGlobalState.Controls.Add(this.label16);
            this.groupGlobalState.Controls.Add(this.ledState_OC);
            this.groupGlobalState.Controls.Add(this.label15);
            this.groupGlobalState.Controls.Add(this.ledState_Currents);
            this.groupGlobalState.Controls.Add(this.ledState_Strings);
            this.groupGlobalState.Controls.Add(this.label12);
            this.groupGlobalState.Controls.Add(this.label7);
            this.groupGlobalState.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupGlobalState.GroupImage = null;
            this.groupGlobalState.GroupTitle = "GLOBAL";
            resources.ApplyResources(this.groupGlobalState, "groupGlobalState");
            this.groupGlobalState.Name = "groupGlobalState";
            this.groupGlobalState.PaintGroupBox = false;
            this.groupGlobalState.RoundCorners = 10;
            this.groupGlobalState.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupGlobalState.ShadowControl = false;
            this.groupGlobalState.ShadowThickness = 3;
            // 
            // ledState_Calibration
            // 
            this.ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_Calibration, "ledState_Calibration");
            this.ledState_Calibration.Name = "ledState_Calibration";
            this.ledState_Calibration.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // ledState_OC
            // 
            this.ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_OC, "ledState_OC");
            this.ledState_OC.Name = "ledState_OC";
            this.ledState_OC.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // ledState_Currents
            // 
            this.ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_Currents, "ledState_Currents");
            this.ledState_Currents.Name = "ledState_Currents";
            this.ledState_Currents.TabStop = false;
            // 
            // ledState_Strings
            // 
            this.ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            resources.ApplyResources(this.ledState_Strings, "ledState_Strings");
            this.ledState_Strings.Name = "ledState_Strings";
            this.ledState_Strings.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.groupStringsSelfTest.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupStringsSelfTest.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupStringsSelfTest.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupStringsSelfTest.BorderColor = System.Drawing.Color.Black;
            this.groupStringsSelfTest.BorderThickness = 1F;
            this.groupStringsSelfTest.Controls.Add(this.label223);
            this.groupStringsSelfTest.Controls.Add(this.label226);
            this.groupStringsSelfTest.Controls.Add(this.switchDcStringsSelfTest_Set);
            this.groupStringsSelfTest.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupStringsSelfTest, "groupStringsSelfTest");
            this.groupStringsSelfTest.GroupImage = null;
            this.groupStringsSelfTest.GroupTitle = "DC strings self-test";
            this.groupStringsSelfTest.Name = "groupStringsSelfTest";
            this.groupStringsSelfTest.PaintGroupBox = false;
            this.groupStringsSelfTest.RoundCorners = 10;
            this.groupStringsSelfTest.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupStringsSelfTest.ShadowControl = false;
            this.groupStringsSelfTest.ShadowThickness = 3;
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // label226
            // 
            resources.ApplyResources(this.label226, "label226");
            this.label226.Name = "label226";
            // 
            // switchDcStringsSelfTest_Set
            // 
            this.switchDcStringsSelfTest_Set.Border = NationalInstruments.UI.Border.Etched;
            this.switchDcStringsSelfTest_Set.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDcStringsSelfTest_Set.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDcStringsSelfTest_Set.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchDcStringsSelfTest_Set, "switchDcStringsSelfTest_Set");
            this.switchDcStringsSelfTest_Set.Name = "switchDcStringsSelfTest_Set";
            this.switchDcStringsSelfTest_Set.OffColor = System.Drawing.Color.Gold;
            this.switchDcStringsSelfTest_Set.OnColor = System.Drawing.Color.Gold;
            this.switchDcStringsSelfTest_Set.Click += new System.EventHandler(this.switchDcStringsSelfTest_Set_Click);
            this.groupAN1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAN1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupAN1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAN1.BorderColor = System.Drawing.Color.Black;
            this.groupAN1.BorderThickness = 1F;
            this.groupAN1.Controls.Add(this.butGlobal_SetAllUnit);
            this.groupAN1.Controls.Add(this.textcurrent_tolerance_read);
            this.groupAN1.Controls.Add(this.textcurrent_tolerance);
            this.groupAN1.Controls.Add(this.label112);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G2_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_G4_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G2);
            this.groupAN1.Controls.Add(this.textOC_THR_G1_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_G4);
            this.groupAN1.Controls.Add(this.textOC_THR_G1);
            this.groupAN1.Controls.Add(this.label43);
            this.groupAN1.Controls.Add(this.label39);
            this.groupAN1.Controls.Add(this.label65);
            this.groupAN1.Controls.Add(this.label56);
            this.groupAN1.Controls.Add(this.label40);
            this.groupAN1.Controls.Add(this.textCurrentCheckTripTime_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G4_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTripTime);
            this.groupAN1.Controls.Add(this.textOC_THR_G2);
            this.groupAN1.Controls.Add(this.butGlobal_Set);
            this.groupAN1.Controls.Add(this.label70);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G1_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_G2_Read);
            this.groupAN1.Controls.Add(this.label59);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G4);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G1);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G3);
            this.groupAN1.Controls.Add(this.label53);
            this.groupAN1.Controls.Add(this.textOC_THR_G3_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G3_Read);
            this.groupAN1.Controls.Add(this.label60);
            this.groupAN1.Controls.Add(this.textOC_THR_G3);
            this.groupAN1.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupAN1, "groupAN1");
            this.groupAN1.GroupImage = null;
            this.groupAN1.GroupTitle = "";
            this.groupAN1.Name = "groupAN1";
            this.groupAN1.PaintGroupBox = false;
            this.groupAN1.RoundCorners = 10;
            this.groupAN1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAN1.ShadowControl = false;
            this.groupAN1.ShadowThickness = 3;
            // 
            // butGlobal_SetAllUnit
            // 
            this.butGlobal_SetAllUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGlobal_SetAllUnit, "butGlobal_SetAllUnit");
            this.butGlobal_SetAllUnit.Name = "butGlobal_SetAllUnit";
            this.butGlobal_SetAllUnit.UseVisualStyleBackColor = true;
            this.butGlobal_SetAllUnit.Click += new System.EventHandler(this.butGlobal_SetAllUnit_Click);
            // 
            // textcurrent_tolerance_read
            // 
            resources.ApplyResources(this.textcurrent_tolerance_read, "textcurrent_tolerance_read");
            this.textcurrent_tolerance_read.Name = "textcurrent_tolerance_read";
            this.textcurrent_tolerance_read.ReadOnly = true;
            this.textcurrent_tolerance_read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textcurrent_tolerance
            // 
            resources.ApplyResources(this.textcurrent_tolerance, "textcurrent_tolerance");
            this.textcurrent_tolerance.Name = "textcurrent_tolerance";
            this.textcurrent_tolerance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textcurrent_tolerance.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // textCurrentCheckTHR_G2_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G2_Read, "textCurrentCheckTHR_G2_Read");
            this.textCurrentCheckTHR_G2_Read.Name = "textCurrentCheckTHR_G2_Read";
            this.textCurrentCheckTHR_G2_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G2_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_G4_Read
            // 
            resources.ApplyResources(this.textOC_THR_G4_Read, "textOC_THR_G4_Read");
            this.textOC_THR_G4_Read.Name = "textOC_THR_G4_Read";
            this.textOC_THR_G4_Read.ReadOnly = true;
            this.textOC_THR_G4_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTHR_G2
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G2, "textCurrentCheckTHR_G2");
            this.textCurrentCheckTHR_G2.Name = "textCurrentCheckTHR_G2";
            this.textCurrentCheckTHR_G2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textOC_THR_G1_Read
            // 
            resources.ApplyResources(this.textOC_THR_G1_Read, "textOC_THR_G1_Read");
            this.textOC_THR_G1_Read.Name = "textOC_THR_G1_Read";
            this.textOC_THR_G1_Read.ReadOnly = true;
            this.textOC_THR_G1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_G4
            // 
            resources.ApplyResources(this.textOC_THR_G4, "textOC_THR_G4");
            this.textOC_THR_G4.Name = "textOC_THR_G4";
            this.textOC_THR_G4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G4.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textOC_THR_G1
            // 
            resources.ApplyResources(this.textOC_THR_G1, "textOC_THR_G1");
            this.textOC_THR_G1.Name = "textOC_THR_G1";
            this.textOC_THR_G1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // textCurrentCheckTripTime_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTripTime_Read, "textCurrentCheckTripTime_Read");
            this.textCurrentCheckTripTime_Read.Name = "textCurrentCheckTripTime_Read";
            this.textCurrentCheckTripTime_Read.ReadOnly = true;
            this.textCurrentCheckTripTime_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTHR_G4_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G4_Read, "textCurrentCheckTHR_G4_Read");
            this.textCurrentCheckTHR_G4_Read.Name = "textCurrentCheckTHR_G4_Read";
            this.textCurrentCheckTHR_G4_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G4_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTripTime
            // 
            resources.ApplyResources(this.textCurrentCheckTripTime, "textCurrentCheckTripTime");
            this.textCurrentCheckTripTime.Name = "textCurrentCheckTripTime";
            this.textCurrentCheckTripTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textCurrentCheckTripTime.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textOC_THR_G2
            // 
            resources.ApplyResources(this.textOC_THR_G2, "textOC_THR_G2");
            this.textOC_THR_G2.Name = "textOC_THR_G2";
            this.textOC_THR_G2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // butGlobal_Set
            // 
            this.butGlobal_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGlobal_Set, "butGlobal_Set");
            this.butGlobal_Set.Name = "butGlobal_Set";
            this.butGlobal_Set.UseVisualStyleBackColor = true;
            this.butGlobal_Set.Click += new System.EventHandler(this.butGlobal_Set_Click);
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // textCurrentCheckTHR_G1_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G1_Read, "textCurrentCheckTHR_G1_Read");
            this.textCurrentCheckTHR_G1_Read.Name = "textCurrentCheckTHR_G1_Read";
            this.textCurrentCheckTHR_G1_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_G2_Read
            // 
            resources.ApplyResources(this.textOC_THR_G2_Read, "textOC_THR_G2_Read");
            this.textOC_THR_G2_Read.Name = "textOC_THR_G2_Read";
            this.textOC_THR_G2_Read.ReadOnly = true;
            this.textOC_THR_G2_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // textCurrentCheckTHR_G4
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G4, "textCurrentCheckTHR_G4");
            this.textCurrentCheckTHR_G4.Name = "textCurrentCheckTHR_G4";
            this.textCurrentCheckTHR_G4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G4.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textCurrentCheckTHR_G1
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G1, "textCurrentCheckTHR_G1");
            this.textCurrentCheckTHR_G1.Name = "textCurrentCheckTHR_G1";
            this.textCurrentCheckTHR_G1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textCurrentCheckTHR_G3
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G3, "textCurrentCheckTHR_G3");
            this.textCurrentCheckTHR_G3.Name = "textCurrentCheckTHR_G3";
            this.textCurrentCheckTHR_G3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G3.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // textOC_THR_G3_Read
            // 
            resources.ApplyResources(this.textOC_THR_G3_Read, "textOC_THR_G3_Read");
            this.textOC_THR_G3_Read.Name = "textOC_THR_G3_Read";
            this.textOC_THR_G3_Read.ReadOnly = true;
            this.textOC_THR_G3_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTHR_G3_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G3_Read, "textCurrentCheckTHR_G3_Read");
            this.textCurrentCheckTHR_G3_Read.Name = "textCurrentCheckTHR_G3_Read";
            this.textCurrentCheckTHR_G3_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G3_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // textOC_THR_G3
            // 
            resources.ApplyResources(this.textOC_THR_G3, "textOC_THR_G3");
            this.textOC_THR_G3.Name = "textOC_THR_G3";
            this.textOC_THR_G3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G3.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Partner_FuseControl_100Kw";
        }

        #endregion
    }
}
