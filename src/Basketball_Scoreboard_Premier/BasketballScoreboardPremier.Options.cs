using System.Windows.Forms;
using GALRARIX.Common;

namespace Basketball_Scoreboard_Premier
{
    public partial class BasketballScoreboardPremier
    {
        private frmOptions m_oOptionsForm;

        public void ShowOptions(FormWrapper Owner)
        {
            ShowOptions(Owner, frmOptions.OptionsTabEnum.None);
        }

        ///<summary>Opens the options window (modeless, centred on its owner) on a copy of the current options; while it is
        /// open, a second call only brings it forward on the tab asked for. Apply and OK put the edited options in force on
        /// every screen and save them; Cancel, or closing the window, leaves the options as they were.</summary>
        internal void ShowOptions(FormWrapper Owner, frmOptions.OptionsTabEnum TheTab)
        {
            if (m_oOptionsForm != null)
            {
                m_oOptionsForm.SwitchToTab(TheTab);
                m_oOptionsForm.Activate();
                return;
            }

            ScoreboardOptions oEditedOptions = new ScoreboardOptions();
            oEditedOptions.CopyFrom(Options);
            frmOptions oForm = new frmOptions();
            oForm.Options = oEditedOptions;
            oForm.NonSavedOptions = new NonSavedOptions();
            oForm.Scoreboard = this;
            oForm.SwitchToTab(TheTab);
            m_oOptionsForm = oForm;
            oForm.ShowAndExecute(Owner,
                delegate { ApplyEditedOptions(oEditedOptions); },
                delegate
                {
                    if (oForm.DialogResult == DialogResult.OK)
                        ApplyEditedOptions(oEditedOptions);
                    m_oOptionsForm = null;
                });
        }

        private void ApplyEditedOptions(ScoreboardOptions EditedOptions)
        {
            KeepUnlicensedFeaturesOff(EditedOptions);
            Options.CopyFrom(EditedOptions);
            Options.Save();
            ApplyOptions();
        }
    }
}
