namespace QuadaTo.Workspaces {
    partial class Workspace_CoreBulkRampDown {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_CoreBulkRampDown));
            this.tabCoreRamp = new System.Windows.Forms.TabControl();
            this.tab_CoreBulkRampDown_Options = new System.Windows.Forms.TabPage();
            this.graph_BulkRampDown = new RenviLin.RenviLin_Graph();
            this.table_CoreBulkRampDown_Settings = new System.Windows.Forms.TableLayoutPanel();
            this.group_settings = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.text_StepDuration = new System.Windows.Forms.TextBox();
            this.label_TimeStep = new System.Windows.Forms.Label();
            this.text_NominalInputVoltage = new System.Windows.Forms.TextBox();
            this.label_NominalInputVoltage = new System.Windows.Forms.Label();
            this.text_InputVoltageOffset = new System.Windows.Forms.TextBox();
            this.label_InputVoltageOffset = new System.Windows.Forms.Label();
            this.group_Output = new System.Windows.Forms.GroupBox();
            this.text_InputVoltageEndingPoint = new System.Windows.Forms.TextBox();
            this.label_InputVoltageEndingPoint = new System.Windows.Forms.Label();
            this.text_InputVoltage = new System.Windows.Forms.TextBox();
            this.label_InputVoltage = new System.Windows.Forms.Label();
            this.text_InputVoltageReference = new System.Windows.Forms.TextBox();
            this.label_InputVoltageReference = new System.Windows.Forms.Label();
            this.text_InputVoltageStartingPoint = new System.Windows.Forms.TextBox();
            this.label_InputVoltageStartingPoint = new System.Windows.Forms.Label();
            this.group_Controls = new System.Windows.Forms.GroupBox();
            this.button_swapping = new System.Windows.Forms.Button();
            this.button_Set = new System.Windows.Forms.Button();
            this.tabCoreRamp.SuspendLayout();
            this.tab_CoreBulkRampDown_Options.SuspendLayout();
            this.table_CoreBulkRampDown_Settings.SuspendLayout();
            this.group_settings.SuspendLayout();
            this.group_Output.SuspendLayout();
            this.group_Controls.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCoreRamp
            // 
            resources.ApplyResources(this.tabCoreRamp, "tabCoreRamp");
            this.tabCoreRamp.Controls.Add(this.tab_CoreBulkRampDown_Options);
            this.tabCoreRamp.Name = "tabCoreRamp";
            this.tabCoreRamp.SelectedIndex = 0;
            // 
            // tab_CoreBulkRampDown_Options
            // 
            resources.ApplyResources(this.tab_CoreBulkRampDown_Options, "tab_CoreBulkRampDown_Options");
            this.tab_CoreBulkRampDown_Options.Controls.Add(this.graph_BulkRampDown);
            this.tab_CoreBulkRampDown_Options.Controls.Add(this.table_CoreBulkRampDown_Settings);
            this.tab_CoreBulkRampDown_Options.Name = "tab_CoreBulkRampDown_Options";
            this.tab_CoreBulkRampDown_Options.UseVisualStyleBackColor = true;
            // 
            // graph_BulkRampDown
            // 
            resources.ApplyResources(this.graph_BulkRampDown, "graph_BulkRampDown");
            this.graph_BulkRampDown.Name = "graph_BulkRampDown";
            this.graph_BulkRampDown.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graph_BulkRampDown.XAxisVisible = true;
            this.graph_BulkRampDown.Xlabel = "Time [s]";
            this.graph_BulkRampDown.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graph_BulkRampDown.YAxisVisible = true;
            this.graph_BulkRampDown.Ylabel = "Volt [V]";
            // 
            // table_CoreBulkRampDown_Settings
            // 
            resources.ApplyResources(this.table_CoreBulkRampDown_Settings, "table_CoreBulkRampDown_Settings");
            this.table_CoreBulkRampDown_Settings.Controls.Add(this.group_settings, 0, 0);
            this.table_CoreBulkRampDown_Settings.Controls.Add(this.group_Output, 2, 0);
            this.table_CoreBulkRampDown_Settings.Controls.Add(this.group_Controls, 1, 0);
            this.table_CoreBulkRampDown_Settings.Name = "table_CoreBulkRampDown_Settings";
            // 
            // group_settings
            // 
            resources.ApplyResources(this.group_settings, "group_settings");
            this.group_settings.Controls.Add(this.label3);
            this.group_settings.Controls.Add(this.label2);
            this.group_settings.Controls.Add(this.label1);
            this.group_settings.Controls.Add(this.text_StepDuration);
            this.group_settings.Controls.Add(this.label_TimeStep);
            this.group_settings.Controls.Add(this.text_NominalInputVoltage);
            this.group_settings.Controls.Add(this.label_NominalInputVoltage);
            this.group_settings.Controls.Add(this.text_InputVoltageOffset);
            this.group_settings.Controls.Add(this.label_InputVoltageOffset);
            this.group_settings.Name = "group_settings";
            this.group_settings.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // text_StepDuration
            // 
            resources.ApplyResources(this.text_StepDuration, "text_StepDuration");
            this.text_StepDuration.Name = "text_StepDuration";
            this.text_StepDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_StepDuration_KeyPress);
            // 
            // label_TimeStep
            // 
            resources.ApplyResources(this.label_TimeStep, "label_TimeStep");
            this.label_TimeStep.Name = "label_TimeStep";
            // 
            // text_NominalInputVoltage
            // 
            resources.ApplyResources(this.text_NominalInputVoltage, "text_NominalInputVoltage");
            this.text_NominalInputVoltage.Name = "text_NominalInputVoltage";
            this.text_NominalInputVoltage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_NominalInputVoltage_KeyPress);
            // 
            // label_NominalInputVoltage
            // 
            resources.ApplyResources(this.label_NominalInputVoltage, "label_NominalInputVoltage");
            this.label_NominalInputVoltage.Name = "label_NominalInputVoltage";
            // 
            // text_InputVoltageOffset
            // 
            resources.ApplyResources(this.text_InputVoltageOffset, "text_InputVoltageOffset");
            this.text_InputVoltageOffset.Name = "text_InputVoltageOffset";
            this.text_InputVoltageOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_InputVoltageOffset_KeyPress);
            // 
            // label_InputVoltageOffset
            // 
            resources.ApplyResources(this.label_InputVoltageOffset, "label_InputVoltageOffset");
            this.label_InputVoltageOffset.Name = "label_InputVoltageOffset";
            // 
            // group_Output
            // 
            resources.ApplyResources(this.group_Output, "group_Output");
            this.group_Output.Controls.Add(this.text_InputVoltageEndingPoint);
            this.group_Output.Controls.Add(this.label_InputVoltageEndingPoint);
            this.group_Output.Controls.Add(this.text_InputVoltage);
            this.group_Output.Controls.Add(this.label_InputVoltage);
            this.group_Output.Controls.Add(this.text_InputVoltageReference);
            this.group_Output.Controls.Add(this.label_InputVoltageReference);
            this.group_Output.Controls.Add(this.text_InputVoltageStartingPoint);
            this.group_Output.Controls.Add(this.label_InputVoltageStartingPoint);
            this.group_Output.Name = "group_Output";
            this.group_Output.TabStop = false;
            // 
            // text_InputVoltageEndingPoint
            // 
            resources.ApplyResources(this.text_InputVoltageEndingPoint, "text_InputVoltageEndingPoint");
            this.text_InputVoltageEndingPoint.Name = "text_InputVoltageEndingPoint";
            this.text_InputVoltageEndingPoint.ReadOnly = true;
            // 
            // label_InputVoltageEndingPoint
            // 
            resources.ApplyResources(this.label_InputVoltageEndingPoint, "label_InputVoltageEndingPoint");
            this.label_InputVoltageEndingPoint.Name = "label_InputVoltageEndingPoint";
            // 
            // text_InputVoltage
            // 
            resources.ApplyResources(this.text_InputVoltage, "text_InputVoltage");
            this.text_InputVoltage.Name = "text_InputVoltage";
            this.text_InputVoltage.ReadOnly = true;
            // 
            // label_InputVoltage
            // 
            resources.ApplyResources(this.label_InputVoltage, "label_InputVoltage");
            this.label_InputVoltage.Name = "label_InputVoltage";
            // 
            // text_InputVoltageReference
            // 
            resources.ApplyResources(this.text_InputVoltageReference, "text_InputVoltageReference");
            this.text_InputVoltageReference.Name = "text_InputVoltageReference";
            this.text_InputVoltageReference.ReadOnly = true;
            // 
            // label_InputVoltageReference
            // 
            resources.ApplyResources(this.label_InputVoltageReference, "label_InputVoltageReference");
            this.label_InputVoltageReference.Name = "label_InputVoltageReference";
            // 
            // text_InputVoltageStartingPoint
            // 
            resources.ApplyResources(this.text_InputVoltageStartingPoint, "text_InputVoltageStartingPoint");
            this.text_InputVoltageStartingPoint.Name = "text_InputVoltageStartingPoint";
            this.text_InputVoltageStartingPoint.ReadOnly = true;
            // 
            // label_InputVoltageStartingPoint
            // 
            resources.ApplyResources(this.label_InputVoltageStartingPoint, "label_InputVoltageStartingPoint");
            this.label_InputVoltageStartingPoint.Name = "label_InputVoltageStartingPoint";
            // 
            // group_Controls
            // 
            resources.ApplyResources(this.group_Controls, "group_Controls");
            this.group_Controls.Controls.Add(this.button_swapping);
            this.group_Controls.Controls.Add(this.button_Set);
            this.group_Controls.Name = "group_Controls";
            this.group_Controls.TabStop = false;
            // 
            // button_swapping
            // 
            resources.ApplyResources(this.button_swapping, "button_swapping");
            this.button_swapping.Name = "button_swapping";
            this.button_swapping.UseVisualStyleBackColor = true;
            this.button_swapping.Click += new System.EventHandler(this.button_swapping_Click);
            // 
            // button_Set
            // 
            resources.ApplyResources(this.button_Set, "button_Set");
            this.button_Set.Name = "button_Set";
            this.button_Set.UseVisualStyleBackColor = true;
            this.button_Set.Click += new System.EventHandler(this.button_Set_Click);
            // 
            // Workspace_CoreBulkRampDown
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCoreRamp);
            this.Name = "Workspace_CoreBulkRampDown";
            this.tabCoreRamp.ResumeLayout(false);
            this.tab_CoreBulkRampDown_Options.ResumeLayout(false);
            this.table_CoreBulkRampDown_Settings.ResumeLayout(false);
            this.group_settings.ResumeLayout(false);
            this.group_settings.PerformLayout();
            this.group_Output.ResumeLayout(false);
            this.group_Output.PerformLayout();
            this.group_Controls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCoreRamp;
        private System.Windows.Forms.TabPage tab_CoreBulkRampDown_Options;
        private System.Windows.Forms.GroupBox group_Controls;
        private System.Windows.Forms.GroupBox group_settings;
        private System.Windows.Forms.TextBox text_NominalInputVoltage;
        private System.Windows.Forms.Label label_NominalInputVoltage;
        private System.Windows.Forms.TextBox text_InputVoltageOffset;
        private System.Windows.Forms.Label label_InputVoltageOffset;
        private System.Windows.Forms.GroupBox group_Output;
        private System.Windows.Forms.TextBox text_InputVoltageReference;
        private System.Windows.Forms.Label label_InputVoltageReference;
        private System.Windows.Forms.TextBox text_InputVoltageStartingPoint;
        private System.Windows.Forms.Label label_InputVoltageStartingPoint;
        private System.Windows.Forms.Button button_swapping;
        private System.Windows.Forms.Button button_Set;
        private System.Windows.Forms.TableLayoutPanel table_CoreBulkRampDown_Settings;
        private System.Windows.Forms.TextBox text_InputVoltage;
        private System.Windows.Forms.Label label_InputVoltage;
        private System.Windows.Forms.TextBox text_InputVoltageEndingPoint;
        private System.Windows.Forms.Label label_InputVoltageEndingPoint;
        private RenviLin.RenviLin_Graph graph_BulkRampDown;
        private System.Windows.Forms.TextBox text_StepDuration;
        private System.Windows.Forms.Label label_TimeStep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
