/*
 * Builds the Aurora monitoring context for one plant: it points the ini reader at the CONF_files
 * folder, sets up plant data with its tree, the unit list, the boot and flash tables, loads the
 * measure, alarm and warning label files, and creates the data logger bound to the given form
 * controls. All of this happens in the constructor.
 */
using System.Windows.Forms;
using QuadaTo;

namespace RenviLin.Aurora
{
    public class AuroraMonitor
    {

        // Public data
        public AuroraLog AuroraDataLogger;

        // Constructor
        public AuroraMonitor(string AuroraPlantName,
                                TreeView AuroraTree,
                                CheckBox DisplayUnitAsStandAloneCheckBox,
                                ToolStripStatusLabel StatusLabel,
                                frmMain MyMainForm)
        {
            FileIni.FileIniClass.FileIni_Initialize(Application.StartupPath + "\\CONF_files");

            AuroraData.AuroraPlantInit(AuroraPlantName, AuroraTree);
            AuroraUnitList.InitUnitList();
            AuroraBoot.InitAPU();
            AuroraBoot.InitFatTable();
            AuroraVars.Aurora_ExtFlashDevice_InitTable();
            // All label files are loaded from fixed names in the CONF_files folder under the
            // program directory.
            AuroraLabels.Measures.Load(Application.StartupPath + "\\CONF_files\\Measure_labels.xml");
            AuroraAlarmLabels.Labels.Load(Application.StartupPath + "\\CONF_files\\POWERCOM_Registers.xml");

            AuroraDataLogger = new AuroraLog(DisplayUnitAsStandAloneCheckBox, StatusLabel, MyMainForm);
            AuroraProblems.Problems.Load(Application.StartupPath + "\\CONF_files\\Warnings.xml");
        }

    }
}
