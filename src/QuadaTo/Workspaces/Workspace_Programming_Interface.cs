/*
 * Scans an RS485 bus for units, shows what it finds as a tree, and opens a programming sub-control
 * for the node the user selects. butRefresh_Click sweeps addresses 0 to 64 twice: first in normal
 * mode, reading key bytes, part number, DSP flags and firmware strings, then in programming mode
 * at 115200 bps with a single command, before restoring 19200 bps. Each reply goes through
 * AddAPU_Node_ByPN, which builds unit, MCU, DSP and partner MCU nodes and stores a TreeDevice in
 * each node's Tag. treeAPU_AfterSelect reads the node Name prefix and Tag, looks the rows up again
 * through AuroraBoot into the shared Selected*_Row fields, and puts one sub-control in
 * panelWorkspace. That panel then slides in through WorkspacePanelDown, which a new thread
 * marshals back to the UI thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Interface : UserControl
    {
        #region Declarations
            /// <summary>
            /// State kept in TreeDevice.State and chosen by AddAPU_Node_ByPN. treeAPU_AfterSelect
            /// opens a DSP sub-control only for OK or NOT_PROGRAMMED, so a NO_CONNECTION DSP node
            /// shows its info but gets no workspace.
            /// </summary>
            public enum TreeDeviceState
            {
                OK = 0,
                NOT_PROGRAMMED,
                NO_CONNECTION,
                _lastvalue // This item MUST be the LAST in this enum
            }

            /// <summary>
            /// Payload stored in the Tag of every node that AddAPU_Node_ByPN creates.
            /// treeAPU_AfterSelect casts Tag back to this type without checking, so any node added
            /// to treeAPU by other code must also carry a TreeDevice.
            /// </summary>
            public class TreeDevice
            {
                /// <summary>
                /// Copied from the "Function" column of the MCU, DSP or partner MCU row. Unit nodes
                /// get an empty string.
                /// </summary>
                public string Function;
                /// <summary>
                /// Bus address where the unit answered. Every node of one unit holds the same
                /// value, and it is what gets passed to the programming sub-controls.
                /// </summary>
                public byte Addr;
                public TreeDeviceState State;
                /// <summary>
                /// Eight bytes collected by butRefresh_Click from the replies of one address, then
                /// handed unchanged to each node of that unit.
                /// </summary>
                public byte[] AuthKey;
                /// <summary>
                /// Shown as "FW VERSION" in the device info text. Partner MCU nodes always get
                /// "---", and "????" stays when the firmware strings could not be read.
                /// </summary>
                public string FwVersion;
                /// <summary>
                /// Not set by the constructor, so it defaults to false. Only AddDummyUnit_Click
                /// passes true, and that is for units added by hand rather than found on the bus.
                /// </summary>
                public bool IsDummy;

                public TreeDevice(string FunctionInit, byte AddrInit, TreeDeviceState StateInit, byte[] AuthKeyInit, string FwVersionInit)
                {
                    Function = FunctionInit;
                    Addr = AddrInit;
                    State = StateInit;
                    AuthKey = AuthKeyInit;
                    FwVersion = FwVersionInit;
                }
            }

            /// <summary>
            /// Supplied by the host through the constructor. This control never drives it itself;
            /// it only forwards it to every programming sub-control it creates.
            /// </summary>
            public ToolStripProgressBar MainProgressBar;
            /// <summary>
            /// The four row fields are overwritten on each tree selection and then passed into the
            /// new sub-control. When a lookup fails they can hold null.
            /// </summary>
            private DataRow SelectedAPU_Row;
            private DataRow SelectedMCU_Row;
            private DataRow SelectedPARTNER_MCU_Row;
            private DataRow SelectedDSP_Row;

            private byte SelectedAddr = 255;
            [DllImport("user32.dll")]
            static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);
        #endregion

        #region Constructor
            /// <summary>
            /// The caller's progress bar is stored before any node can be selected, because every
            /// sub-control built later receives it.
            /// </summary>
            public Workspace_Programming_Interface(ToolStripProgressBar MyBar)
            {
                InitializeComponent();
                this.Dock = DockStyle.Fill;
                MainProgressBar = MyBar;

                // The order the images are added fixes the indices used by AddAPU_Node_ByPN: 0 is
                // the unit, 1 is OK, 2 is not programmed and 3 is no connection. Reordering these
                // lines changes which icon each state shows.
                treeAPU.ImageList = new ImageList();
                treeAPU.ImageList.ImageSize = new Size(24, 24);
                treeAPU.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                treeAPU.ImageList.Images.Add(QuadaTo.Properties.Resources.device_24);
                treeAPU.ImageList.Images.Add(QuadaTo.Properties.Resources.chip);
                treeAPU.ImageList.Images.Add(QuadaTo.Properties.Resources.chip_fault);
                treeAPU.ImageList.Images.Add(QuadaTo.Properties.Resources.chip_unknown_state);
                treeAPU.ShowNodeToolTips = true;
            }
        #endregion

        #region TreeAPU Functions
            /// <summary>
            /// Looks up the unit row by PN, then adds one unit node, one node per MCU row and,
            /// under each MCU, its DSP and partner MCU children. If PN is not found, nothing is
            /// added and the call returns silently. Rows.Find needs a primary key on the table.
            /// Node Names get the prefixes "APU_", "MCU_", "DSP_" and "PARTNER_MCU_", which
            /// treeAPU_AfterSelect relies on to tell node kinds apart and to look the rows up
            /// again.
            /// </summary>
            private void AddAPU_Node_ByPN(string PN, byte Addr, bool IsMcuProgrammed, bool[] IsDspProgrammed, byte[] AuthKey, string McuFw, string[] DspFw, bool IsDummy)
            {
                DataTable targetTable = AuroraBoot.APU_DataSet.Tables[0];

                // Get the data row corresponding to the given PN.
                DataRow targetRow = targetTable.Rows.Find(PN);

                if (targetRow != null)
                {
                    // The display text is built like "Addr. 5 - <PN> - <Name>", using the PN and
                    // Name columns of the found row.
                    TreeNode tn = treeAPU.Nodes.Add("Addr. " + Addr.ToString() + " - " + (string)targetRow["PN"] + " - " + (string)targetRow["Name"]);
                    // treeAPU_AfterSelect strips "APU_" from this Name to get the PN back, so the
                    // prefix and the PN must not be changed independently.
                    tn.Name = "APU_" + (string)targetRow["PN"];
                    // The unit node itself is always OK and has no Function or firmware. Only its
                    // children show programming state.
                    TreeDevice APU_Comb = new TreeDevice("", Addr, TreeDeviceState.OK, AuthKey, "");
                    APU_Comb.IsDummy = IsDummy;
                    tn.Tag = APU_Comb;
                    tn.ImageIndex = 0;
                    tn.SelectedImageIndex = 0;
                    tn.EnsureVisible();

                    DataTable mcu_table = (DataTable)targetRow["MCU_Table"];

                    foreach (DataRow mcu_row in mcu_table.Rows)
                    {
                        TreeNode tn_mcu = tn.Nodes.Add((string)mcu_row["Function"] + " - " + (string)mcu_row["Name"]);
                        tn_mcu.Name = "MCU_" + (string)mcu_row["Function"];
                        // IsMcuProgrammed is true for units found by the normal-mode sweep and
                        // false for the boot-mode sweep and the dummy path decides its own value.
                        if (IsMcuProgrammed)
                        {
                            tn_mcu.Tag = new TreeDevice((string)mcu_row["Function"], Addr, TreeDeviceState.OK, AuthKey, McuFw);
                            tn_mcu.ImageIndex = 1;
                            tn_mcu.SelectedImageIndex = 1;
                            tn_mcu.ToolTipText = "MCU is ok!";
                        }
                        else
                        {
                            tn_mcu.Tag = new TreeDevice((string)mcu_row["Function"], Addr, TreeDeviceState.NOT_PROGRAMMED, AuthKey, McuFw);
                            tn_mcu.ImageIndex = 2;
                            tn_mcu.SelectedImageIndex = 2;
                            tn_mcu.ToolTipText = "MCU is not programmed!";
                        }
                        tn_mcu.EnsureVisible();

                        DataTable dsp_table = (DataTable)mcu_row["DSP_Table"];

                        // DSP row i is paired with IsDspProgrammed[i] and DspFw[i]. DspFw[i] is
                        // read in every branch, so DspFw needs an entry for each DSP row or an
                        // IndexOutOfRangeException is thrown. Callers here pass two-entry arrays.
                        for (int i = 0; i < dsp_table.Rows.Count; i++)
                        {
                            TreeNode tn_dsp = tn_mcu.Nodes.Add((string)dsp_table.Rows[i]["Function"] + " - " + (string)dsp_table.Rows[i]["Name"]);
                            tn_dsp.Name = "DSP_" + (string)dsp_table.Rows[i]["Function"];
                            // For i within the flags, the cases resolve like this. MCU not
                            // programmed gives NO_CONNECTION (icon 3). MCU programmed and flag
                            // false gives NOT_PROGRAMMED (icon 2). Both true gives OK (icon 1). A
                            // third DSP row with a two-entry flag array falls to the outer else
                            // and gets NO_CONNECTION.
                            if (i < IsDspProgrammed.Length)
                            {
                                if (!IsMcuProgrammed)
                                {
                                    tn_dsp.Tag = new TreeDevice((string)dsp_table.Rows[i]["Function"], Addr, TreeDeviceState.NO_CONNECTION, AuthKey, DspFw[i]);
                                    tn_dsp.ImageIndex = 3;
                                    tn_dsp.SelectedImageIndex = 3;
                                    tn_dsp.ToolTipText = "No valid connection to DSP!";
                                }
                                else if (!IsDspProgrammed[i])
                                {
                                    tn_dsp.Tag = new TreeDevice((string)dsp_table.Rows[i]["Function"], Addr, TreeDeviceState.NOT_PROGRAMMED, AuthKey, DspFw[i]);
                                    tn_dsp.ImageIndex = 2;
                                    tn_dsp.SelectedImageIndex = 2;
                                    tn_dsp.ToolTipText = "DSP is not programmed!";
                                }
                                else
                                {
                                    tn_dsp.Tag = new TreeDevice((string)dsp_table.Rows[i]["Function"], Addr, TreeDeviceState.OK, AuthKey, DspFw[i]);
                                    tn_dsp.ImageIndex = 1;
                                    tn_dsp.SelectedImageIndex = 1;
                                    tn_dsp.ToolTipText = "DSP is ok!";

                                }
                            }
                            else
                            {
                                tn_dsp.Tag = new TreeDevice((string)dsp_table.Rows[i]["Function"], Addr, TreeDeviceState.NO_CONNECTION, AuthKey, DspFw[i]);
                                tn_dsp.ImageIndex = 3;
                                tn_dsp.SelectedImageIndex = 3;
                                tn_dsp.ToolTipText = "No valid connection to DSP!";
                            }
                            tn_dsp.EnsureVisible();
                        }

                        // Partner MCU nodes are always marked OK with firmware "---", whatever
                        // IsMcuProgrammed says.
                        DataTable partnerMcu_table = (DataTable)mcu_row["PARTNER_MCU_Table"];

                        for (int i = 0; i < partnerMcu_table.Rows.Count; i++)
                        {
                            TreeNode partner_mcu = tn_mcu.Nodes.Add((string)partnerMcu_table.Rows[i]["Function"] + " - " + (string)partnerMcu_table.Rows[i]["Name"]);
                            partner_mcu.Name = "PARTNER_MCU_" + (string)partnerMcu_table.Rows[i]["Function"];
                            partner_mcu.Tag = new TreeDevice((string)partnerMcu_table.Rows[i]["Function"], Addr, TreeDeviceState.OK, AuthKey, "---");
                            partner_mcu.ImageIndex = 1;
                            partner_mcu.SelectedImageIndex = 1;
                            partner_mcu.ToolTipText = "MCU is ok!";
                            partner_mcu.EnsureVisible();
                        }
                    }
                }
            }

            /// <summary>
            /// Runs on every selection change, including the one butRefresh_Click triggers after a
            /// scan. The previous sub-control is removed first. Which block runs depends on
            /// substrings of the node Name, and each block looks its rows up again from the Name
            /// prefixes of the node and its parents rather than from the Tag.
            /// </summary>
            private void treeAPU_AfterSelect(object sender, TreeViewEventArgs e)
            {
                if (treeAPU.SelectedNode != null)
                {
                    if (panelWorkspace.Controls.Count > 0)
                    {
                        // Only Controls[0] is disposed before clearing, which matches the rule
                        // that the panel holds at most one sub-control at a time.
                        panelWorkspace.Controls[0].Dispose();
                        panelWorkspace.Controls.Clear();
                    }

                    string text = "";

                    if (treeAPU.SelectedNode.Name.Contains("APU_"))
                    {
                        TreeNode APU_Node = treeAPU.SelectedNode;
                        TreeDevice APU_vars = (TreeDevice)APU_Node.Tag;

                        // Strips the "APU_" prefix from the Name to get the PN for the lookup.
                        SelectedAPU_Row = AuroraBoot.GetAPU_Row_FromPN(APU_Node.Name.Replace("APU_", ""));

                        if (SelectedAPU_Row != null)
                            text = "AURORA PROGRAMMABLE UNIT\r\n\r\n- PN: " + (string)SelectedAPU_Row["PN"] + "\r\n- Name: " + (string)SelectedAPU_Row["Name"];
                        else
                            text = "AURORA PROGRAMMABLE UNIT\r\n\r\n- PN: ???\r\n- Name: ???";

                        labelWorkspaceTitle.Text = "AURORA PROGRAMMABLE UNIT";
                        picWorkspaceBanner.BackgroundImage = QuadaTo.Properties.Resources.device_24;
                        butHideShowWorkspace.BackgroundImage = QuadaTo.Properties.Resources.up;
                        panelWorkspaceBanner.Visible = true;

                        // Lets the banner repaint before the sub-control, which may take longer to
                        // build, is created.
                        Application.DoEvents();

                        // Set workspace panel to initial position (hide it)
                        int WorkspaceX = panelWorkspace.Location.X;
                        // Places the panel a full height above its container, for example Y = -346
                        // for a height of 346. WorkspacePanelDown slides it from there to Y = 0.
                        panelWorkspace.Location = new Point(WorkspaceX, -panelWorkspace.Height);

                        
                        // The APU sub-control gets the node's TreeDevice directly rather than the
                        // data rows.
                        panelWorkspace.Controls.Add(new Workspace_APU_INT(APU_vars));

                        // Start thread to put the workspace panel into a nice place
                        Thread myThread = new Thread(new ThreadStart(WorkspacePanelDown));
                        // The new thread does no work of its own. WorkspacePanelDown sees
                        // InvokeRequired and runs the slide on the UI thread, so this thread
                        // blocks until the animation ends.
                        myThread.Start();

                    }
                    if (treeAPU.SelectedNode.Name.Contains("MCU_"))
                    {
                        TreeNode MCU_Node = treeAPU.SelectedNode;
                        TreeDevice MCU_vars = (TreeDevice)MCU_Node.Tag;

                        // An MCU node's parent is always its unit node, because AddAPU_Node_ByPN
                        // adds MCUs directly under the unit.
                        TreeNode APU_Node = MCU_Node.Parent;
                        SelectedAPU_Row = AuroraBoot.GetAPU_Row_FromPN(APU_Node.Name.Replace("APU_", ""));

                        if (SelectedAPU_Row != null)
                            SelectedMCU_Row = AuroraBoot.GetMCU_Row_FromFunc(SelectedAPU_Row, MCU_Node.Name.Replace("MCU_", ""));
                        else
                            SelectedMCU_Row = null;

                        if (SelectedMCU_Row != null)
                        {
                            // DEVICE_NUM is unboxed as byte and DEVICE_ID as char, so the columns
                            // must hold exactly those types or an InvalidCastException is thrown.
                            byte mcu_num = (byte)SelectedMCU_Row["DEVICE_NUM"];
                            text = "MICROCONTROLLER\r\n\r\n- Function: " + (string)SelectedMCU_Row["Function"] + "\r\n" +
                                "- Name: " + (string)SelectedMCU_Row["Name"] + "\r\n" +
                                "- DEVICE ID/NUM: " + (char)SelectedMCU_Row["DEVICE_ID"] + "/" + mcu_num + "\r\n" +
                                "- FW VERSION: " + MCU_vars.FwVersion + "\r\n\r\n";

                            labelWorkspaceTitle.Text = "MCU PROGRAMMING INTERFACE";
                            picWorkspaceBanner.BackgroundImage = QuadaTo.Properties.Resources.chip;
                            butHideShowWorkspace.BackgroundImage = QuadaTo.Properties.Resources.up;
                            panelWorkspaceBanner.Visible = true;

                            Application.DoEvents();

                            // Set workspace panel to initial position (hide it)
                            int WorkspaceX = panelWorkspace.Location.X;
                            panelWorkspace.Location = new Point(WorkspaceX, -panelWorkspace.Height);
                            // Only the exact string "OLD" selects the older sub-control. Any other
                            // PROG_METHOD value, null excepted, selects
                            // Workspace_Programming_INT_NEW.
                            if ((string)SelectedMCU_Row["PROG_METHOD"] == "OLD")    
                            {
                                panelWorkspace.Controls.Add(new Workspace_Programming_INT(MainProgressBar, MCU_vars.Addr, SelectedAPU_Row, SelectedMCU_Row, textCmdLog, radioUseAuroraConverter, MCU_Node));
                            }
                            else
                            {
                                panelWorkspace.Controls.Add(new Workspace_Programming_INT_NEW(MainProgressBar, MCU_vars.Addr, SelectedAPU_Row, SelectedMCU_Row, textCmdLog, radioUseAuroraConverter, MCU_Node));
                            }

                            // Start thread to put the workspace panel into a nice place
                            Thread myThread = new Thread(new ThreadStart(WorkspacePanelDown));
                            myThread.Start();
                        }
                        else text = "MICROCONTROLLER\r\n\r\n- Function: ???\r\n- Name: ???\r\n";
                    }
                    if (treeAPU.SelectedNode.Name.Contains("DSP_"))
                    {
                        TreeNode DSP_Node = treeAPU.SelectedNode;
                        TreeDevice DSP_vars = (TreeDevice)DSP_Node.Tag;

                        // A DSP node sits two levels below the unit: DSP, then MCU, then unit.
                        TreeNode MCU_Node = DSP_Node.Parent;
                        TreeNode APU_Node = MCU_Node.Parent;
                        SelectedAPU_Row = AuroraBoot.GetAPU_Row_FromPN(APU_Node.Name.Replace("APU_", ""));

                        if (SelectedAPU_Row != null)
                        {
                            SelectedMCU_Row = AuroraBoot.GetMCU_Row_FromFunc(SelectedAPU_Row, MCU_Node.Name.Replace("MCU_", ""));

                            if (SelectedMCU_Row != null)
                                SelectedDSP_Row = AuroraBoot.GetDSP_Row_FromFunc(SelectedMCU_Row, DSP_Node.Name.Replace("DSP_", ""));
                            else
                                SelectedDSP_Row = null;
                        }
                        else
                            SelectedDSP_Row = null;

                        if (SelectedDSP_Row != null)
                        {
                            byte dsp_num = (byte)SelectedDSP_Row["DEVICE_NUM"];
                            text = "DSP\r\n\r\n- Function: " + (string)SelectedDSP_Row["Function"] + "\r\n" +
                                "- Name: " + (string)SelectedDSP_Row["Name"] + "\r\n" +
                                "- DEVICE ID/NUM: " + (char)SelectedDSP_Row["DEVICE_ID"] + "/" + dsp_num + "\r\n" +
                                "- FW VERSION: " + DSP_vars.FwVersion + "\r\n\r\n";
                            
                            labelWorkspaceTitle.Text = "DSP PROGRAMMING INTERFACE";
                            picWorkspaceBanner.BackgroundImage = QuadaTo.Properties.Resources.chip;
                            butHideShowWorkspace.BackgroundImage = QuadaTo.Properties.Resources.up;
                            // Unlike the other branches, the banner is hidden here and made
                            // visible only when a sub-control is actually added below.
                            panelWorkspaceBanner.Visible = false;

                            // Set workspace panel to initial position (hide it)
                            int WorkspaceX = panelWorkspace.Location.X;
                            panelWorkspace.Location = new Point(WorkspaceX, -panelWorkspace.Height);


                            // For DSPs only "OLD" and "NEW" are handled, and only in the OK or
                            // NOT_PROGRAMMED states. Any other method or state leaves the panel
                            // empty, yet it still slides down below. The NEW sub-control also
                            // receives the parent MCU row.
                            if ((string)SelectedDSP_Row["PROG_METHOD"] == "OLD")
                            {
                                if ((DSP_vars.State == TreeDeviceState.OK) || (DSP_vars.State == TreeDeviceState.NOT_PROGRAMMED))
                                {
                                    panelWorkspace.Controls.Add(new Workspace_Programming_Dsp_INT(MainProgressBar, DSP_vars.Addr, SelectedAPU_Row, SelectedDSP_Row, textCmdLog, radioUseAuroraConverter, DSP_Node));

                                    panelWorkspaceBanner.Visible = true;
                                    Application.DoEvents();
                                }
                            }
                            if ((string)SelectedDSP_Row["PROG_METHOD"] == "NEW")
                            {
                                if ((DSP_vars.State == TreeDeviceState.OK) || (DSP_vars.State == TreeDeviceState.NOT_PROGRAMMED))
                                {
                                    panelWorkspace.Controls.Add(new Workspace_Programming_Dsp_INT_NEW(MainProgressBar, DSP_vars.Addr, SelectedAPU_Row, SelectedMCU_Row, SelectedDSP_Row, textCmdLog, radioUseAuroraConverter, DSP_Node));

                                    panelWorkspaceBanner.Visible = true;
                                    Application.DoEvents();
                                }
                            }
                            // Start thread to put the workspace panel into a nice place
                            Thread myThread = new Thread(new ThreadStart(WorkspacePanelDown));
                            myThread.Start();
                        }
                        else text = "DSP\r\n\r\n- Function: ???\r\n- Name: ???\r\n";
                    }
                    if (treeAPU.SelectedNode.Name.Contains("PARTNER_MCU_"))
                    {
                        TreeNode partner_MCU_Node = treeAPU.SelectedNode;
                        TreeDevice partner_MCU_vars = (TreeDevice)partner_MCU_Node.Tag;

                        TreeNode MCU_Node = partner_MCU_Node.Parent;
                        TreeNode APU_Node = MCU_Node.Parent;
                        SelectedAPU_Row = AuroraBoot.GetAPU_Row_FromPN(APU_Node.Name.Replace("APU_", ""));

                        if (SelectedAPU_Row != null)
                        {
                            SelectedMCU_Row = AuroraBoot.GetMCU_Row_FromFunc(SelectedAPU_Row, MCU_Node.Name.Replace("MCU_", ""));

                            if (SelectedMCU_Row != null)
                                SelectedPARTNER_MCU_Row = AuroraBoot.GetPARTNER_MCU_Row_FromFunc(SelectedMCU_Row, partner_MCU_Node.Name.Replace("PARTNER_MCU_", ""));
                            else
                                SelectedPARTNER_MCU_Row = null;
                        }
                        else
                            SelectedPARTNER_MCU_Row = null;

                        if (SelectedPARTNER_MCU_Row != null)
                        {
                            byte partner_mcu_num = (byte)SelectedPARTNER_MCU_Row["DEVICE_NUM"];
                            // The partner MCU text has no firmware line, since these nodes carry
                            // only "---".
                            text = "MICROCONTROLLER\r\n\r\n- Function: " + (string)SelectedPARTNER_MCU_Row["Function"] + "\r\n" +
                                "- Name: " + (string)SelectedPARTNER_MCU_Row["Name"] + "\r\n" +
                                "- DEVICE ID/NUM: " + (char)SelectedPARTNER_MCU_Row["DEVICE_ID"] + "/" + partner_mcu_num;

                            labelWorkspaceTitle.Text = "MCU PROGRAMMING INTERFACE";
                            picWorkspaceBanner.BackgroundImage = QuadaTo.Properties.Resources.chip;
                            butHideShowWorkspace.BackgroundImage = QuadaTo.Properties.Resources.up;
                            panelWorkspaceBanner.Visible = true;

                            Application.DoEvents();

                            // Set workspace panel to initial position (hide it)
                            int WorkspaceX = panelWorkspace.Location.X;
                            panelWorkspace.Location = new Point(WorkspaceX, -panelWorkspace.Height);

                            if ((string)SelectedPARTNER_MCU_Row["PROG_METHOD"] == "OLD")
                            {
                                panelWorkspace.Controls.Add(new Workspace_Programming_INT(MainProgressBar, partner_MCU_vars.Addr, SelectedAPU_Row, SelectedPARTNER_MCU_Row, textCmdLog, radioUseAuroraConverter, partner_MCU_Node));
                            }
                            else
                            {
                                panelWorkspace.Controls.Add(new Workspace_Programming_INT_NEW(MainProgressBar, partner_MCU_vars.Addr, SelectedAPU_Row, SelectedPARTNER_MCU_Row, textCmdLog, radioUseAuroraConverter, partner_MCU_Node));
                            }
                            
                            // Start thread to put the workspace panel into a nice place
                            Thread myThread = new Thread(new ThreadStart(WorkspacePanelDown));
                            myThread.Start();
                        }
                        else text = "MICROCONTROLLER\r\n\r\n- Function: ???\r\n- Name: ???\r\n";
                    }
                    // Written last, so a failed lookup still shows its "???" placeholder text in
                    // the info box.
                    textDeviceInfo.Text = text;
                }
            }
        #endregion
        
        #region Events
            /// <summary>
            /// Resets the tree and the workspace, sweeps every address twice with the wait panel
            /// open, then selects the first node. The sweeps block the UI thread, kept responsive
            /// only through DoEvents calls. Returning early when the converter cannot be set leaves
            /// the normal-mode nodes in the tree.
            /// </summary>
            private void butRefresh_Click(object sender, EventArgs e)
            {
                // i is a byte compared with <=, so MaxAddr must stay below 255. At 255 the loop
                // condition would always hold and i would wrap around to 0.
                const byte MaxAddr = 64;

                #region Initializations
                    // Placeholder values sent to AddAPU_Node_ByPN when a read fails. These arrays
                    // and strings are shared across all addresses in both sweeps.
                    bool[] IsDspProgrammed = new bool[2] { false, false };
                    byte[] AuthKey = new byte[8] {0, 0, 0, 0, 0, 0, 0, 0};
                    string FwVersion = "????";
                    string[] DspFw = new string[2] { "????", "????" };
                    int Value = 0;

                    // Reset environment
                    textCmdLog.Clear();
                    treeAPU.Nodes.Clear();
                    textDeviceInfo.Text = "";

                    SelectedAPU_Row = null;
                    SelectedMCU_Row = null;
                    SelectedDSP_Row = null;

                    // Remove workspace if exists
                    panelWorkspaceBanner.Visible = false;
                    // Disposes the old sub-control before the tree is rebuilt, so no sub-control
                    // keeps using rows from the previous scan.
                    if (panelWorkspace.Controls.Count > 0)
                    {
                        panelWorkspace.Controls[0].Dispose();
                        panelWorkspace.Controls.Clear();
                    }

                    // Opens the wait panel with a range of 0 to 2 * MaxAddr (128). Value below
                    // counts one step per address in each sweep plus one for the mode switch.
                    AuroraLog.WaitForm.DisplayWaitPanel(0, 2 * MaxAddr, 0, "SEARCHING RS485 NODES\r\n");

                    #region First try
                        textCmdLog.Text += "SEARCHING RS485 NODES";
                        textCmdLog.Text += "\r\n- Searching for nodes in APP mode...";
                        Application.DoEvents();
                    #endregion
                #endregion

                #region Search for APU
                    // First sweep in normal mode. Each of the 65 addresses from 0 to 64 advances
                    // the progress bar, even when the single-address filter skips it.
                    for (byte i = 0; i <= MaxAddr; i++)
                    {
                        Value++;
                        AuroraLog.WaitForm.SetProgressBar(Value);
                        Application.DoEvents();

                        // When Single Address is checked, only the typed address is queried. The
                        // KeyPress and Leave handlers reset any text that does not parse as a byte
                        // to "0".
                        if ((checkUseSingleAddr.Checked == false) ||
                            ((checkUseSingleAddr.Checked == true) && (Convert.ToByte(textSingleAddr.Text) == i)))
                        {
                            // The first data byte must be set before each send. With it at 1,
                            // command 96 returns the bytes that fill AuthKey[4..7].
                            AuroraComm.TX_DataBuffer[0] = 0x01;
                            if (AuroraComm.TXRX.SendAuroraMessage(i, 96, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                AuthKey[4] = AuroraComm.RX_Buffer[2];
                                AuthKey[5] = AuroraComm.RX_Buffer[3];
                                AuthKey[6] = AuroraComm.RX_Buffer[4];
                                AuthKey[7] = AuroraComm.RX_Buffer[5];

                                // The same four reply bytes are read as an ASCII PN. For example,
                                // reply bytes '1','2','3','4' give PN "1234" and AuthKey[4..7] =
                                // 0x31..0x34.
                                string PN = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);

                                // The DSP flags change only when the reply is COMM_OK and its
                                // first byte is 0. A zero byte means programmed: RX bytes 0 and 5
                                // give flags [true, false].
                                if ((AuroraComm.TXRX.SendAuroraMessage(i, 97, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                                {
                                    IsDspProgrammed[0] = (AuroraComm.RX_Buffer[2] == 0);
                                    IsDspProgrammed[1] = (AuroraComm.RX_Buffer[3] == 0);
                                }

                                // With the data byte set back to 0, command 96 returns the bytes
                                // that fill AuthKey[0..3].
                                AuroraComm.TX_DataBuffer[0] = 0x00;
                                if (AuroraComm.TXRX.SendAuroraMessage(i, 96, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    AuthKey[0] = AuroraComm.RX_Buffer[2];
                                    AuthKey[1] = AuroraComm.RX_Buffer[3];
                                    AuthKey[2] = AuroraComm.RX_Buffer[4];
                                    AuthKey[3] = AuroraComm.RX_Buffer[5];
                                }

                                // If command 58 gets no reply, DeviceId stays '-' and the firmware
                                // reads fall through to the final else branch.
                                char DeviceId = '-';
                                if (AuroraComm.TXRX.SendAuroraMessage(i, 58, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                    DeviceId = (char)AuroraComm.RX_Buffer[2];

                                // The device id picks which string items hold the MCU and DSP
                                // firmware. The three ids listed here read the MCU from B and DSP
                                // 0 from A; the fourth also reads DSP 1 from C. Any other id reads
                                // MCU from C, DSP 0 from B and DSP 1 from A, with the last
                                // argument false.
                                if ((DeviceId == (char)AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL) ||
                                     (DeviceId == (char)AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_67) ||
                                     (DeviceId == (char)AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_LITE))
                                {
                                    FwVersion = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.B_subFW_VER, true);
                                    if (IsDspProgrammed[0] == true)
                                        DspFw[0] = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.A_subFW_VER, true);
                                }
                                else if (DeviceId == (char)AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_ULTRA)
                                {
                                    FwVersion = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.B_subFW_VER, true);
                                    if (IsDspProgrammed[0] == true)
                                        DspFw[0] = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.A_subFW_VER, true);
                                    if (IsDspProgrammed[1] == true)
                                        DspFw[1] = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.C_subFW_VER, true);
                                }
                                else
                                {
                                    FwVersion = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.C_subFW_VER, false);
                                    if (IsDspProgrammed[0] == true)
                                        DspFw[0] = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.B_subFW_VER, false);
                                    if (IsDspProgrammed[1] == true)
                                        DspFw[1] = AuroraComm.GetValues.RequestInverterStringData(i, AuroraComm.GetValues.AuroraStringData.A_subFW_VER, false);
                                }

                                // Units found here reply in normal mode, so IsMcuProgrammed is
                                // passed as true and the DSP flags decide each DSP's state.
                                AddAPU_Node_ByPN(PN, i, true, IsDspProgrammed, AuthKey, FwVersion, DspFw, false);

                                textCmdLog.Text += "\r\n- Addr. " + i.ToString() + " --> PN: " + PN;
                            }
                        }
                    }
                #endregion

                #region Switch to programming mode
                    Value++;
                    AuroraLog.WaitForm.SetProgressBar(Value);
                    Application.DoEvents();

                    // The two paths switch the line to programming mode in different ways. The
                    // converter path reconfigures the external converter; the other path changes
                    // the local port mode first and then the baud rate.
                    if (radioUseAuroraConverter.Checked == true)
                    {
                        textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to PROGRAMMING mode (TXB = 132 - baud = 115200 bps)... ";
                        Application.DoEvents();
                        // If the converter cannot be set, the log shows FAILED and the wait panel
                        // is hidden. The boot sweep and the switch back to normal mode are both
                        // skipped.
                        if (AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING) == false)
                        {
                            textCmdLog.Text += "FAILED!";
                            AuroraLog.WaitForm.Hide();
                            return;
                        }
                        else textCmdLog.Text += "OK";
                    }
                    else
                    {
                        AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                        AuroraComm.AuroraPort.BaudRate = 115200;
                        AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate + "bps...";
                    }

                    // Blocks the UI thread for one second after the mode change, before the boot
                    // sweep starts.
                    Thread.Sleep(1000);
                #endregion

                #region Search for APU
                    textCmdLog.Text += "\r\n- Searching for nodes in BOOT mode...";
                    Application.DoEvents();

                    for (byte i = 0; i <= MaxAddr; i++)
                    {
                        Value++;
                        AuroraLog.WaitForm.SetProgressBar(Value);
                        Application.DoEvents();

                        if ((checkUseSingleAddr.Checked == false) ||
                            ((checkUseSingleAddr.Checked == true) && (Convert.ToByte(textSingleAddr.Text) == i)))
                        {
                            // Command 251 in programming mode returns all eight key bytes at reply
                            // offsets 6 to 13.
                            if (AuroraComm.TXRX.SendAuroraMessage(i, 251, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                AuthKey[0] = AuroraComm.RX_Buffer[6];
                                AuthKey[1] = AuroraComm.RX_Buffer[7];
                                AuthKey[2] = AuroraComm.RX_Buffer[8];
                                AuthKey[3] = AuroraComm.RX_Buffer[9];
                                AuthKey[4] = AuroraComm.RX_Buffer[10];
                                AuthKey[5] = AuroraComm.RX_Buffer[11];
                                AuthKey[6] = AuroraComm.RX_Buffer[12];
                                AuthKey[7] = AuroraComm.RX_Buffer[13];

                                // The PN comes from reply bytes 10 to 13, the same bytes just
                                // copied into AuthKey[4..7].
                                string PN = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 10, 4);

                                // Boot-mode units get IsMcuProgrammed false, so the MCU shows
                                // NOT_PROGRAMMED and every DSP shows NO_CONNECTION. Firmware
                                // strings are passed as they currently stand.
                                AddAPU_Node_ByPN(PN, i, false, IsDspProgrammed, AuthKey, FwVersion, DspFw, false);

                                textCmdLog.Text += "\r\n- Addr. " + i.ToString() + " --> PN: " + PN;
                            }
                        }
                    }
                #endregion

                #region Switch to normal mode
                    // Restores 19200 bps. On the port path the baud is changed before the mode,
                    // the reverse of the switch above.
                    if (radioUseAuroraConverter.Checked == true)
                    {
                        textCmdLog.Text += "\r\n- (AURORA CONVERTER) Resetting DEFAULT settings (TXB = 10 - baud = 19200 bps)... ";
                        AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                    }
                    else
                    {
                        AuroraComm.AuroraPort.BaudRate = 19200;
                        AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                        AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate + "bps...";
                    }

                    AuroraLog.WaitForm.Hide();
                    // Re-enabled here because AddDummyUnit_Click disables the menu after adding a
                    // dummy unit.
                    contextTreeMenu.Enabled = true;

                    Application.DoEvents();

                    // Selecting the first node raises treeAPU_AfterSelect, which loads that unit's
                    // sub-control and slides it in.
                    Thread.Sleep(200);
                    if (treeAPU.Nodes.Count > 0)
                        treeAPU.SelectedNode = treeAPU.Nodes[0];
                #endregion
            }

            /// <summary>
            /// Moves the caret to the end and scrolls there, so each line appended to the log stays
            /// in view.
            /// </summary>
            private void textCmdLog_TextChanged(object sender, EventArgs e)
            {
                textCmdLog.SelectionStart = textCmdLog.Text.Length;
                textCmdLog.ScrollToCaret();
            }

            /// <summary>
            /// The address box can be edited only while Single Address is checked, and the sweeps
            /// read it only in that case.
            /// </summary>
            private void checkUseSingleAddr_CheckedChanged(object sender, EventArgs e)
            {
                textSingleAddr.Enabled = checkUseSingleAddr.Checked;
            }

            /// <summary>
            /// Also wired to the checkbox's KeyPress. On Return, any text that does not parse as a
            /// byte is reset to "0". For example "300" throws OverflowException and "abc" throws
            /// FormatException, and both become "0".
            /// </summary>
            private void textSingleAddr_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    try
                    {
                        Convert.ToByte(textSingleAddr.Text);
                    }
                    catch
                    {
                        textSingleAddr.Text = "0";
                    }
                }
            }

            /// <summary>
            /// Same check as on Return, run when focus leaves the box or the checkbox, so the
            /// sweeps' Convert.ToByte sees a valid value.
            /// </summary>
            private void textSingleAddr_Leave(object sender, EventArgs e)
            {
                try
                {
                    Convert.ToByte(textSingleAddr.Text);
                }
                catch
                {
                    textSingleAddr.Text = "0";
                }
            }

            /// <summary>
            /// Y == 0 means the panel is fully shown, because WorkspacePanelDown always ends there.
            /// Any other Y, including a position partway through a slide, starts a slide down. The
            /// icon is swapped right away, before the slide finishes.
            /// </summary>
            private void butHideShowWorkspace_Click(object sender, EventArgs e)
            {
                if (panelWorkspace.Location.Y == 0)
                {
                    // Workspace is visible => Hide it
                    Thread myThread = new Thread(new ThreadStart(WorkspacePanelUp));
                    myThread.Start();
                    butHideShowWorkspace.BackgroundImage = QuadaTo.Properties.Resources.down;
                    return;
                }
                // Workspace is not visible => Show it!
                Thread myThread2 = new Thread(new ThreadStart(WorkspacePanelDown));
                myThread2.Start();
                butHideShowWorkspace.BackgroundImage = QuadaTo.Properties.Resources.up;
            }
        #endregion

        #region Delegates
            /// <summary>
            /// Slides the panel up until its bottom edge reaches the top of the container. Called
            /// from a worker thread, it re-enters itself on the UI thread through Invoke, so the
            /// caller blocks until the slide is done.
            /// </summary>
            private void WorkspacePanelUp()
            {
                int WorkspaceX, WorkspaceY;

                if (panelWorkspace.InvokeRequired)
                {
                    // Create an instance of the delegate and pass it the method to be invoked.
                    WorkspacePanelUpDelegate d = new WorkspacePanelUpDelegate(WorkspacePanelUp);
                    // Use Invoke to run the delegate.
                    this.Invoke(d);
                }
                else
                {
                    WorkspaceX = panelWorkspace.Location.X;
                    WorkspaceY = panelWorkspace.Location.Y;
                    // The target is -(Height + starting Y). From Y = 0 with a height of 346, that
                    // is -346.
                    int Amb_Temp_Y = panelWorkspace.Location.Y;
                    do
                    {
                        // Steps by 2 while that does not pass the target, then by 1, so the loop
                        // stops exactly on the target. With a height of 345 it goes 0, -2, ...,
                        // -344, then -345.
                        if ((WorkspaceY - 2) >= -(panelWorkspace.Height + Amb_Temp_Y)) WorkspaceY -= 2;
                        else WorkspaceY--;

                        panelWorkspace.Location = new Point(WorkspaceX, WorkspaceY);
                        Application.DoEvents();
                    } while (WorkspaceY != -(panelWorkspace.Height + Amb_Temp_Y));
                }
            }

            /// <summary>
            /// Slides the panel down to Y = 0 on the UI thread, using the same Invoke re-entry as
            /// WorkspacePanelUp.
            /// </summary>
            private void WorkspacePanelDown()
            {
                int WorkspaceX, WorkspaceY;

                if (panelWorkspace.InvokeRequired)
                {
                    // Create an instance of the delegate and pass it the method to be invoked.
                    WorkspacePanelDownDelegate d = new WorkspacePanelDownDelegate(WorkspacePanelDown);
                    // Use Invoke to run the delegate.
                    this.Invoke(d);
                }
                else
                {
                    WorkspaceX = panelWorkspace.Location.X;
                    WorkspaceY = panelWorkspace.Location.Y;
                    do
                    {
                        // From -346 it steps by 2 until 0. From an odd start such as -345 it
                        // reaches -1, then steps by 1 to land on 0.
                        if ((WorkspaceY + 2) <= 0) WorkspaceY += 2;
                        else WorkspaceY++;

                        panelWorkspace.Location = new Point(WorkspaceX, WorkspaceY);
                        Application.DoEvents();
                    } while (WorkspaceY != 0);
                }
            }
            /// <summary>
            /// Signatures used only to re-invoke the slide methods on the UI thread.
            /// </summary>
            private delegate void WorkspacePanelUpDelegate();
            private delegate void WorkspacePanelDownDelegate();
        #endregion

        /// <summary>
        /// Lets the user pick a unit type in a modal dialog and adds it as a dummy node at address
        /// 0. Both DSPs are marked programmed, with a new eight-byte key and fixed firmware
        /// strings. The context menu is then disabled until the next refresh, which re-enables it.
        /// The dialog is disposed whether or not a unit was chosen.
        /// </summary>
        private void AddDummyUnit_Click(object sender, EventArgs e)
        {
            frmDummyAPU frm = new frmDummyAPU();
            frm.ShowDialog();
            if (frm.APU_Selection != null)
            {
                bool[] PGM = new bool[2] { true, true };
                string[] FW = new string[2] { "A000", "B000" };
                AddAPU_Node_ByPN((string)frm.APU_Selection["PN"], 0, true, PGM, new byte[8], "B000", FW, true);
                contextTreeMenu.Enabled = false;
            }
            frm.Dispose();
        }
    }
}
