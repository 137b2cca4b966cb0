/*
 * Backs part of a grid-tied workspace control with several separate tools. It plots one energy
 * channel at a time from a list view onto a shared multi-plot graph and sets the graph's width
 * from a count. It converts small numeric setting codes to display strings and back. It toggles
 * the width of a fan group box. It runs a parameter backup operation by sending a start request to
 * a unit and then polling it once a second. It clamps and confirms a setpoint before handing it to
 * SetVarFromTextBox_Multiple. Apart from the graph and its list view, these pieces share little
 * state.
 */
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

namespace QuadaTo.Workspaces 
{
    public partial class Workspace_GridTied : UserControl
    {
#region Local Variables

        private const int STATISTICS_GRAPH_Step_Minutes = 20;
        //============================================================
        //          Variables defined by DESIGNER
        //============================================================

        private GroupBox groupFans;
        /// <summary>
        /// Each of these five grids has a SelectionChanged handler at the end of the class that
        /// clears the selection as soon as it changes, so a clicked row does not stay highlighted.
        /// </summary>
        private DataGridView dataGridView_InverterStatusRegState;
        private DataGridView dataGridView_InverterAlarmState;
        private DataGridView dataGridView_CrtlRegState;
        private DataGridView dataGridView_FirstAlarmState;
        private DataGridView dataGridView_GridStatusReg;

        //============================================================
        //         Variabili definite con questo file
        //============================================================
        public List<string> Energie = new List<string>();
        /// <summary>
        /// Draws one channel on graphENE_Buffer_SistemEnergy, chosen by using energia as an index
        /// into Energie, so an out-of-range energia throws ArgumentOutOfRangeException. The channel
        /// name picks three things: which plot is made visible and redrawn, which cursor marks a
        /// red row, and how far the X values are shifted. Plot and cursor numbers do not match for
        /// every channel; for example, Energy_to_Grid_Int32 uses plot 0 but cursor 3. Any edit to
        /// one table must keep the other two in step. A name that matches no case changes no plot
        /// or cursor.
        /// </summary>
        public void RefreshENE_BufferGraph_SystemEnergy(int energia)
        {
            // a holds the X values (the row index of each list item) and b holds the Y values
            // (column 2 of the same row divided by 1000); both lists stay the same length.
            List<double> a = new List<double>();
            List<double> b = new List<double>();

            // Only turns the chosen plot on; plots already visible from earlier calls stay
            // visible, so several channels can be shown at once.
            switch (Energie[energia])
            {
                case "REACT_Prod_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[1].Visible = true;
                    break;
                case "REACT_Regen_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[3].Visible = true;
                    break;
                case "Battery_Charg_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[5].Visible = true;
                    break;
                case "Battery_Discharg_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[6].Visible = true;
                    break;
                case "Energy_to_Grid_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[0].Visible = true;
                    break;
                case "Energy_from_Grid_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[4].Visible = true;
                    break;
                case "Energy_to_loads_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[7].Visible = true;
                    break;
            }

            // Convert.ToUInt32 throws FormatException if column 2 is not a plain number and
            // OverflowException if it is negative or too large. For example, text "12500" becomes
            // 12500 and is stored in b as 12.5.
            for (int i = 0; i < listENE_Buffer_SystemEnergy.Items.Count; i++)
            {
                a.Add((double)i);
                uint temp = Convert.ToUInt32(listENE_Buffer_SystemEnergy.Items[i].SubItems[2].Text);
                double kWh = (double)temp;
                b.Add(kWh / 1000);
                // A red row moves the channel's cursor onto that row's point. When several rows
                // are red, each one overwrites the position, so the last red row in list order is
                // where the cursor ends up.
                if (listENE_Buffer_SystemEnergy.Items[i].BackColor == Color.Red)
                {
                    switch (Energie[energia])
                    {
                        case "REACT_Prod_Int32":
                            
                                // The cursor takes the unshifted X value a[i]; the per-channel
                                // offset is added to a only after this loop.
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[1].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[1].YPosition = b[i];
                            
                            break;
                        case "REACT_Regen_Int32":
                            
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[2].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[2].YPosition = b[i];
                            
                            break;
                        case "Battery_Charg_Int32":
                            
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[5].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[5].YPosition = b[i];
                            
                            break;
                        case "Battery_Discharg_Int32":
                           
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[6].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[6].YPosition = b[i];
                            
                            break;

                        case "Energy_to_Grid_Int32":
                           
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[3].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[3].YPosition = b[i];
                           
                            break;
                        case "Energy_from_Grid_Int32":
                          
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[4].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[4].YPosition = b[i];
                            
                            break;
                        case "Energy_to_loads_Int32":
                            
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[7].XPosition = a[i];
                                graphENE_Buffer_SistemEnergy.Graph.Cursors[7].YPosition = b[i];
                            
                            break;
                    }
                }
            }

            // Each channel except REACT_Prod_Int32 shifts every X by its own amount: 0.05, 0.1,
            // 0.15, 0.2, 0.25 and 0.3 in case order. This draws channels shown together side by
            // side rather than on top of each other. For example, row 3 of Energy_to_Grid_Int32 is
            // plotted at X = 3.2.
            switch (Energie[energia])
            {
                case "REACT_Prod_Int32":
                    graphENE_Buffer_SistemEnergy.Graph.Plots[1].PlotXY(a.ToArray(), b.ToArray());
                    break;
                case "REACT_Regen_Int32":
                    // The last element is shifted first, and the loop below then covers indexes 0
                    // to Count-2, so every element is shifted exactly once. With an empty list
                    // view, a.Count - 1 is -1 and this line throws ArgumentOutOfRangeException.
                    // The REACT_Prod_Int32 case indexes nothing and just plots empty arrays.
                    a[a.Count - 1] += 0.05f;
                    for (int i = 0; i < a.Count - 1; i++)
                    {
                        a[i] += 0.05f;
                    }
                    graphENE_Buffer_SistemEnergy.Graph.Plots[3].PlotXY(a.ToArray(), b.ToArray());
                    break;
                case "Battery_Charg_Int32":
                    a[a.Count - 1] += 0.1f;
                    for (int i = 0; i < a.Count - 1; i++)
                    {
                        a[i] += 0.1f;
                    }
                    graphENE_Buffer_SistemEnergy.Graph.Plots[5].PlotXY(a.ToArray(), b.ToArray());
                    break;

                case "Battery_Discharg_Int32":
                    a[a.Count - 1] += 0.15f;
                    for (int i = 0; i < a.Count - 1; i++)
                    {
                        a[i] += 0.15f;
                    }
                    graphENE_Buffer_SistemEnergy.Graph.Plots[6].PlotXY(a.ToArray(), b.ToArray());
                    break;

                case "Energy_to_Grid_Int32":
                    a[a.Count - 1] += 0.2f;
                    for (int i = 0; i < a.Count - 1; i++)
                    {
                        a[i] += 0.2f;
                    }
                    graphENE_Buffer_SistemEnergy.Graph.Plots[0].PlotXY(a.ToArray(), b.ToArray());
                    break;
                case "Energy_from_Grid_Int32":
                    a[a.Count - 1] += 0.25;
                    for (int i = 0; i < a.Count - 1; i++)
                    {
                        a[i] += 0.25;
                    }
                    graphENE_Buffer_SistemEnergy.Graph.Plots[4].PlotXY(a.ToArray(), b.ToArray());
                    break;
                case "Energy_to_loads_Int32":
                    a[a.Count - 1] += 0.3f;
                    for (int i = 0; i < a.Count - 1; i++)
                    {
                        a[i] += 0.3f;
                    }
                    graphENE_Buffer_SistemEnergy.Graph.Plots[7].PlotXY(a.ToArray(), b.ToArray());
                    break;
            }
              
        }
        /// <summary>
        /// Maps fVal to the graph's layout. fVal up to 10, including zero and negatives, docks the
        /// graph to fill its parent. Each band of 20 above that undocks it at a fixed height of 420
        /// and a width that grows by 1500 pixels per band. Band (10,20] gets 2500, (340,360] gets
        /// 28000, and the short last band (360,365] gets 29500. For example, fVal 45 falls in
        /// (40,60] and gives 5500. Above 365, no branch matches, so Dock and Size keep their
        /// previous values.
        /// </summary>
        private void SetSizeGraphEnergyBuffer(int fVal)
        {
            
            
            // The bands do not overlap and are tested in rising order, so at most one branch runs
            // for any fVal.
            if (fVal <= 10 )
            {                
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.Fill;    
            }
            // Dock has to be set back to None before Size takes effect, because a control docked
            // with Fill is sized by its parent.
            if (fVal > 10 && fVal <= 20)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(2500, 420);
                            
            }
            if (fVal > 20 && fVal <= 40)
            {                             
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(4000, 420);
                
                            
            }
            if (fVal > 40 && fVal <= 60)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(5500, 420);
                
                
            }
            if (fVal > 60 && fVal <= 80)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(7000, 420);
                
                
            }
            if (fVal > 80 && fVal <= 100)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;            
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(8500, 420);
                
                
            }


            if (fVal > 100 && fVal <= 120)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(10000, 420);
                
                
            }
            if (fVal > 120 && fVal <= 140)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
            
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(11500, 420);
                
                
            }
            if (fVal > 140 && fVal <= 160)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;            
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(13000, 420);
                
                
            }
            if (fVal > 160 && fVal <= 180)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(14500, 420);
                
                
            }
            if (fVal > 180 && fVal <= 200)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(16000, 420);
               
                
            }



            if (fVal > 200 && fVal <= 220)
            {                             
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(17500, 420);
                
                            
            }
            if (fVal > 220 && fVal <= 240)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(19000, 420);
                
                
            }
            if (fVal > 240 && fVal <= 260)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(20500, 420);
                
                
            }
            if (fVal > 260 && fVal <= 280)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(22000, 420);
                
                
            }
            if (fVal > 280 && fVal <= 300)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(23500, 420);
                
                
            }
            if (fVal > 300 && fVal <= 320)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(25000, 420);
                
                
            }
            if (fVal > 320 && fVal <= 340)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;            
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(26500, 420);
                
                
            }
            if (fVal > 340 && fVal <= 360)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(28000, 420);
                
                
            }
            if (fVal > 360 && fVal <= 365)
            {
                graphENE_Buffer_SistemEnergy.Graph.Dock = DockStyle.None;
                
                graphENE_Buffer_SistemEnergy.Graph.Size = new Size(29500, 420);
               
                
            }

        }
        /// <summary>
        /// Codes without a name come back as their decimal text, for example 7 becomes "7".
        /// GetValueBatteryTypeFromDescriptor's default branch parses that text back to 7, so values
        /// survive a round trip through a text control.
        /// </summary>
        public string GetDescriptorBatteryType(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "None";
                    break;
                case 0x01:
                    D = "Panasonic";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        /// <summary>
        /// Names are matched exactly and case-sensitively. Any other text goes to Convert.ToInt16,
        /// which throws FormatException for non-numeric text and OverflowException outside -32768
        /// to 32767. A null string also reaches the default branch and yields 0, the same code as
        /// "None".
        /// </summary>
        public int GetValueBatteryTypeFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "None":
                    V = 0;
                    break;
                case "Panasonic":
                    V = 1;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }
        /// <summary>
        /// Codes 0, 1 and 2 stand for the rate strings shown. GetValueBatteryBaudrateFromDescriptor
        /// reverses this mapping, and the meter baudrate pair below uses the same table.
        /// </summary>
        public string GetDescriptorBMSBaudrate(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "19200";
                    break;
                case 0x01:
                    D = "57600";
                    break;
                case 0x02:
                    D = "115200";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        /// <summary>
        /// Reverses GetDescriptorBMSBaudrate: "57600" gives 1, while "3" falls through to
        /// Convert.ToInt16 and gives 3. Text that is neither a listed rate nor an Int16 throws.
        /// </summary>
        public int GetValueBatteryBaudrateFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "19200":
                    V = 0;
                    break;
                case "57600":
                    V = 1;
                    break;
                case "115200":
                    V = 2;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }
        /// <summary>
        /// Its inverse is GetValueBatteryParityFromDescriptor further down, which uses the same
        /// three names and codes.
        /// </summary>
        public string GetDescriptorBMSParity(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "None";
                    break;
                case 0x01:
                    D = "Even";
                    break;
                case 0x02:
                    D = "Odd";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        /// <summary>
        /// GetValueMeterTypeFromDescriptor reverses this mapping and also accepts the underscore
        /// spellings.
        /// </summary>
        public string GetDescriptorMeterType(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "None";
                    break;
                case 0x01:
                    D = "Single Phase";
                    break;
                case 0x02:
                    D = "Three Phase";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        /// <summary>
        /// Both "Single Phase" and "Single_Phase" map to 1, and both "Three Phase" and
        /// "Three_Phase" map to 2. Only the spaced forms come out of GetDescriptorMeterType, but
        /// either form can be read back.
        /// </summary>
        public int GetValueMeterTypeFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "None":
                    V = 0;
                    break;
                case "Single Phase":
                case "Single_Phase":
                    V = 1;
                    break;
                case "Three Phase":
                case "Three_Phase":
                    V = 2;
                    break;            
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }

        /// <summary>
        /// Same code-to-rate table as GetDescriptorBMSBaudrate; GetValueMeterBaudrateFromDescriptor
        /// is its inverse.
        /// </summary>
        public string GetDescriptorMeterBaudrate(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "19200";
                    break;
                case 0x01:
                    D = "57600";
                    break;
                case 0x02:
                    D = "115200";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        public int GetValueMeterBaudrateFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "19200":
                    V = 0;
                    break;
                case "57600":
                    V = 1;
                    break;
                case "115200":
                    V = 2;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }
        /// <summary>
        /// Same table as GetDescriptorBMSParity; GetValueMeterParityFromDescriptor reverses it.
        /// </summary>
        public string GetDescriptorMeterParity(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "None";
                    break;
                case 0x01:
                    D = "Even";
                    break;
                case 0x02:
                    D = "Odd";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        /// <summary>
        /// Reverses GetDescriptorMeterParity. Unlisted text is parsed as Int16, with the same
        /// exceptions as the other read-back methods.
        /// </summary>
        public int GetValueMeterParityFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "None":
                    V = 0;
                    break;
                case "Even":
                    V = 1;
                    break;
                case "Odd":
                    V = 2;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }
        /// <summary>
        /// Inverse of GetDescriptorBMSParity: "None", "Even" and "Odd" give 0, 1 and 2.
        /// </summary>
        public int GetValueBatteryParityFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "None":
                    V = 0;
                    break;
                case "Even":
                    V = 1;
                    break;
                case "Odd":
                    V = 2;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }
        /// <summary>
        /// Codes 0, 1 and 2 map to L1, L2 and L3; any other code is returned as its number text.
        /// </summary>
        public string GetDescriptorMeterPhase(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "L1";
                    break;
                case 0x01:
                    D = "L2";
                    break;
                case 0x02:
                    D = "L3";
                    break;
                default:
                    D = par.ToString();
                    break;

            }
            return D;
        }

        /// <summary>
        /// GetValueBatteryManagementModeFromDescriptor reverses this mapping.
        /// </summary>
        public string GetDescriptorBatteryManagementMode(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "Manual";
                    break;
                case 0x01:
                    D = "Automatic";
                    break;

                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }

        public int GetValueBatteryManagementModeFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "Manual":
                    V = 0;
                    break;
                case "Automatic":
                    V = 1;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }

        /// <summary>
        /// GetValueBatteryChargerStatusFromDescriptor reverses this mapping, including number text
        /// for unnamed codes.
        /// </summary>
        public string GetDescriptorChargerStatus(int par)
        {
            string D;
            switch (par)
            {
                case 0x00:
                    D = "None";
                    break;
                case 0x01:
                    D = "Charge";
                    break;
                case 0x02:
                    D = "Discharge";
                    break;
                default:
                    D = par.ToString();
                    break;
            }
            return D;
        }
        public int GetValueBatteryChargerStatusFromDescriptor(string par)
        {
            int V;
            switch (par)
            {
                case "None":
                    V = 0;
                    break;
                case "Charge":
                    V = 1;
                    break;
                case "Discharge":
                    V = 2;
                    break;
                default:
                    V = Convert.ToInt16(par);
                    break;
            }
            return V;
        }

        public ListViewItem.ListViewSubItem SI { get; set; }


#endregion

#region INITIALIZE & pages visibility control


       



#endregion

#region MONITORING Functions

        /// <summary>
        /// The group is taken as collapsed only when its width is exactly 128; any other width
        /// collapses it back to 128. The expanded box sits at x 10 and is 505 wide, so its right
        /// edge (515) stays next to the collapsed box's right edge (516) and the box grows to the
        /// left. BringToFront keeps the widened box on top of the controls it now covers.
        /// </summary>
        private void butMonitoring_Fan_Extended_Show_Click(object sender, EventArgs e)
        {
            Size GroupSize = groupFans.Size;

            if (GroupSize.Width == 128)
            {
                groupFans.Size = new Size(505, groupFans.Size.Height);
                groupFans.Location = new Point(10,16);
            }
            else
            {
                groupFans.Size = new Size(128, groupFans.Size.Height);
                groupFans.Location = new Point(388, 16);
            }
            groupFans.BringToFront();
        }

        
#endregion

#region DEBUG Functions

        /// <summary>
        /// The values Download = 0, Upload = 1 and Reset = 2 are cast to a byte and sent as byte 1
        /// of the request, so reordering the members changes what is sent.
        /// </summary>
        private enum ParsBackup_Operation
        {
            Download,
            Upload,
            Reset
        };
        /// <summary>
        /// Puts the selected unit into service mode, then sends one start request. If that is
        /// accepted, it polls up to 20 times, about a second apart, until byte 2 of the reply
        /// reports a final status. Service mode is switched off and the wait panel hidden on every
        /// normal path, including a failed start. If all 20 polls pass without a final status, the
        /// loop ends with no message. The address and serial number are unboxed straight from
        /// UnitRow, so a column of any other type throws InvalidCastException.
        /// </summary>
        private void ParsBackup_Launch(ParsBackup_Operation Operation)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            //------------------------------------------------------------
            AuroraComm.TX_DataBuffer[0x00] = 0x5A;
            // Request layout: byte 0 is the fixed lead byte 0x5A, byte 1 is the operation, and
            // byte 2 is 1 here to start the operation.
            AuroraComm.TX_DataBuffer[0x01] = (byte)Operation;
            AuroraComm.TX_DataBuffer[0x02] = 0x01;
            // A request counts as accepted only when the exchange returns COMM_OK and the first
            // reply byte is 0x00; otherwise the error box is shown and no polling takes place.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK
                || AuroraComm.RX_Buffer[0x00] != 0x00)
            {
                MessageBox.Show("Communication error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {


                // The progress bar runs from 0 to wait_counts, one step per poll, so a full run
                // without a final status fills it.
                int progressBarValue = 0;
                const int wait_counts = 20;
                WaitForm.DisplayWaitPanel(0, wait_counts, 0, "WAIT BACKUP END");
                for (int ii = 0; ii < wait_counts; ii++)
                {
                    //---------------------------
                    WaitForm.SetProgressBar(progressBarValue);
                    // The loop runs on the UI thread, so DoEvents lets the wait panel repaint
                    // between polls. During each one-second Sleep below, the window does not
                    // respond.
                    Application.DoEvents();
                    progressBarValue++;
                    //---------------------------  
                    AuroraComm.TX_DataBuffer[0x00] = 0x5A;
                    AuroraComm.TX_DataBuffer[0x01] = (byte)Operation;
                    // Byte 2 set to 0 asks for the current status and does not start the operation
                    // again.
                    AuroraComm.TX_DataBuffer[0x02] = 0x00;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0x00] != 0x00)
                    {
                        MessageBox.Show("Communication error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    bool operationEnded = true;
                    // Reply byte 2 values 1 to 4 are final statuses, each with its own message
                    // box.
                    switch (AuroraComm.RX_Buffer[0x02])
                    {
                        case 0x01: { MessageBox.Show("Operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information); break; }
                        case 0x02: { MessageBox.Show("Operation not supported.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break; }
                        case 0x03: { MessageBox.Show("Operation failed.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break; }
                        case 0x04: { MessageBox.Show("Bad checksum.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break; }
                        // Any other value, including 0, means the operation is still running; the
                        // loop waits one second and polls again.
                        default: { operationEnded = false; Thread.Sleep(1000); break; }
                    }
                    if (operationEnded)
                        break;
                }
            }

            // Leaves service mode even after a communication error, since both the error and
            // success paths fall through to here.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();
        }

        /// <summary>
        /// The three handlers differ only in the prompt and the operation they pass; answering No
        /// does nothing.
        /// </summary>
        private void butDebug_Utility_ParsBackup_Download_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to execute parameters backup DOWNLOAD operation?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ParsBackup_Launch(ParsBackup_Operation.Download);
            }
        }
        private void butDebug_Utility_ParsBackup_Upload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to execute parameters backup UPLOAD operation?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ParsBackup_Launch(ParsBackup_Operation.Upload);
            }
        }
        private void butDebug_Utility_ParsBackup_Reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to execute parameters backup RESET operation?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ParsBackup_Launch(ParsBackup_Operation.Reset);
            }
        }

#endregion

#region SETUP Functions

        /// <summary>
        /// Copies each new read-back value into the set box. That change in turn fires the set
        /// box's TextChanged, which turns it white because the two texts now match.
        /// </summary>
        private void text_RadioFrequencyInjection_Read_TextChanged(object sender, EventArgs e)
        {
            if ((TextBox)sender == text_RadioFrequencyInjection_Read)
            {
                text_RadioFrequencyInjection_Set.Text = ((TextBox)sender).Text;
            }
        }
        /// <summary>
        /// Red marks a set value that differs from the last read-back text, and white marks a
        /// match; the comparison is an exact string comparison.
        /// </summary>
        private void text_RadioFrequencyInjection_Set_TextChanged(object sender, EventArgs e)
        {
            if ((TextBox)sender == text_RadioFrequencyInjection_Set)
            {
                if (((TextBox)sender).Text != text_RadioFrequencyInjection_Read.Text)
                {
                    ((TextBox)sender).BackColor = Color.Red;
                }
                else
                {
                    ((TextBox)sender).BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Parses the set text with the current culture; empty or non-numeric text throws
        /// FormatException. Values below 1000 other than 0, negatives included, are raised to 1000;
        /// values above 1100 are lowered to 1100; 0 and values from 1000 to 1100 pass unchanged.
        /// For example, 950 becomes "1000", 1200 becomes "1100" and 1050 stays. The clamped text is
        /// written before the question, so answering No still leaves it in the box.
        /// </summary>
        private void butSetup_SpecialFunctions_RadioFrequencyInjection_Click(object sender, EventArgs e)
        {
            float temp = Convert.ToSingle(text_RadioFrequencyInjection_Set.Text, Application.CurrentCulture);
            if ((temp < 1000) && (temp != 0))
            {
                text_RadioFrequencyInjection_Set.Text = "1000";
                if (MessageBox.Show("Minimum value of this par is 1000 " +
                                    "\r" + "Do you really want to change the inner settings?",
                                    "Confirm Operation",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }
            else if ((temp > 1100))
            {
                text_RadioFrequencyInjection_Set.Text = "1100";
                if (MessageBox.Show("Maximum value of this par is 1100 " +
                                    "\r" + "Do you really want to change the inner settings?",
                                    "Confirm Operation",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }
            else if (MessageBox.Show("Do you really want to change the inner settings?",
                                    "Confirm Operation",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // Builds a one-element array that ties the set box (input), variable ARID_REACT_PROD,
            // the read box (output) and the "0.00" output format together, and passes it by ref.
            // The remaining arguments hand over the current switchSetup_ParsMode value and the
            // state of the restrict-to-same-models check box.
            List<VarTextBox_Object> temp2 = new List<VarTextBox_Object>();
            temp2.Add(new VarTextBox_Object());                                                             //aggiunge un elemento alla lista
            temp2[temp2.Count - 1].InputBox = text_RadioFrequencyInjection_Set;                                   //aggiunge la textbox sorgente
            temp2[temp2.Count - 1].Var_Object.VarNum = (int)AV_Number.ARID_REACT_PROD;                     //aggiunge il numero della variabile
            temp2[temp2.Count - 1].OutputBox = text_RadioFrequencyInjection_Read;                                         //aggiunge la textbox di ritorno
            temp2[temp2.Count - 1].OutputboxFormatStr = "0.00";                             //aggiunge la variabile di formato di ritorno
            VarTextBox_Object[] temp3 = temp2.ToArray();
            SetVarFromTextBox_Multiple(ref temp3,
                                        true,
                                        switchSetup_ParsMode.Value,
                                        checkSetup_RestrictSetupOnlyToSameModels.Checked,
                                        false);
        }

#endregion
        //-------------

        private void dataGridView_InverterStatusRegState_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing here undoes every selection the user makes, so this grid, like the four
            // below, shows data without keeping a highlighted row.
            dataGridView_InverterStatusRegState.ClearSelection(); 
        }

        private void dataGridView_InverterAlarmState_SelectionChanged(object sender, EventArgs e)
        {
            dataGridView_InverterAlarmState.ClearSelection(); 
        }

        private void dataGridView_CrtlRegState_SelectionChanged(object sender, EventArgs e)
        {
            dataGridView_CrtlRegState.ClearSelection(); 
        }

        private void dataGridView_FirstAlarmState_SelectionChanged(object sender, EventArgs e)
        {
            dataGridView_FirstAlarmState.ClearSelection(); 
        }

        private void dataGridView_GridStatusReg_SelectionChanged(object sender, EventArgs e)
        {
            dataGridView_GridStatusReg.ClearSelection(); 
        }
      
    }
}
