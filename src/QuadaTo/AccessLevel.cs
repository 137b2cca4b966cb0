using System;
using RenviLin.Registry;

namespace QuadaTo
{
    /// <summary>
    /// Access levels of the program: the main window level (guru/admin/pars/hmi) decides which menus
    /// are shown, the unit workspace level (LITE/INSTALLER/FACTORY) what the unit workspaces show, and the
    /// setup-area user (name, surname, e-mail and the 6-char password sent to the units) unblocks
    /// the setup area.
    /// </summary>
    public static class AccessLevel
    {
        public enum AccessLevel_Type
        {
            LITE = 0,
            // installer: the units are entered with the installer password
            INSTALLER = 1,
            // the unit workspaces compare with the value 2
            FACTORY = 2,
            guru,
            admin,
            pars,
            hmi
        }

        // default setup-area password, sent to the units while no user is set
        public const string PARS_AREA_DEFAULT_PSW = "POWER1";

        public static bool IsParsAreaUnblocked = false;

        public static string ParsAreaAccess_PSW = PARS_AREA_DEFAULT_PSW;

        public static string ParsAreaAccess_Name = "";

        public static string ParsAreaAccess_Surname = "";

        public static string ParsAreaAccess_Email = "";

        public static AccessLevel_Type UnitWorkspace_AccessLevel = AccessLevel_Type.LITE;

        public static event EventHandler MainForm_AccessLevel_Changed;

        private static AccessLevel_Type _MainForm_AccessLevel = AccessLevel_Type.hmi;

        public static AccessLevel_Type MainForm_AccessLevel
        {
            get
            {
                return _MainForm_AccessLevel;
            }
            set
            {
                // raised only on a real change, so a handler that writes the same level back does not recurse
                if (_MainForm_AccessLevel == value) return;
                _MainForm_AccessLevel = value;
                if (MainForm_AccessLevel_Changed != null) MainForm_AccessLevel_Changed(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads the setup-area user from the registry and unblocks the setup area when the user is complete.
        /// </summary>
        public static void ParsAreaUnblock_Check()
        {
            ParsAreaAccess_Name = Registry.Read("Settings", "PARS_AREA.Name", "");
            ParsAreaAccess_Surname = Registry.Read("Settings", "PARS_AREA.Surname", "");
            ParsAreaAccess_Email = Registry.Read("Settings", "PARS_AREA.Email", "");
            ParsAreaAccess_PSW = Registry.Read("Settings", "PARS_AREA.PSW", PARS_AREA_DEFAULT_PSW);

            IsParsAreaUnblocked = ParsAreaAccess_PSW.Length == 6
                && ParsAreaAccess_Name != "" && ParsAreaAccess_Surname != "" && ParsAreaAccess_Email != "";
        }

        /// <summary>
        /// Stores the setup-area user in the registry and checks it again.
        /// </summary>
        public static void ParsAreaAccess_Save(string Name, string Surname, string Email, string PSW)
        {
            Registry.Write("Settings", "PARS_AREA.Name", Name);
            Registry.Write("Settings", "PARS_AREA.Surname", Surname);
            Registry.Write("Settings", "PARS_AREA.Email", Email);
            Registry.Write("Settings", "PARS_AREA.PSW", PSW);
            ParsAreaUnblock_Check();
        }
    }
}
