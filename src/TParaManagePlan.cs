/*
 * Holds two Manage Plan user preferences in a registry subkey. They are read into fields once,
 * when the single shared instance is built. A setter writes back only when it changes a value.
 * Reads return the cached fields, not the registry, so they reflect construction-time values plus
 * later sets through this instance.
 */
using Microsoft.Win32;
using Quest.Tuning.Preferences;

namespace Quest.Tuning.Oracle.OutlineManager
{
    public sealed class TParaManagePlan
    {
        /// <summary>
        /// The constructor is private, so this static initializer builds the only instance and
        /// opens the subkey.
        /// </summary>
        public static readonly TParaManagePlan Instance = new TParaManagePlan();

        private RegistryKey regHKCUManagePlan;

        const string MANAGEPLAN = "Manage Plan";

        const string cShowManagePlanDesc = "Show Manage Plan Description Page";

        const string cDefaultCreatePlanSessionMode = "Default Create Manage Plan Session Mode";

        private TParaManagePlan()
        {
            // CreateSubKey opens an existing subkey or creates a missing one, so on a first run
            // the reads below fall back to their defaults.
            regHKCUManagePlan = TParaBase.regHKCUParameter.CreateSubKey(MANAGEPLAN);

            FShowManagePlanDesc = TParaBase.GetKeyBoolValue(regHKCUManagePlan, cShowManagePlanDesc, true);
            FDefaultCreatePlanSessionMode = TParaBase.GetKeyStringValue(regHKCUManagePlan, cDefaultCreatePlanSessionMode, TManagePlanSessionMode.ManagePlanDeployement.ToString());
        }

        // Manage Plan


        bool FShowManagePlanDesc;

        public bool ShowManagePlanDesc
        {
            set
            {
                if (FShowManagePlanDesc != value)
                {
                    FShowManagePlanDesc = value;
                    // If the write fails, the field keeps the new value and the failure is only
                    // logged, so the change lasts this session but may not persist.
                    if (!TParaBase.SetKeyValue(regHKCUManagePlan, cShowManagePlanDesc, FShowManagePlanDesc))
                        TParaBase.LogKeyInfo(regHKCUManagePlan, cShowManagePlanDesc, FShowManagePlanDesc);
                }
            }
            get
            {
                return FShowManagePlanDesc;
            }
        }

        string FDefaultCreatePlanSessionMode;

        public TManagePlanSessionMode DefaultCreatePlanSessionMode
        {
            set
            {
                // Compares by enum name, because the field holds the name string that is stored in
                // the registry.
                if (FDefaultCreatePlanSessionMode != value.ToString())
                {
                    FDefaultCreatePlanSessionMode = value.ToString();
                    if (!TParaBase.SetKeyValue(regHKCUManagePlan, cDefaultCreatePlanSessionMode, FDefaultCreatePlanSessionMode))
                        TParaBase.LogKeyInfo(regHKCUManagePlan, cDefaultCreatePlanSessionMode, FDefaultCreatePlanSessionMode);
                }
            }

            get
            {
                switch (FDefaultCreatePlanSessionMode)
                {
                    case "ManageOutline":
                        return TManagePlanSessionMode.ManageOutline;
                    case "ManagePlanDeployement":
                        return TManagePlanSessionMode.ManagePlanDeployement;
                    // An unrecognized stored string maps to ManageOutline, whereas an absent value
                    // loads as ManagePlanDeployement.
                    default:
                        return TManagePlanSessionMode.ManageOutline;
                }
            }
        }
    }

}
