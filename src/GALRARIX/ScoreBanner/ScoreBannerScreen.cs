/*
 * Shows both teams' chosen items as one row of equal-width cells in a window, and keeps the window
 * in step with the options. The constructor places the window from the stored bounds, subscribes
 * to every team-item place and colour option, and builds the cells; any change to those options
 * rebuilds every cell. Each cell follows one team source, kept in m_oFollowed so that updates
 * reach it and every subscription can be dropped before a rebuild or on disposal. User moves and
 * resizes are written back to the window options, and label fonts scale with the window height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.ScoreBanner
{
    ///<summary>What one team shows on the score banner: its name, score and the file of its logo ("" none);
    /// an item the program does not have stays null.</summary>
    public class ScoreBannerTeam
    {
        public ISourceGeneric<string> Name { get; set; }
        public ISourceGeneric<string> Score { get; set; }
        public ISourceGeneric<string> LogoFile { get; set; }
    }

    ///<summary>The score banner: a wide window with team 1's shown items in their order, then team 2's mirrored (so the
    /// scores meet in the middle), in the banner's colours. It follows the teams' values and the options as they change,
    /// and keeps its size and position in the options.</summary>
    public class ScoreBannerScreen : Form
    {
        private static readonly Size DEFAULT_SIZE = new Size(800, 90);

        private ScoreBannerOption m_oOptions;
        private ScoreBannerConfig m_oConfig;
        private ScoreBannerTeam m_oTeam1;
        private ScoreBannerTeam m_oTeam2;
        private TableLayoutPanel m_oLayout = new TableLayoutPanel();
        ///<summary>What shows each followed source on the banner.</summary>
        private Dictionary<ISourceGeneric<string>, Action<string>> m_oFollowed = new Dictionary<ISourceGeneric<string>, Action<string>>();
        /// <summary>
        /// Set while PlaceWindow assigns Bounds, so that OnResizeEnd does not write those bounds
        /// back into the options.
        /// </summary>
        private bool m_bPlacing = false;

        public ScoreBannerScreen(ScoreBannerOption TheOptions, ScoreBannerConfig TheConfig, ScoreBannerTeam TheTeam1, ScoreBannerTeam TheTeam2)
        {
            m_oOptions = TheOptions;
            m_oConfig = TheConfig;
            m_oTeam1 = TheTeam1;
            m_oTeam2 = TheTeam2;
            Text = "Score Banner";
            StartPosition = FormStartPosition.Manual;
            m_oLayout.Dock = DockStyle.Fill;
            m_oLayout.RowCount = 1;
            m_oLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Controls.Add(m_oLayout);
            PlaceWindow();

            foreach (ScoreBannerOption.TeamItemsEnum eItem in Enum.GetValues(typeof(ScoreBannerOption.TeamItemsEnum)))
            {
                // GetTeamItemIndexOption maps every enum value to an option, so none of these is
                // null. A change to any place or colour rebuilds all cells.
                m_oOptions.GetTeamItemIndexOption(eItem).ValueChanged += Index_ValueChanged;
            }
            foreach (ColorOption oColor in new ColorOption[] { m_oOptions.ColorBackground, m_oOptions.ColorTeamName, m_oOptions.ColorScoreBackground, m_oOptions.ColorScore })
            {
                oColor.ValueChanged += Color_ValueChanged;
            }
            CreateItems();
        }

        private void Index_ValueChanged(BaseOptionValue<int> sender, int NewValue) { CreateItems(); }
        private void Color_ValueChanged(BaseOptionValue<Color> sender, Color NewValue) { CreateItems(); }

        ///<summary>Puts the window back at its first size and position and forgets the one kept in the options.</summary>
        public void ResetWindowState()
        {
            m_oOptions.ResetWindowState();
            PlaceWindow();
        }

        private void PlaceWindow()
        {
            m_bPlacing = true;
            // Stored bounds are used only when both width and height are above 0. Otherwise
            // DEFAULT_SIZE is centred in the primary working area: a 1920 × 1040 area at 0,0 gives
            // left (1920 − 800) / 2 = 560 and top (1040 − 90) / 2 = 475.
            if (m_oOptions.WindowWidth.Value > 0 && m_oOptions.WindowHeight.Value > 0)
            {
                Bounds = new Rectangle(m_oOptions.WindowLeft.Value, m_oOptions.WindowTop.Value, m_oOptions.WindowWidth.Value, m_oOptions.WindowHeight.Value);
            }
            else
            {
                Rectangle oArea = Screen.PrimaryScreen.WorkingArea;
                Bounds = new Rectangle(oArea.Left + (oArea.Width - DEFAULT_SIZE.Width) / 2, oArea.Top + (oArea.Height - DEFAULT_SIZE.Height) / 2, DEFAULT_SIZE.Width, DEFAULT_SIZE.Height);
            }
            m_bPlacing = false;
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            // Bounds are stored only in the Normal state, so a maximised or minimised window does
            // not overwrite the size and position to restore.
            if (m_bPlacing || WindowState != FormWindowState.Normal) return;
            m_oOptions.WindowLeft.Value = Left;
            m_oOptions.WindowTop.Value = Top;
            m_oOptions.WindowWidth.Value = Width;
            m_oOptions.WindowHeight.Value = Height;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Label fonts depend on the client height, so each size change sets them again.
            foreach (Control oItem in m_oLayout.Controls) SetItemFont(oItem);
        }

        ///<summary>One cell per shown item: team 1's in their order, then team 2's in reverse.</summary>
        private void CreateItems()
        {
            // Sources are detached before their cells are disposed, so no update reaches a
            // disposed control. The cells and column styles are then rebuilt from scratch.
            DetachSources();
            m_oLayout.SuspendLayout();
            foreach (Control oOld in m_oLayout.Controls) oOld.Dispose();
            m_oLayout.Controls.Clear();
            m_oLayout.ColumnStyles.Clear();
            BackColor = m_oOptions.ColorBackground.Value;
            TeamDisplayItems oItems = new TeamDisplayItems(m_oOptions, m_oConfig);
            List<Control> oCells = new List<Control>();
            foreach (TeamDisplayItem oItem in oItems.ItemsSorted(false).Values) oCells.Add(CreateItem(oItem.TeamItem, m_oTeam1));
            // Team 2 uses the reversed order so the row mirrors. With Logo, Name and Score shown,
            // the cells are Logo1, Name1, Score1, Score2, Name2, Logo2.
            foreach (TeamDisplayItem oItem in oItems.ItemsSortedReversed(false).Values) oCells.Add(CreateItem(oItem.TeamItem, m_oTeam2));
            m_oLayout.ColumnCount = oCells.Count;
            for (int i = 0; i < oCells.Count; i++)
            {
                // Each column takes an equal share, so six cells get 100 / 6 ≈ 16.7 % each. With
                // no shown item the row has no columns.
                m_oLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / oCells.Count));
                m_oLayout.Controls.Add(oCells[i], i, 0);
            }
            m_oLayout.ResumeLayout();
        }

        private Control CreateItem(ScoreBannerOption.TeamItemsEnum TheItem, ScoreBannerTeam TheTeam)
        {
            if (TheItem == ScoreBannerOption.TeamItemsEnum.TeamLogo)
            {
                PictureBox oLogo = new PictureBox();
                oLogo.Dock = DockStyle.Fill;
                oLogo.SizeMode = PictureBoxSizeMode.Zoom;
                // The new image is set before the old one is disposed, so the PictureBox never
                // holds a disposed image. An empty or missing path shows no image.
                Follow(TheTeam.LogoFile, s => { Image oOld = oLogo.Image; oLogo.Image = LoadImage(s); if (oOld != null) oOld.Dispose(); });
                return oLogo;
            }
            Label oLabel = new Label();
            oLabel.Dock = DockStyle.Fill;
            oLabel.TextAlign = ContentAlignment.MiddleCenter;
            oLabel.AutoEllipsis = true;
            if (TheItem == ScoreBannerOption.TeamItemsEnum.TeamName)
            {
                oLabel.ForeColor = m_oOptions.ColorTeamName.Value;
                Follow(TheTeam.Name, s => oLabel.Text = s);
            }
            else
            {
                oLabel.BackColor = m_oOptions.ColorScoreBackground.Value;
                oLabel.ForeColor = m_oOptions.ColorScore.Value;
                Follow(TheTeam.Score, s => oLabel.Text = s);
            }
            SetItemFont(oLabel);
            return oLabel;
        }

        private void SetItemFont(Control TheItem)
        {
            if (!(TheItem is Label)) return;
            Font oOld = TheItem.Font;
            // The size in pixels is 45 % of the client height but at least 6. A height of 60 gives
            // 27, and a height of 10 gives 6.
            TheItem.Font = new Font("Arial", Math.Max(6F, ClientSize.Height * 0.45F), FontStyle.Bold, GraphicsUnit.Pixel);
            // A label's old Font can be the form's own Font, which is skipped. Any other old font
            // is disposed once it has been replaced.
            if (oOld != Font) oOld.Dispose();
        }

        private void Follow(ISourceGeneric<string> TheSource, Action<string> Show)
        {
            // An item whose source is null shows nothing and is not followed. Dictionary.Add
            // throws for a source that is already followed. Show runs once at once so the cell
            // holds the current value before any change.
            if (TheSource == null) return;
            m_oFollowed.Add(TheSource, Show);
            TheSource.DataChanged += m_oFollowedSource_DataChanged;
            Show(TheSource.Data);
        }

        private void m_oFollowedSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            Action<string> oShow;
            if (IsDisposed || !m_oFollowed.TryGetValue(sender, out oShow)) return;
            // A source may change on another thread, so BeginInvoke moves the update to the
            // window's thread. Changes arriving after disposal, or from sources no longer in the
            // map, are ignored.
            if (InvokeRequired) BeginInvoke(oShow, NewData); else oShow(NewData);
        }

        private static Image LoadImage(string ThePath)
        {
            if (string.IsNullOrEmpty(ThePath) || !File.Exists(ThePath)) return null;
            // The loaded image is copied into a new Bitmap and then disposed, so the file is not
            // kept open while the logo is shown.
            using (Image oImage = Image.FromFile(ThePath))
            {
                return new Bitmap(oImage);
            }
        }

        private void DetachSources()
        {
            foreach (ISourceGeneric<string> oSource in m_oFollowed.Keys) oSource.DataChanged -= m_oFollowedSource_DataChanged;
            m_oFollowed.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing from the options and sources keeps them from calling into this window
            // after it is gone.
            if (disposing)
            {
                DetachSources();
                foreach (ScoreBannerOption.TeamItemsEnum eItem in Enum.GetValues(typeof(ScoreBannerOption.TeamItemsEnum)))
                {
                    m_oOptions.GetTeamItemIndexOption(eItem).ValueChanged -= Index_ValueChanged;
                }
                foreach (ColorOption oColor in new ColorOption[] { m_oOptions.ColorBackground, m_oOptions.ColorTeamName, m_oOptions.ColorScoreBackground, m_oOptions.ColorScore })
                {
                    oColor.ValueChanged -= Color_ValueChanged;
                }
            }
            base.Dispose(disposing);
        }
    }
}
