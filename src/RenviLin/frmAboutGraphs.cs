using System.Windows.Forms;

namespace RenviLin
{
    /// <summary>
    /// The "About graphs..." dialog of the graph toolbars: what each graph tool does.
    /// </summary>
    public class frmAboutGraphs : Form
    {
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonOK;

        public frmAboutGraphs()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 12);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(340, 150);
            this.labelInfo.Text = "Graph controls:\r\n\r\n" +
                "- Zoom on selection tool: drag a rectangle on the graph\r\n" +
                "- Zoom-In / Zoom-Out tool: click on the graph\r\n" +
                "- Pan graph tool: drag the graph\r\n" +
                "- Undo zoom and pan actions: back to the full view\r\n" +
                "- Disable selected tool: the mouse moves the cursor again\r\n" +
                "- Toggle graph grid: show or hide the grid lines\r\n" +
                "- Cursor options: how the cursor follows the plots";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(277, 170);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            // 
            // frmAboutGraphs
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(364, 205);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutGraphs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About graphs";
            this.ResumeLayout(false);
        }
    }
}
