/*
 * A settings panel that builds one row per ProfileScreenTypeGroup and binds the rows to a
 * ProfileScreensOption. Each row has a "shown" checkbox, a coordinates checkbox, four boxes for
 * left, top, width and height, and a wizard button. Setting TypeGroups rebuilds the rows, and
 * setting Options records a restore snapshot; both then copy the options into the controls under a
 * loading flag. Each user edit is written straight into its row's option and reported through
 * ProfileScreenChanged. Changes to the shown box, and turning coordinates on, first pass through
 * cancelable events. RestoreState loads the last snapshot back into the options and the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using GALRARIX.OptionsModular;

namespace GALRARIX.NetworkScoreboard
{
    ///<summary>The screens setup: one row per screen type group with whether it is shown, whether it is placed using
    /// coordinates and where (left, top, width, height), and a button that opens the size/position wizard, a window the
    /// user moves and sizes where the screen is to appear. The edits go straight into Options; RestoreState puts back
    /// the state UseCurrentStateForRestore (or setting Options) recorded.</summary>
    public class ProfileScreenSelector : UserControl
    {
        /// <summary>
        /// Add and Remove come from ticking or clearing a row's shown box. Edit comes from the
        /// coordinates box, the bounds boxes and the wizard.
        /// </summary>
        public enum ProfileScreenChangeTypeEnum
        {
            Add,
            Edit,
            Remove
        }

        public class PositionUsingCoordinatesSelectingEventArgs : EventArgs
        {
            public PositionUsingCoordinatesSelectingEventArgs(ProfileScreenTypeGroup TheProfileScreenTypeGroup) { ProfileScreenTypeGroup = TheProfileScreenTypeGroup; }
            public ProfileScreenTypeGroup ProfileScreenTypeGroup { get; private set; }
            /// <summary>
            /// A handler sets this to true to keep coordinates off; the rows are then reloaded from
            /// the options, which clears the box again.
            /// </summary>
            public bool Cancel { get; set; }
        }

        public class ProfileScreenChangedEventArgs : EventArgs
        {
            public ProfileScreenChangedEventArgs(ProfileScreenChangeTypeEnum TheChangeType, ProfileScreenTypeGroup TheProfileScreenTypeGroup)
            {
                ChangeType = TheChangeType;
                ProfileScreenTypeGroup = TheProfileScreenTypeGroup;
            }
            public ProfileScreenChangeTypeEnum ChangeType { get; private set; }
            public ProfileScreenTypeGroup ProfileScreenTypeGroup { get; private set; }
        }

        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);
        /// <summary>
        /// NewEnabled is the box's new checked state; setting Cancel to true puts the box back to
        /// the stored value.
        /// </summary>
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        /// <summary>
        /// Raised with true just before the wizard dialog opens, and with false after it closes,
        /// whatever the dialog's result.
        /// </summary>
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);

        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;
        public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;

        /// <summary>
        /// The vertical step from one row to the next; the screens link sits below the last row.
        /// </summary>
        private const int ROW_HEIGHT = 26;

        /// <summary>
        /// Starts empty, so no rows exist until TypeGroups is set.
        /// </summary>
        private ProfileScreenTypeGroup[] m_oTypeGroups = new ProfileScreenTypeGroup[0];
        private ProfileScreensOption m_oOptions;
        /// <summary>
        /// The options saved as an element named "Screens"; null when no options are set.
        /// </summary>
        private XElement m_oRestoreState;
        /// <summary>
        /// Rows in the order of m_oTypeGroups; each row's controls point back to their row through
        /// Tag.
        /// </summary>
        private List<ScreenRow> m_oRows = new List<ScreenRow>();
        private LinkLabel m_oScreenSetupLink = new LinkLabel();
        /// <summary>
        /// Set while LoadOptions writes into the controls, so the change handlers ignore those
        /// writes and raise no events.
        /// </summary>
        private bool m_bLoading = false;

        private class ScreenRow
        {
            public ProfileScreenTypeGroup TypeGroup;
            public CheckBox Enabled = new CheckBox();
            public CheckBox PositionUsingCoordinates = new CheckBox();
            public NumericUpDown[] Bounds = new NumericUpDown[] { new NumericUpDown(), new NumericUpDown(), new NumericUpDown(), new NumericUpDown() };
            public Button Wizard = new Button();
        }

        public ProfileScreenSelector()
        {
            // Lets the panel grow to fit the rows that CreateRows adds later.
            AutoSize = true;
            m_oScreenSetupLink.Text = "The computer's screens...";
            m_oScreenSetupLink.AutoSize = true;
            m_oScreenSetupLink.Visible = false;
            m_oScreenSetupLink.LinkClicked += m_oScreenSetupLink_LinkClicked;
            Controls.Add(m_oScreenSetupLink);
        }

        private void m_oScreenSetupLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(this, DescribeScreens(), "Screens", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        ///<summary>Shows a link that lists the computer's screens with their bounds, to help choose coordinates.</summary>
        public bool ScreenSetupLinkVisible
        {
            get { return m_oScreenSetupLink.Visible; }
            set { m_oScreenSetupLink.Visible = value; }
        }

        ///<summary>The program's kinds of screens, one row each.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProfileScreenTypeGroup[] TypeGroups
        {
            get { return m_oTypeGroups; }
            set
            {
                m_oTypeGroups = value;
                // CreateRows ends by loading the options, so TypeGroups and Options can be set in
                // either order.
                CreateRows();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProfileScreensOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                // The snapshot is taken before loading, so RestoreState returns to the options as
                // they were when handed in.
                UseCurrentStateForRestore();
                LoadOptions();
            }
        }

        ///<summary>Makes the current screens the state RestoreState goes back to.</summary>
        public void UseCurrentStateForRestore()
        {
            // Setting Options to null also clears the snapshot, so RestoreState then does nothing.
            m_oRestoreState = m_oOptions == null ? null : ((IBaseOptionSaveable)m_oOptions).SaveOption("Screens");
        }

        public void RestoreState()
        {
            if (m_oOptions == null || m_oRestoreState == null) return;
            ((IBaseOptionSaveable)m_oOptions).LoadOption(m_oRestoreState);
            // LoadOption writes into the options rather than the controls, so the rows must be
            // refreshed afterwards.
            LoadOptions();
        }

        private void CreateRows()
        {
            // Removes the old rows' controls from the panel first, so the rows do not pile up when
            // TypeGroups is set again.
            foreach (ScreenRow oOld in m_oRows)
            {
                Controls.Remove(oOld.Enabled);
                Controls.Remove(oOld.PositionUsingCoordinates);
                foreach (NumericUpDown oBox in oOld.Bounds) Controls.Remove(oBox);
                Controls.Remove(oOld.Wizard);
            }
            m_oRows.Clear();
            int iY = 0;
            foreach (ProfileScreenTypeGroup oGroup in m_oTypeGroups)
            {
                ScreenRow oRow = new ScreenRow();
                oRow.TypeGroup = oGroup;
                oRow.Enabled.Text = oGroup.DisplayText;
                // Rows are placed ROW_HEIGHT apart. With three groups they start at y 0, 26 and
                // 52, and the link lands at y 80.
                oRow.Enabled.SetBounds(0, iY, 190, 22);
                // Each of the row's controls keeps the row in its Tag, for the handlers.
                oRow.Enabled.Tag = oRow;
                oRow.Enabled.CheckedChanged += Enabled_CheckedChanged;
                oRow.PositionUsingCoordinates.Text = "At:";
                oRow.PositionUsingCoordinates.SetBounds(192, iY, 44, 22);
                oRow.PositionUsingCoordinates.Tag = oRow;
                oRow.PositionUsingCoordinates.CheckedChanged += PositionUsingCoordinates_CheckedChanged;
                for (int i = 0; i < 4; i++)
                {
                    NumericUpDown oBox = oRow.Bounds[i];
                    // Left and top may be negative, for screens to the left of or above the main
                    // one; width and height must be at least 1.
                    oBox.Minimum = i < 2 ? -30000 : 1;
                    oBox.Maximum = 30000;
                    // The boxes sit at x 238, 300, 362 and 424, each 58 wide, with 4 pixels
                    // between them.
                    oBox.SetBounds(238 + i * 62, iY, 58, 22);
                    oBox.Tag = oRow;
                    oBox.ValueChanged += Bounds_ValueChanged;
                }
                oRow.Wizard.Text = "Size/Position...";
                oRow.Wizard.SetBounds(490, iY - 1, 100, 24);
                oRow.Wizard.Tag = oRow;
                oRow.Wizard.Click += Wizard_Click;
                Controls.Add(oRow.Enabled);
                Controls.Add(oRow.PositionUsingCoordinates);
                Controls.AddRange(oRow.Bounds);
                Controls.Add(oRow.Wizard);
                m_oRows.Add(oRow);
                iY += ROW_HEIGHT;
            }
            m_oScreenSetupLink.Location = new Point(0, iY + 2);
            // Fills the new rows from the options, if options have been set.
            LoadOptions();
        }

        private void LoadOptions()
        {
            if (m_oOptions == null) return;
            m_bLoading = true;
            foreach (ScreenRow oRow in m_oRows)
            {
                ProfileScreensOption.ProfileScreenOption oScreen = m_oOptions.GetScreen(oRow.TypeGroup);
                oRow.Enabled.Checked = oScreen.Enabled.Value;
                oRow.PositionUsingCoordinates.Checked = oScreen.PositionUsingCoordinates.Value;
                int[] aValues = new int[] { oScreen.Left.Value, oScreen.Top.Value, oScreen.Width.Value, oScreen.Height.Value };
                for (int i = 0; i < 4; i++)
                {
                    // NumericUpDown throws on out-of-range values, so stored values are clamped
                    // for display. A stored width of 0 shows as 1 while the option keeps 0,
                    // because m_bLoading blocks the write back.
                    oRow.Bounds[i].Value = Math.Max(oRow.Bounds[i].Minimum, Math.Min(oRow.Bounds[i].Maximum, aValues[i]));
                }
                // Runs for every row, because a reload can change either checkbox.
                UpdateRowEnabled(oRow);
            }
            m_bLoading = false;
        }

        private void UpdateRowEnabled(ScreenRow TheRow)
        {
            // The coordinates box only applies to a shown screen; the bounds boxes and the wizard
            // need both boxes ticked.
            TheRow.PositionUsingCoordinates.Enabled = TheRow.Enabled.Checked;
            foreach (NumericUpDown oBox in TheRow.Bounds) oBox.Enabled = TheRow.Enabled.Checked && TheRow.PositionUsingCoordinates.Checked;
            TheRow.Wizard.Enabled = TheRow.Enabled.Checked && TheRow.PositionUsingCoordinates.Checked;
        }

        private void Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bLoading || m_oOptions == null) return;
            ScreenRow oRow = (ScreenRow)((Control)sender).Tag;
            bool bCancel = false;
            // The box has already toggled when this is raised, so Checked is the state the user
            // asks for.
            ProfileScreenTypeGroupEnabledChanging?.Invoke(this, oRow.TypeGroup, oRow.Enabled.Checked, ref bCancel);
            if (bCancel)
            {
                // The option has not changed yet, so reloading puts the box back. m_bLoading keeps
                // that reset from running this handler again.
                LoadOptions();
                return;
            }
            m_oOptions.GetScreen(oRow.TypeGroup).Enabled.Value = oRow.Enabled.Checked;
            UpdateRowEnabled(oRow);
            // Reported after the option and the row's controls hold the new state: ticking reports
            // Add and clearing reports Remove.
            OnProfileScreenChanged(oRow.Enabled.Checked ? ProfileScreenChangeTypeEnum.Add : ProfileScreenChangeTypeEnum.Remove, oRow);
        }

        private void PositionUsingCoordinates_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bLoading || m_oOptions == null) return;
            ScreenRow oRow = (ScreenRow)((Control)sender).Tag;
            // Only turning coordinates on can be cancelled; turning them off always goes through.
            if (oRow.PositionUsingCoordinates.Checked)
            {
                PositionUsingCoordinatesSelectingEventArgs oArgs = new PositionUsingCoordinatesSelectingEventArgs(oRow.TypeGroup);
                PositionUsingCoordinatesSelecting?.Invoke(this, oArgs);
                if (oArgs.Cancel)
                {
                    LoadOptions();
                    return;
                }
            }
            m_oOptions.GetScreen(oRow.TypeGroup).PositionUsingCoordinates.Value = oRow.PositionUsingCoordinates.Checked;
            UpdateRowEnabled(oRow);
            OnProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit, oRow);
        }

        private void Bounds_ValueChanged(object sender, EventArgs e)
        {
            if (m_bLoading || m_oOptions == null) return;
            ScreenRow oRow = (ScreenRow)((Control)sender).Tag;
            // One box's change writes all four values as one rectangle. Editing several boxes
            // raises one Edit event per change.
            m_oOptions.GetScreen(oRow.TypeGroup).Bounds = new Rectangle((int)oRow.Bounds[0].Value, (int)oRow.Bounds[1].Value, (int)oRow.Bounds[2].Value, (int)oRow.Bounds[3].Value);
            OnProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit, oRow);
        }

        private void Wizard_Click(object sender, EventArgs e)
        {
            // The button is only enabled when the row is shown and placed using coordinates, so a
            // click always has a positioned screen.
            ShowSizePositionWizard((ScreenRow)((Control)sender).Tag);
        }

        private void OnProfileScreenChanged(ProfileScreenChangeTypeEnum TheChangeType, ScreenRow TheRow)
        {
            ProfileScreenChanged?.Invoke(this, new ProfileScreenChangedEventArgs(TheChangeType, TheRow.TypeGroup));
        }

        ///<summary>A window standing for the screen, at its bounds; OK takes where the user moved and sized it.</summary>
        private void ShowSizePositionWizard(ScreenRow TheRow)
        {
            ProfileScreensOption.ProfileScreenOption oScreen = m_oOptions.GetScreen(TheRow.TypeGroup);
            using (Form oWizard = new Form())
            {
                oWizard.Text = TheRow.TypeGroup.DisplayText + " - move and size this window where the screen is to appear";
                oWizard.StartPosition = FormStartPosition.Manual;
                // The window opens at the stored bounds, so the user starts from the current
                // placement.
                oWizard.Bounds = oScreen.Bounds;
                // Keeps the window above others while the user places it.
                oWizard.TopMost = true;
                // Anchor None keeps the buttons near the middle as the user resizes the window.
                Button oOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.None };
                Button oCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.None };
                // OK's left edge is 80 pixels left of the centre and Cancel's is 5 right of it.
                // With the default 75-pixel button width, the two buttons sit side by side around
                // the middle.
                oOk.Location = new Point(oWizard.ClientSize.Width / 2 - 80, oWizard.ClientSize.Height / 2 - 12);
                oCancel.Location = new Point(oWizard.ClientSize.Width / 2 + 5, oWizard.ClientSize.Height / 2 - 12);
                oWizard.Controls.AddRange(new Control[] { oOk, oCancel });
                oWizard.AcceptButton = oOk;
                oWizard.CancelButton = oCancel;
                SizePositionWizardVisibleChanged?.Invoke(this, true);
                // Blocks until OK or Cancel; closing the window any other way gives a result other
                // than OK, so nothing is stored.
                DialogResult eResult = oWizard.ShowDialog();
                SizePositionWizardVisibleChanged?.Invoke(this, false);
                if (eResult == DialogResult.OK)
                {
                    // A form's Bounds include its frame, so the stored rectangle is the whole
                    // window area the user placed.
                    oScreen.Bounds = oWizard.Bounds;
                    // Shows the new bounds in the boxes; m_bLoading stops their ValueChanged from
                    // writing the values again.
                    LoadOptions();
                    OnProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit, TheRow);
                }
            }
        }

        private static string DescribeScreens()
        {
            StringBuilder oText = new StringBuilder();
            int i = 1;
            // Screens are numbered from 1, in the order Screen.AllScreens gives them.
            foreach (Screen oScreen in Screen.AllScreens)
            {
                Rectangle oBounds = oScreen.Bounds;
                // Produces lines such as "Screen 1 (main): left 0, top 0, width 1920, height
                // 1080".
                oText.AppendLine("Screen " + i + (oScreen.Primary ? " (main)" : "") + ": left " + oBounds.Left + ", top " + oBounds.Top + ", width " + oBounds.Width + ", height " + oBounds.Height);
                i++;
            }
            return oText.ToString();
        }
    }
}
