using System;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Setup-area access: the user (name, surname, e-mail) and the 6-char password that is sent to
    /// the units to enter their setup area. Saving unblocks the setup area and shows the user in
    /// the main window status bar.
    /// </summary>
    public partial class Workspace_ParsAccess : UserControl
    {
        private ToolStripStatusLabel SetupAreaUserLabel;

        public Workspace_ParsAccess(ToolStripStatusLabel StatusLabel)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.SetupAreaUserLabel = StatusLabel;

            textName.Text = AccessLevel.ParsAreaAccess_Name;
            textSurname.Text = AccessLevel.ParsAreaAccess_Surname;
            textEmail.Text = AccessLevel.ParsAreaAccess_Email;
            textPassword.Text = AccessLevel.ParsAreaAccess_PSW;
        }

        private void cmdSaveParsAccess_Click(object sender, EventArgs e)
        {
            AccessLevel.ParsAreaAccess_Save(textName.Text.Trim(), textSurname.Text.Trim(), textEmail.Text.Trim(), textPassword.Text);

            if (!AccessLevel.IsParsAreaUnblocked)
            {
                SetupAreaUserLabel.Text = "Setup user : (not set)";
                MessageBox.Show("Name, surname, e-mail and a 6-character password are needed to unblock the setup area.", "Setup area access", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string name = AccessLevel.ParsAreaAccess_Name;
            name = name.Substring(0, 1).ToUpper() + name.Substring(1);
            string surname = AccessLevel.ParsAreaAccess_Surname;
            surname = surname.Substring(0, 1).ToUpper() + surname.Substring(1);
            SetupAreaUserLabel.Text = "Setup user : " + name + " " + surname + " - " + AccessLevel.ParsAreaAccess_Email;
        }
    }
}
