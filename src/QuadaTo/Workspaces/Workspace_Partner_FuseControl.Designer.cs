namespace QuadaTo.Workspaces
{
    partial class Workspace_Partner_FuseControl
    {
        #region Component Designer generated code

        /* Required by the Component Designer */
        private System.ComponentModel.IContainer components = null;

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion
		#endregion
    }
}
