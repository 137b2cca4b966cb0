namespace QuadaTo.Workspaces {
    using System;
    
    
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo {
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_1_PHASE_NewParameters_Revo));
            // 
            // textV_PH1N_ReadMinVal
            // 
            this.textV_PH1N_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH1N_ReadMinVal, "textV_PH1N_ReadMinVal");
            this.textV_PH1N_ReadMinVal.Name = "textV_PH1N_ReadMinVal";
            // 
            // labelVPH1N
            // 
            resources.ApplyResources(this.labelVPH1N, "labelVPH1N");
            this.labelVPH1N.Name = "labelVPH1N";
            // 
            // textVPH1N_ActualVal
            // 
            this.textVPH1N_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVPH1N_ActualVal, "textVPH1N_ActualVal");
            this.textVPH1N_ActualVal.Name = "textVPH1N_ActualVal";
            this.textVPH1N_ActualVal.ReadOnly = true;
            // 
            // pictureBoxVPH1N
            // 
            this.pictureBoxVPH1N.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxVPH1N, "pictureBoxVPH1N");
            this.pictureBoxVPH1N.Name = "pictureBoxVPH1N";
            this.pictureBoxVPH1N.TabStop = false;
            // 
            // butV_FF_SET
            // 
            resources.ApplyResources(this.butV_FF_SET, "butV_FF_SET");
            this.butV_FF_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_FF_SET.Name = "butV_FF_SET";
            this.butV_FF_SET.UseVisualStyleBackColor = true;
            this.butV_FF_SET.Click += new System.EventHandler(this.butV_FF_SET_Click);
            // 
            // textV_FF_Q
            // 
            this.textV_FF_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_FF_Q, "textV_FF_Q");
            this.textV_FF_Q.Name = "textV_FF_Q";
            this.textV_FF_Q.ReadOnly = true;
            this.textV_FF_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_FF_K
            // 
            this.textV_FF_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_FF_K, "textV_FF_K");
            this.textV_FF_K.Name = "textV_FF_K";
            this.textV_FF_K.ReadOnly = true;
            this.textV_FF_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_FF_MeasMaxVal
            // 
            this.textV_FF_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_FF_MeasMaxVal, "textV_FF_MeasMaxVal");
            this.textV_FF_MeasMaxVal.Name = "textV_FF_MeasMaxVal";
            // 
            // textV_FF_MeasMinVal
            // 
            this.textV_FF_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_FF_MeasMinVal, "textV_FF_MeasMinVal");
            this.textV_FF_MeasMinVal.Name = "textV_FF_MeasMinVal";
            // 
            // textV_FF_ReadMaxVal
            // 
            this.textV_FF_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_FF_ReadMaxVal, "textV_FF_ReadMaxVal");
            this.textV_FF_ReadMaxVal.Name = "textV_FF_ReadMaxVal";
            this.textV_FF_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_FF
            // 
            this.butGet_V_FF.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_FF, "butGet_V_FF");
            this.butGet_V_FF.Name = "butGet_V_FF";
            this.butGet_V_FF.UseVisualStyleBackColor = true;
            this.butGet_V_FF.Click += new System.EventHandler(this.butGet_V_FF_Click);
            // 
            // textV_FF_ReadMinVal
            // 
            this.textV_FF_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_FF_ReadMinVal, "textV_FF_ReadMinVal");
            this.textV_FF_ReadMinVal.Name = "textV_FF_ReadMinVal";
            this.textV_FF_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_FF
            // 
            resources.ApplyResources(this.labelV_FF, "labelV_FF");
            this.labelV_FF.Name = "labelV_FF";
            // 
            // textV_FF_ActualVal
            // 
            this.textV_FF_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_FF_ActualVal, "textV_FF_ActualVal");
            this.textV_FF_ActualVal.Name = "textV_FF_ActualVal";
            this.textV_FF_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_FF
            // 
            this.pictureBoxV_FF.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_FF, "pictureBoxV_FF");
            this.pictureBoxV_FF.Name = "pictureBoxV_FF";
            this.pictureBoxV_FF.TabStop = false;
            // 
            // butV_BACKUP_SET
            // 
            resources.ApplyResources(this.butV_BACKUP_SET, "butV_BACKUP_SET");
            this.butV_BACKUP_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_BACKUP_SET.Name = "butV_BACKUP_SET";
            this.butV_BACKUP_SET.UseVisualStyleBackColor = true;
            this.butV_BACKUP_SET.Click += new System.EventHandler(this.butV_BACKUP_SET_Click);
            // 
            // textV_BACKUP_Q
            // 
            this.textV_BACKUP_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BACKUP_Q, "textV_BACKUP_Q");
            this.textV_BACKUP_Q.Name = "textV_BACKUP_Q";
            this.textV_BACKUP_Q.ReadOnly = true;
            this.textV_BACKUP_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BACKUP_K
            // 
            this.textV_BACKUP_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BACKUP_K, "textV_BACKUP_K");
            this.textV_BACKUP_K.Name = "textV_BACKUP_K";
            this.textV_BACKUP_K.ReadOnly = true;
            this.textV_BACKUP_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BACKUP_MeasMaxVal
            // 
            this.textV_BACKUP_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BACKUP_MeasMaxVal, "textV_BACKUP_MeasMaxVal");
            this.textV_BACKUP_MeasMaxVal.Name = "textV_BACKUP_MeasMaxVal";
            this.textV_BACKUP_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BACKUP_MeasMinVal
            // 
            this.textV_BACKUP_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BACKUP_MeasMinVal, "textV_BACKUP_MeasMinVal");
            this.textV_BACKUP_MeasMinVal.Name = "textV_BACKUP_MeasMinVal";
            this.textV_BACKUP_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BACKUP_ReadMaxVal
            // 
            this.textV_BACKUP_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BACKUP_ReadMaxVal, "textV_BACKUP_ReadMaxVal");
            this.textV_BACKUP_ReadMaxVal.Name = "textV_BACKUP_ReadMaxVal";
            this.textV_BACKUP_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_BACKUP
            // 
            this.butGet_V_BACKUP.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BACKUP, "butGet_V_BACKUP");
            this.butGet_V_BACKUP.Name = "butGet_V_BACKUP";
            this.butGet_V_BACKUP.UseVisualStyleBackColor = true;
            this.butGet_V_BACKUP.Click += new System.EventHandler(this.butGet_V_BACKUP_Click);
            // 
            // textV_BACKUP_ReadMinVal
            // 
            this.textV_BACKUP_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BACKUP_ReadMinVal, "textV_BACKUP_ReadMinVal");
            this.textV_BACKUP_ReadMinVal.Name = "textV_BACKUP_ReadMinVal";
            this.textV_BACKUP_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_BACKUP
            // 
            resources.ApplyResources(this.labelV_BACKUP, "labelV_BACKUP");
            this.labelV_BACKUP.Name = "labelV_BACKUP";
            // 
            // textV_BACKUP_ActualVal
            // 
            this.textV_BACKUP_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BACKUP_ActualVal, "textV_BACKUP_ActualVal");
            this.textV_BACKUP_ActualVal.Name = "textV_BACKUP_ActualVal";
            this.textV_BACKUP_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_BACKUP
            // 
            this.pictureBoxV_BACKUP.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_BACKUP, "pictureBoxV_BACKUP");
            this.pictureBoxV_BACKUP.Name = "pictureBoxV_BACKUP";
            this.pictureBoxV_BACKUP.TabStop = false;
            // 
            // butV_OUT_redundant_SET
            // 
            resources.ApplyResources(this.butV_OUT_redundant_SET, "butV_OUT_redundant_SET");
            this.butV_OUT_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_redundant_SET.Name = "butV_OUT_redundant_SET";
            this.butV_OUT_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_redundant_SET.Click += new System.EventHandler(this.butV_OUT_redundant_SET_Click);
            // 
            // textV_OUT_redundant_Q
            // 
            this.textV_OUT_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_redundant_Q, "textV_OUT_redundant_Q");
            this.textV_OUT_redundant_Q.Name = "textV_OUT_redundant_Q";
            this.textV_OUT_redundant_Q.ReadOnly = true;
            this.textV_OUT_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_redundant_K
            // 
            this.textV_OUT_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_redundant_K, "textV_OUT_redundant_K");
            this.textV_OUT_redundant_K.Name = "textV_OUT_redundant_K";
            this.textV_OUT_redundant_K.ReadOnly = true;
            this.textV_OUT_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_redundant_MeasMaxVal
            // 
            this.textV_OUT_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_redundant_MeasMaxVal, "textV_OUT_redundant_MeasMaxVal");
            this.textV_OUT_redundant_MeasMaxVal.Name = "textV_OUT_redundant_MeasMaxVal";
            this.textV_OUT_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_redundant_MeasMinVal
            // 
            this.textV_OUT_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_redundant_MeasMinVal, "textV_OUT_redundant_MeasMinVal");
            this.textV_OUT_redundant_MeasMinVal.Name = "textV_OUT_redundant_MeasMinVal";
            this.textV_OUT_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_redundant_ReadMaxVal
            // 
            this.textV_OUT_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_redundant_ReadMaxVal, "textV_OUT_redundant_ReadMaxVal");
            this.textV_OUT_redundant_ReadMaxVal.Name = "textV_OUT_redundant_ReadMaxVal";
            this.textV_OUT_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_OUT_redundant
            // 
            this.butGet_V_OUT_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_redundant, "butGet_V_OUT_redundant");
            this.butGet_V_OUT_redundant.Name = "butGet_V_OUT_redundant";
            this.butGet_V_OUT_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_redundant.Click += new System.EventHandler(this.butGet_V_OUT_redundant_Click);
            // 
            // textV_OUT_redundant_ReadMinVal
            // 
            this.textV_OUT_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_redundant_ReadMinVal, "textV_OUT_redundant_ReadMinVal");
            this.textV_OUT_redundant_ReadMinVal.Name = "textV_OUT_redundant_ReadMinVal";
            this.textV_OUT_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_OUT
            // 
            resources.ApplyResources(this.labelV_OUT, "labelV_OUT");
            this.labelV_OUT.Name = "labelV_OUT";
            // 
            // textV_OUT_redundant_ActualVal
            // 
            this.textV_OUT_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_redundant_ActualVal, "textV_OUT_redundant_ActualVal");
            this.textV_OUT_redundant_ActualVal.Name = "textV_OUT_redundant_ActualVal";
            this.textV_OUT_redundant_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_OUT_redundant
            // 
            this.pictureBoxV_OUT_redundant.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT_redundant, "pictureBoxV_OUT_redundant");
            this.pictureBoxV_OUT_redundant.Name = "pictureBoxV_OUT_redundant";
            this.pictureBoxV_OUT_redundant.TabStop = false;
            // 
            // butV_BULK_redundant_SET
            // 
            resources.ApplyResources(this.butV_BULK_redundant_SET, "butV_BULK_redundant_SET");
            this.butV_BULK_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_BULK_redundant_SET.Name = "butV_BULK_redundant_SET";
            this.butV_BULK_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_redundant_SET.Click += new System.EventHandler(this.butV_BULK_redundant_SET_Click);
            // 
            // textV_BULK_redundant_Q
            // 
            this.textV_BULK_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_redundant_Q, "textV_BULK_redundant_Q");
            this.textV_BULK_redundant_Q.Name = "textV_BULK_redundant_Q";
            this.textV_BULK_redundant_Q.ReadOnly = true;
            this.textV_BULK_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_K
            // 
            this.textV_BULK_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_redundant_K, "textV_BULK_redundant_K");
            this.textV_BULK_redundant_K.Name = "textV_BULK_redundant_K";
            this.textV_BULK_redundant_K.ReadOnly = true;
            this.textV_BULK_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_MeasMaxVal
            // 
            this.textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_MeasMaxVal, "textV_BULK_redundant_MeasMaxVal");
            this.textV_BULK_redundant_MeasMaxVal.Name = "textV_BULK_redundant_MeasMaxVal";
            this.textV_BULK_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_MeasMinVal
            // 
            this.textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_redundant_MeasMinVal, "textV_BULK_redundant_MeasMinVal");
            this.textV_BULK_redundant_MeasMinVal.Name = "textV_BULK_redundant_MeasMinVal";
            this.textV_BULK_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_ReadMaxVal
            // 
            this.textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_ReadMaxVal, "textV_BULK_redundant_ReadMaxVal");
            this.textV_BULK_redundant_ReadMaxVal.Name = "textV_BULK_redundant_ReadMaxVal";
            this.textV_BULK_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_BULK_redundant
            // 
            this.butGet_V_BULK_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_redundant, "butGet_V_BULK_redundant");
            this.butGet_V_BULK_redundant.Name = "butGet_V_BULK_redundant";
            this.butGet_V_BULK_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_redundant.Click += new System.EventHandler(this.butGet_V_BULK_redundant_Click);
            // 
            // textV_BULK_redundant_ReadMinVal
            // 
            this.textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_redundant_ReadMinVal, "textV_BULK_redundant_ReadMinVal");
            this.textV_BULK_redundant_ReadMinVal.Name = "textV_BULK_redundant_ReadMinVal";
            this.textV_BULK_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label_V_BULK
            // 
            resources.ApplyResources(this.label_V_BULK, "label_V_BULK");
            this.label_V_BULK.Name = "label_V_BULK";
            // 
            // textV_BULK_redundant_ActualVal
            // 
            this.textV_BULK_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_ActualVal, "textV_BULK_redundant_ActualVal");
            this.textV_BULK_redundant_ActualVal.Name = "textV_BULK_redundant_ActualVal";
            this.textV_BULK_redundant_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_BULK_redundant
            // 
            this.pictureBoxV_BULK_redundant.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_BULK_redundant, "pictureBoxV_BULK_redundant");
            this.pictureBoxV_BULK_redundant.Name = "pictureBoxV_BULK_redundant";
            this.pictureBoxV_BULK_redundant.TabStop = false;
            // 
            // butV_BULK_SET
            // 
            resources.ApplyResources(this.butV_BULK_SET, "butV_BULK_SET");
            this.butV_BULK_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_BULK_SET.Name = "butV_BULK_SET";
            this.butV_BULK_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_SET.Click += new System.EventHandler(this.butV_BULK_SET_Click);
            // 
            // textV_BULK_Q
            // 
            this.textV_BULK_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_Q, "textV_BULK_Q");
            this.textV_BULK_Q.Name = "textV_BULK_Q";
            this.textV_BULK_Q.ReadOnly = true;
            this.textV_BULK_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_K
            // 
            this.textV_BULK_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_K, "textV_BULK_K");
            this.textV_BULK_K.Name = "textV_BULK_K";
            this.textV_BULK_K.ReadOnly = true;
            this.textV_BULK_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_MeasMaxVal
            // 
            this.textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_MeasMaxVal, "textV_BULK_MeasMaxVal");
            this.textV_BULK_MeasMaxVal.Name = "textV_BULK_MeasMaxVal";
            this.textV_BULK_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_MeasMinVal
            // 
            this.textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_MeasMinVal, "textV_BULK_MeasMinVal");
            this.textV_BULK_MeasMinVal.Name = "textV_BULK_MeasMinVal";
            this.textV_BULK_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_ReadMaxVal
            // 
            this.textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ReadMaxVal, "textV_BULK_ReadMaxVal");
            this.textV_BULK_ReadMaxVal.Name = "textV_BULK_ReadMaxVal";
            this.textV_BULK_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_BULK
            // 
            this.butGet_V_BULK.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK, "butGet_V_BULK");
            this.butGet_V_BULK.Name = "butGet_V_BULK";
            this.butGet_V_BULK.UseVisualStyleBackColor = true;
            this.butGet_V_BULK.Click += new System.EventHandler(this.butGet_V_BULK_Click);
            // 
            // textV_BULK_ReadMinVal
            // 
            this.textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_ReadMinVal, "textV_BULK_ReadMinVal");
            this.textV_BULK_ReadMinVal.Name = "textV_BULK_ReadMinVal";
            this.textV_BULK_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_BULK_redundant
            // 
            resources.ApplyResources(this.labelV_BULK_redundant, "labelV_BULK_redundant");
            this.labelV_BULK_redundant.Name = "labelV_BULK_redundant";
            // 
            // textV_BULK_ActualVal
            // 
            this.textV_BULK_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ActualVal, "textV_BULK_ActualVal");
            this.textV_BULK_ActualVal.Name = "textV_BULK_ActualVal";
            this.textV_BULK_ActualVal.ReadOnly = true;
            // 
            // butI_OUT_SET
            // 
            resources.ApplyResources(this.butI_OUT_SET, "butI_OUT_SET");
            this.butI_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_SET.Name = "butI_OUT_SET";
            this.butI_OUT_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_SET.Click += new System.EventHandler(this.butI_OUT_SET_Click);
            // 
            // textI_OUT_Q
            // 
            this.textI_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_Q, "textI_OUT_Q");
            this.textI_OUT_Q.Name = "textI_OUT_Q";
            this.textI_OUT_Q.ReadOnly = true;
            this.textI_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_K
            // 
            this.textI_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_K, "textI_OUT_K");
            this.textI_OUT_K.Name = "textI_OUT_K";
            this.textI_OUT_K.ReadOnly = true;
            this.textI_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_MeasMaxVal
            // 
            this.textI_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_MeasMaxVal, "textI_OUT_MeasMaxVal");
            this.textI_OUT_MeasMaxVal.Name = "textI_OUT_MeasMaxVal";
            this.textI_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_MeasMinVal
            // 
            this.textI_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_MeasMinVal, "textI_OUT_MeasMinVal");
            this.textI_OUT_MeasMinVal.Name = "textI_OUT_MeasMinVal";
            this.textI_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_ReadMaxVal
            // 
            this.textI_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_ReadMaxVal, "textI_OUT_ReadMaxVal");
            this.textI_OUT_ReadMaxVal.Name = "textI_OUT_ReadMaxVal";
            this.textI_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_OUT
            // 
            this.butGet_I_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_OUT, "butGet_I_OUT");
            this.butGet_I_OUT.Name = "butGet_I_OUT";
            this.butGet_I_OUT.UseVisualStyleBackColor = true;
            this.butGet_I_OUT.Click += new System.EventHandler(this.butGet_I_OUT_Click);
            // 
            // textI_OUT_ReadMinVal
            // 
            this.textI_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_ReadMinVal, "textI_OUT_ReadMinVal");
            this.textI_OUT_ReadMinVal.Name = "textI_OUT_ReadMinVal";
            this.textI_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelI_OUT
            // 
            resources.ApplyResources(this.labelI_OUT, "labelI_OUT");
            this.labelI_OUT.Name = "labelI_OUT";
            // 
            // textI_OUT_ActualVal
            // 
            this.textI_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_ActualVal, "textI_OUT_ActualVal");
            this.textI_OUT_ActualVal.Name = "textI_OUT_ActualVal";
            this.textI_OUT_ActualVal.ReadOnly = true;
            // 
            // butV_OUT_SET
            // 
            resources.ApplyResources(this.butV_OUT_SET, "butV_OUT_SET");
            this.butV_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_SET.Name = "butV_OUT_SET";
            this.butV_OUT_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_SET.Click += new System.EventHandler(this.butV_OUT_SET_Click);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // textV_OUT_Q
            // 
            this.textV_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_Q, "textV_OUT_Q");
            this.textV_OUT_Q.Name = "textV_OUT_Q";
            this.textV_OUT_Q.ReadOnly = true;
            this.textV_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textV_OUT_K
            // 
            this.textV_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_K, "textV_OUT_K");
            this.textV_OUT_K.Name = "textV_OUT_K";
            this.textV_OUT_K.ReadOnly = true;
            this.textV_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMax_AC
            // 
            resources.ApplyResources(this.labelMeasMax_AC, "labelMeasMax_AC");
            this.labelMeasMax_AC.Name = "labelMeasMax_AC";
            // 
            // textV_OUT_MeasMaxVal
            // 
            this.textV_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_MeasMaxVal, "textV_OUT_MeasMaxVal");
            this.textV_OUT_MeasMaxVal.Name = "textV_OUT_MeasMaxVal";
            this.textV_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMin_AC
            // 
            resources.ApplyResources(this.labelMeasMin_AC, "labelMeasMin_AC");
            this.labelMeasMin_AC.Name = "labelMeasMin_AC";
            // 
            // textV_OUT_MeasMinVal
            // 
            this.textV_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_MeasMinVal, "textV_OUT_MeasMinVal");
            this.textV_OUT_MeasMinVal.Name = "textV_OUT_MeasMinVal";
            this.textV_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMax_AC
            // 
            resources.ApplyResources(this.labelReadMax_AC, "labelReadMax_AC");
            this.labelReadMax_AC.Name = "labelReadMax_AC";
            // 
            // textV_OUT_ReadMaxVal
            // 
            this.textV_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_ReadMaxVal, "textV_OUT_ReadMaxVal");
            this.textV_OUT_ReadMaxVal.Name = "textV_OUT_ReadMaxVal";
            this.textV_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMin_AC
            // 
            resources.ApplyResources(this.labelReadMin_AC, "labelReadMin_AC");
            this.labelReadMin_AC.Name = "labelReadMin_AC";
            // 
            // butGet_V_OUT
            // 
            this.butGet_V_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT, "butGet_V_OUT");
            this.butGet_V_OUT.Name = "butGet_V_OUT";
            this.butGet_V_OUT.UseVisualStyleBackColor = true;
            this.butGet_V_OUT.Click += new System.EventHandler(this.butGet_V_OUT_Click);
            // 
            // textV_OUT_ReadMinVal
            // 
            this.textV_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_ReadMinVal, "textV_OUT_ReadMinVal");
            this.textV_OUT_ReadMinVal.Name = "textV_OUT_ReadMinVal";
            this.textV_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // labelV_OUT_redundant
            // 
            resources.ApplyResources(this.labelV_OUT_redundant, "labelV_OUT_redundant");
            this.labelV_OUT_redundant.Name = "labelV_OUT_redundant";
            // 
            // textV_OUT_ActualVal
            // 
            this.textV_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_ActualVal, "textV_OUT_ActualVal");
            this.textV_OUT_ActualVal.Name = "textV_OUT_ActualVal";
            this.textV_OUT_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_BULK
            // 
            this.pictureBoxV_BULK.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_BULK, "pictureBoxV_BULK");
            this.pictureBoxV_BULK.Name = "pictureBoxV_BULK";
            this.pictureBoxV_BULK.TabStop = false;
            // 
            // pictureBoxI_OUT
            // 
            this.pictureBoxI_OUT.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxI_OUT, "pictureBoxI_OUT");
            this.pictureBoxI_OUT.Name = "pictureBoxI_OUT";
            this.pictureBoxI_OUT.TabStop = false;
            // 
            // pictureBoxV_OUT
            // 
            this.pictureBoxV_OUT.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT, "pictureBoxV_OUT");
            this.pictureBoxV_OUT.Name = "pictureBoxV_OUT";
            this.pictureBoxV_OUT.TabStop = false;
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textDiodeVoltageDrop
            // 
            resources.ApplyResources(this.textDiodeVoltageDrop, "textDiodeVoltageDrop");
            this.textDiodeVoltageDrop.Name = "textDiodeVoltageDrop";
            this.textDiodeVoltageDrop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDiodeVoltageDrop_KeyPress);
            this.textDiodeVoltageDrop.Leave += new System.EventHandler(this.textDiodeVoltageDrop_Leave);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // labelSubFW
            // 
            resources.ApplyResources(this.labelSubFW, "labelSubFW");
            this.labelSubFW.Name = "labelSubFW";
            // 
            // radioCalibrationMAX
            // 
            resources.ApplyResources(this.radioCalibrationMAX, "radioCalibrationMAX");
            this.radioCalibrationMAX.Name = "radioCalibrationMAX";
            this.radioCalibrationMAX.UseVisualStyleBackColor = true;
            // 
            // checkUseExplicitFactors
            // 
            resources.ApplyResources(this.checkUseExplicitFactors, "checkUseExplicitFactors");
            this.checkUseExplicitFactors.Name = "checkUseExplicitFactors";
            this.checkUseExplicitFactors.UseVisualStyleBackColor = true;
            this.checkUseExplicitFactors.CheckedChanged += new System.EventHandler(this.checkUseExplicitFactors_CheckedChanged);
            // 
            // butLoadCalibrations
            // 
            this.butLoadCalibrations.BackgroundImage = global::QuadaTo.Properties.Resources.open;
            resources.ApplyResources(this.butLoadCalibrations, "butLoadCalibrations");
            this.butLoadCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoadCalibrations.Name = "butLoadCalibrations";
            this.butLoadCalibrations.UseVisualStyleBackColor = true;
            this.butLoadCalibrations.Click += new System.EventHandler(this.butLoadCalibrations_Click);
            // 
            // butSaveCalibrations
            // 
            this.butSaveCalibrations.BackgroundImage = global::QuadaTo.Properties.Resources.save;
            resources.ApplyResources(this.butSaveCalibrations, "butSaveCalibrations");
            this.butSaveCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSaveCalibrations.Name = "butSaveCalibrations";
            this.butSaveCalibrations.UseVisualStyleBackColor = true;
            this.butSaveCalibrations.Click += new System.EventHandler(this.butSaveCalibrations_Click);
            // 
            // butResetAllCalibrations
            // 
            this.butResetAllCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butResetAllCalibrations, "butResetAllCalibrations");
            this.butResetAllCalibrations.Name = "butResetAllCalibrations";
            this.butResetAllCalibrations.UseVisualStyleBackColor = true;
            this.butResetAllCalibrations.Click += new System.EventHandler(this.butResetAllCalibrations_Click);
            // 
            // radioCalibrationMIN
            // 
            resources.ApplyResources(this.radioCalibrationMIN, "radioCalibrationMIN");
            this.radioCalibrationMIN.Checked = true;
            this.radioCalibrationMIN.Name = "radioCalibrationMIN";
            this.radioCalibrationMIN.TabStop = true;
            this.radioCalibrationMIN.UseVisualStyleBackColor = true;
            this.radioCalibrationMIN.CheckedChanged += new System.EventHandler(this.radioCalibrationMIN_CheckedChanged);
            // 
            // groupCalibrationDCSide
            // 
            resources.ApplyResources(this.groupCalibrationDCSide, "groupCalibrationDCSide");
            this.groupCalibrationDCSide.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupCalibrationDCSide.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupCalibrationDCSide.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupCalibrationDCSide.BorderColor = System.Drawing.Color.Black;
            this.groupCalibrationDCSide.BorderThickness = 1F;
            this.groupCalibrationDCSide.Controls.Add(this.butI_IN_2_SET);
            this.groupCalibrationDCSide.Controls.Add(this.butI_IN_1_SET);
            this.groupCalibrationDCSide.Controls.Add(this.butV_IN_2_redundant_SET);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_Q);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_K);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_V_IN_2_redundant);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelV_IN_2);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_redundant_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxV_IN_2_redundant);
            this.groupCalibrationDCSide.Controls.Add(this.butV_IN_1_redundant_SET);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_Q);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_K);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_V_IN_1_redundant);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelV_IN_1);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_redundant_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxV_IN_1_redundant);
            this.groupCalibrationDCSide.Controls.Add(this.butV_IN_2_SET);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_Q);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_K);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_V_IN_2);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelV_IN_2_redundant);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_2_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.butV_IN_1_SET);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_Q);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_K);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_V_IN_1);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelV_IN_1_redundant);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_1_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_Q);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_K);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_I_IN_2);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelI_IN_2);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_2_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.label45);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_Q);
            this.groupCalibrationDCSide.Controls.Add(this.label44);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_K);
            this.groupCalibrationDCSide.Controls.Add(this.labelMeasMax_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelMeasMin_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelReadMax_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelReadMin_DC);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_I_IN_1);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.label39);
            this.groupCalibrationDCSide.Controls.Add(this.labelI_IN_1);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_1_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxV_IN_2);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxV_IN_1);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxI_IN_2);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxI_IN_1);
            this.groupCalibrationDCSide.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupCalibrationDCSide.GroupImage = null;
            this.groupCalibrationDCSide.GroupTitle = "DC side";
            this.groupCalibrationDCSide.Name = "groupCalibrationDCSide";
            this.groupCalibrationDCSide.PaintGroupBox = false;
            this.groupCalibrationDCSide.RoundCorners = 10;
            this.groupCalibrationDCSide.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupCalibrationDCSide.ShadowControl = false;
            this.groupCalibrationDCSide.ShadowThickness = 3;
            // 
            // butI_IN_2_SET
            // 
            resources.ApplyResources(this.butI_IN_2_SET, "butI_IN_2_SET");
            this.butI_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_IN_2_SET.Name = "butI_IN_2_SET";
            this.butI_IN_2_SET.UseVisualStyleBackColor = true;
            this.butI_IN_2_SET.Click += new System.EventHandler(this.butI_IN_2_SET_Click_1);
            // 
            // butI_IN_1_SET
            // 
            resources.ApplyResources(this.butI_IN_1_SET, "butI_IN_1_SET");
            this.butI_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_IN_1_SET.Name = "butI_IN_1_SET";
            this.butI_IN_1_SET.UseVisualStyleBackColor = true;
            this.butI_IN_1_SET.Click += new System.EventHandler(this.butI_IN_1_SET_Click_1);
            // 
            // butV_IN_2_redundant_SET
            // 
            resources.ApplyResources(this.butV_IN_2_redundant_SET, "butV_IN_2_redundant_SET");
            this.butV_IN_2_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_2_redundant_SET.Name = "butV_IN_2_redundant_SET";
            this.butV_IN_2_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_IN_2_redundant_SET.Click += new System.EventHandler(this.butV_IN_2_redundant_SET_Click);
            // 
            // textV_IN_2_redundant_Q
            // 
            this.textV_IN_2_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_redundant_Q, "textV_IN_2_redundant_Q");
            this.textV_IN_2_redundant_Q.Name = "textV_IN_2_redundant_Q";
            this.textV_IN_2_redundant_Q.ReadOnly = true;
            this.textV_IN_2_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_redundant_K
            // 
            this.textV_IN_2_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_redundant_K, "textV_IN_2_redundant_K");
            this.textV_IN_2_redundant_K.Name = "textV_IN_2_redundant_K";
            this.textV_IN_2_redundant_K.ReadOnly = true;
            this.textV_IN_2_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_redundant_MeasMaxVal
            // 
            this.textV_IN_2_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_redundant_MeasMaxVal, "textV_IN_2_redundant_MeasMaxVal");
            this.textV_IN_2_redundant_MeasMaxVal.Name = "textV_IN_2_redundant_MeasMaxVal";
            this.textV_IN_2_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_redundant_MeasMinVal
            // 
            this.textV_IN_2_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_redundant_MeasMinVal, "textV_IN_2_redundant_MeasMinVal");
            this.textV_IN_2_redundant_MeasMinVal.Name = "textV_IN_2_redundant_MeasMinVal";
            this.textV_IN_2_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_redundant_ReadMaxVal
            // 
            this.textV_IN_2_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_redundant_ReadMaxVal, "textV_IN_2_redundant_ReadMaxVal");
            this.textV_IN_2_redundant_ReadMaxVal.Name = "textV_IN_2_redundant_ReadMaxVal";
            this.textV_IN_2_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN_2_redundant
            // 
            this.butGet_V_IN_2_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_2_redundant, "butGet_V_IN_2_redundant");
            this.butGet_V_IN_2_redundant.Name = "butGet_V_IN_2_redundant";
            this.butGet_V_IN_2_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_IN_2_redundant.Click += new System.EventHandler(this.butGet_V_IN_2_redundant_Click);
            // 
            // textV_IN_2_redundant_ReadMinVal
            // 
            this.textV_IN_2_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_redundant_ReadMinVal, "textV_IN_2_redundant_ReadMinVal");
            this.textV_IN_2_redundant_ReadMinVal.Name = "textV_IN_2_redundant_ReadMinVal";
            this.textV_IN_2_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_IN_2
            // 
            resources.ApplyResources(this.labelV_IN_2, "labelV_IN_2");
            this.labelV_IN_2.Name = "labelV_IN_2";
            // 
            // textV_IN_2_redundant_ActualVal
            // 
            this.textV_IN_2_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_redundant_ActualVal, "textV_IN_2_redundant_ActualVal");
            this.textV_IN_2_redundant_ActualVal.Name = "textV_IN_2_redundant_ActualVal";
            this.textV_IN_2_redundant_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_IN_2_redundant
            // 
            this.pictureBoxV_IN_2_redundant.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_IN_2_redundant, "pictureBoxV_IN_2_redundant");
            this.pictureBoxV_IN_2_redundant.Name = "pictureBoxV_IN_2_redundant";
            this.pictureBoxV_IN_2_redundant.TabStop = false;
            // 
            // butV_IN_1_redundant_SET
            // 
            resources.ApplyResources(this.butV_IN_1_redundant_SET, "butV_IN_1_redundant_SET");
            this.butV_IN_1_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_1_redundant_SET.Name = "butV_IN_1_redundant_SET";
            this.butV_IN_1_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_IN_1_redundant_SET.Click += new System.EventHandler(this.butV_IN_1_redundant_SET_Click);
            // 
            // textV_IN_1_redundant_Q
            // 
            this.textV_IN_1_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_redundant_Q, "textV_IN_1_redundant_Q");
            this.textV_IN_1_redundant_Q.Name = "textV_IN_1_redundant_Q";
            this.textV_IN_1_redundant_Q.ReadOnly = true;
            this.textV_IN_1_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_redundant_K
            // 
            this.textV_IN_1_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_redundant_K, "textV_IN_1_redundant_K");
            this.textV_IN_1_redundant_K.Name = "textV_IN_1_redundant_K";
            this.textV_IN_1_redundant_K.ReadOnly = true;
            this.textV_IN_1_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_redundant_MeasMaxVal
            // 
            this.textV_IN_1_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_redundant_MeasMaxVal, "textV_IN_1_redundant_MeasMaxVal");
            this.textV_IN_1_redundant_MeasMaxVal.Name = "textV_IN_1_redundant_MeasMaxVal";
            this.textV_IN_1_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_redundant_MeasMinVal
            // 
            this.textV_IN_1_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_redundant_MeasMinVal, "textV_IN_1_redundant_MeasMinVal");
            this.textV_IN_1_redundant_MeasMinVal.Name = "textV_IN_1_redundant_MeasMinVal";
            this.textV_IN_1_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_redundant_ReadMaxVal
            // 
            this.textV_IN_1_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_redundant_ReadMaxVal, "textV_IN_1_redundant_ReadMaxVal");
            this.textV_IN_1_redundant_ReadMaxVal.Name = "textV_IN_1_redundant_ReadMaxVal";
            this.textV_IN_1_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN_1_redundant
            // 
            this.butGet_V_IN_1_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_1_redundant, "butGet_V_IN_1_redundant");
            this.butGet_V_IN_1_redundant.Name = "butGet_V_IN_1_redundant";
            this.butGet_V_IN_1_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_IN_1_redundant.Click += new System.EventHandler(this.butGet_V_IN_1_redundant_Click);
            // 
            // textV_IN_1_redundant_ReadMinVal
            // 
            this.textV_IN_1_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_redundant_ReadMinVal, "textV_IN_1_redundant_ReadMinVal");
            this.textV_IN_1_redundant_ReadMinVal.Name = "textV_IN_1_redundant_ReadMinVal";
            this.textV_IN_1_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_IN_1
            // 
            resources.ApplyResources(this.labelV_IN_1, "labelV_IN_1");
            this.labelV_IN_1.Name = "labelV_IN_1";
            // 
            // textV_IN_1_redundant_ActualVal
            // 
            this.textV_IN_1_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_redundant_ActualVal, "textV_IN_1_redundant_ActualVal");
            this.textV_IN_1_redundant_ActualVal.Name = "textV_IN_1_redundant_ActualVal";
            this.textV_IN_1_redundant_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_IN_1_redundant
            // 
            this.pictureBoxV_IN_1_redundant.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_IN_1_redundant, "pictureBoxV_IN_1_redundant");
            this.pictureBoxV_IN_1_redundant.Name = "pictureBoxV_IN_1_redundant";
            this.pictureBoxV_IN_1_redundant.TabStop = false;
            // 
            // butV_IN_2_SET
            // 
            resources.ApplyResources(this.butV_IN_2_SET, "butV_IN_2_SET");
            this.butV_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_2_SET.Name = "butV_IN_2_SET";
            this.butV_IN_2_SET.UseVisualStyleBackColor = true;
            this.butV_IN_2_SET.Click += new System.EventHandler(this.butV_IN_2_SET_Click);
            // 
            // textV_IN_2_Q
            // 
            this.textV_IN_2_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_Q, "textV_IN_2_Q");
            this.textV_IN_2_Q.Name = "textV_IN_2_Q";
            this.textV_IN_2_Q.ReadOnly = true;
            this.textV_IN_2_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_K
            // 
            this.textV_IN_2_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_K, "textV_IN_2_K");
            this.textV_IN_2_K.Name = "textV_IN_2_K";
            this.textV_IN_2_K.ReadOnly = true;
            this.textV_IN_2_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_MeasMaxVal
            // 
            this.textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_MeasMaxVal, "textV_IN_2_MeasMaxVal");
            this.textV_IN_2_MeasMaxVal.Name = "textV_IN_2_MeasMaxVal";
            this.textV_IN_2_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_MeasMinVal
            // 
            this.textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_MeasMinVal, "textV_IN_2_MeasMinVal");
            this.textV_IN_2_MeasMinVal.Name = "textV_IN_2_MeasMinVal";
            this.textV_IN_2_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_ReadMaxVal
            // 
            this.textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_ReadMaxVal, "textV_IN_2_ReadMaxVal");
            this.textV_IN_2_ReadMaxVal.Name = "textV_IN_2_ReadMaxVal";
            this.textV_IN_2_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN_2
            // 
            this.butGet_V_IN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_2, "butGet_V_IN_2");
            this.butGet_V_IN_2.Name = "butGet_V_IN_2";
            this.butGet_V_IN_2.UseVisualStyleBackColor = true;
            this.butGet_V_IN_2.Click += new System.EventHandler(this.butGet_V_IN_2_Click);
            // 
            // textV_IN_2_ReadMinVal
            // 
            this.textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_ReadMinVal, "textV_IN_2_ReadMinVal");
            this.textV_IN_2_ReadMinVal.Name = "textV_IN_2_ReadMinVal";
            this.textV_IN_2_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_IN_2_redundant
            // 
            resources.ApplyResources(this.labelV_IN_2_redundant, "labelV_IN_2_redundant");
            this.labelV_IN_2_redundant.Name = "labelV_IN_2_redundant";
            // 
            // textV_IN_2_ActualVal
            // 
            this.textV_IN_2_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_ActualVal, "textV_IN_2_ActualVal");
            this.textV_IN_2_ActualVal.Name = "textV_IN_2_ActualVal";
            this.textV_IN_2_ActualVal.ReadOnly = true;
            // 
            // butV_IN_1_SET
            // 
            resources.ApplyResources(this.butV_IN_1_SET, "butV_IN_1_SET");
            this.butV_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_1_SET.Name = "butV_IN_1_SET";
            this.butV_IN_1_SET.UseVisualStyleBackColor = true;
            this.butV_IN_1_SET.Click += new System.EventHandler(this.butV_IN_1_SET_Click);
            // 
            // textV_IN_1_Q
            // 
            this.textV_IN_1_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_Q, "textV_IN_1_Q");
            this.textV_IN_1_Q.Name = "textV_IN_1_Q";
            this.textV_IN_1_Q.ReadOnly = true;
            this.textV_IN_1_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_K
            // 
            this.textV_IN_1_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_K, "textV_IN_1_K");
            this.textV_IN_1_K.Name = "textV_IN_1_K";
            this.textV_IN_1_K.ReadOnly = true;
            this.textV_IN_1_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_MeasMaxVal
            // 
            this.textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_MeasMaxVal, "textV_IN_1_MeasMaxVal");
            this.textV_IN_1_MeasMaxVal.Name = "textV_IN_1_MeasMaxVal";
            this.textV_IN_1_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_MeasMinVal
            // 
            this.textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_MeasMinVal, "textV_IN_1_MeasMinVal");
            this.textV_IN_1_MeasMinVal.Name = "textV_IN_1_MeasMinVal";
            this.textV_IN_1_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_ReadMaxVal
            // 
            this.textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_ReadMaxVal, "textV_IN_1_ReadMaxVal");
            this.textV_IN_1_ReadMaxVal.Name = "textV_IN_1_ReadMaxVal";
            this.textV_IN_1_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN_1
            // 
            this.butGet_V_IN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_1, "butGet_V_IN_1");
            this.butGet_V_IN_1.Name = "butGet_V_IN_1";
            this.butGet_V_IN_1.UseVisualStyleBackColor = true;
            this.butGet_V_IN_1.Click += new System.EventHandler(this.butGet_V_IN_1_Click);
            // 
            // textV_IN_1_ReadMinVal
            // 
            this.textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_ReadMinVal, "textV_IN_1_ReadMinVal");
            this.textV_IN_1_ReadMinVal.Name = "textV_IN_1_ReadMinVal";
            this.textV_IN_1_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_IN_1_redundant
            // 
            resources.ApplyResources(this.labelV_IN_1_redundant, "labelV_IN_1_redundant");
            this.labelV_IN_1_redundant.Name = "labelV_IN_1_redundant";
            // 
            // textV_IN_1_ActualVal
            // 
            this.textV_IN_1_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_ActualVal, "textV_IN_1_ActualVal");
            this.textV_IN_1_ActualVal.Name = "textV_IN_1_ActualVal";
            this.textV_IN_1_ActualVal.ReadOnly = true;
            // 
            // textI_IN_2_Q
            // 
            this.textI_IN_2_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_2_Q, "textI_IN_2_Q");
            this.textI_IN_2_Q.Name = "textI_IN_2_Q";
            this.textI_IN_2_Q.ReadOnly = true;
            this.textI_IN_2_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_K
            // 
            this.textI_IN_2_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_2_K, "textI_IN_2_K");
            this.textI_IN_2_K.Name = "textI_IN_2_K";
            this.textI_IN_2_K.ReadOnly = true;
            this.textI_IN_2_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_MeasMaxVal
            // 
            this.textI_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_MeasMaxVal, "textI_IN_2_MeasMaxVal");
            this.textI_IN_2_MeasMaxVal.Name = "textI_IN_2_MeasMaxVal";
            this.textI_IN_2_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
        }
    }
}
