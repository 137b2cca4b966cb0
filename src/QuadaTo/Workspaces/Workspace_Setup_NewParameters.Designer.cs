namespace QuadaTo.Workspaces
{
    partial class Workspace_Setup_NewParameters
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters));
            this.tabSetup_new_sub = new System.Windows.Forms.TabControl();
            this.tabSetup_sub_new_INVERTER = new System.Windows.Forms.TabPage();
            this.tabSetup_sub_new_ESS = new System.Windows.Forms.TabPage();
            this.tabSetup_new_sub.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSetup_new_sub
            // 
            resources.ApplyResources(this.tabSetup_new_sub, "tabSetup_new_sub");
            this.tabSetup_new_sub.Controls.Add(this.tabSetup_sub_new_INVERTER);
            this.tabSetup_new_sub.Controls.Add(this.tabSetup_sub_new_ESS);
            this.tabSetup_new_sub.Name = "tabSetup_new_sub";
            this.tabSetup_new_sub.SelectedIndex = 0;
            this.tabSetup_new_sub.SelectedIndexChanged += new System.EventHandler(this.tabSetup_new_sub_SelectedIndexChanged);
            // 
            // tabSetup_sub_new_INVERTER
            // 
            resources.ApplyResources(this.tabSetup_sub_new_INVERTER, "tabSetup_sub_new_INVERTER");
            this.tabSetup_sub_new_INVERTER.Name = "tabSetup_sub_new_INVERTER";
            this.tabSetup_sub_new_INVERTER.UseVisualStyleBackColor = true;
            // 
            // tabSetup_sub_new_ESS
            // 
            resources.ApplyResources(this.tabSetup_sub_new_ESS, "tabSetup_sub_new_ESS");
            this.tabSetup_sub_new_ESS.Name = "tabSetup_sub_new_ESS";
            this.tabSetup_sub_new_ESS.UseVisualStyleBackColor = true;
            // 
            // Workspace_Setup_NewParameters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSetup_new_sub);
            this.Name = "Workspace_Setup_NewParameters";
            this.tabSetup_new_sub.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSetup_new_sub;
        private System.Windows.Forms.TabPage tabSetup_sub_new_INVERTER;
        private System.Windows.Forms.TabPage tabSetup_sub_new_ESS;


    }
}
