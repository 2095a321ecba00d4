/*
 * Edits the Videos collection of a VideoPlayerOption through a list box and four buttons. The
 * buttons change the collection directly and never touch the list box items. The collection's
 * ListChanged event calls ShowVideos, which rebuilds the list box from the collection, so what is
 * shown is always derived from the option. The Options setter moves that subscription from the old
 * option to the new one, and OnLayout places the list and a column of buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>Edits the list of videos the scoreboard plays: add files, remove them, move them up or down.</summary>
    public class VideoPlayerSelect : UserControl
    {
        private Label m_oLabel = new Label();
        private ListBox m_oList = new ListBox();
        private Button m_oAdd = new Button();
        private Button m_oRemove = new Button();
        private Button m_oUp = new Button();
        private Button m_oDown = new Button();
        private VideoPlayerOption m_oOptions;

        public VideoPlayerSelect()
        {
            m_oLabel.Text = "Videos:";
            m_oLabel.AutoSize = true;
            m_oLabel.Location = new Point(0, 0);
            m_oList.Location = new Point(0, 18);
            m_oList.HorizontalScrollbar = true;
            m_oList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_oAdd.Text = "Add...";
            m_oAdd.Click += m_oAdd_Click;
            m_oRemove.Text = "Remove";
            m_oRemove.Click += m_oRemove_Click;
            m_oUp.Text = "Up";
            m_oUp.Click += m_oUp_Click;
            m_oDown.Text = "Down";
            m_oDown.Click += m_oDown_Click;
            foreach (Button oButton in new[] { m_oAdd, m_oRemove, m_oUp, m_oDown })
                oButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Controls.AddRange(new Control[] { m_oLabel, m_oList, m_oAdd, m_oRemove, m_oUp, m_oDown });
        }

        private void m_oAdd_Click(object sender, EventArgs e)
        {
            AddVideos();
        }

        private void m_oRemove_Click(object sender, EventArgs e)
        {
            // The list box is rebuilt through ListChanged with the same index selected if it still
            // exists. For example, removing index 2 of 3 leaves no selection, while removing index
            // 0 selects the item that moved up.
            if (m_oList.SelectedIndex >= 0) m_oOptions.Videos.RemoveAt(m_oList.SelectedIndex);
        }

        private void m_oUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void m_oDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        public string ProgramName { get; set; }

        ///<summary>Setting it (even to the same object) shows its videos anew.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VideoPlayerOption Options
        {
            get { return m_oOptions; }
            set
            {
                // The old option is unsubscribed so that its changes no longer rebuild this list.
                if (m_oOptions != null) m_oOptions.Videos.ListChanged -= Videos_ListChanged;
                m_oOptions = value;
                if (m_oOptions != null) m_oOptions.Videos.ListChanged += Videos_ListChanged;
                ShowVideos();
            }
        }

        private void Videos_ListChanged(object sender, ListChangedEventArgs e) { ShowVideos(); }

        private void ShowVideos()
        {
            // The selection is read before Clear resets it.
            int iSelected = m_oList.SelectedIndex;
            m_oList.Items.Clear();
            // Each rebuild enables the buttons only while an option is set.
            foreach (Control oControl in new Control[] { m_oAdd, m_oRemove, m_oUp, m_oDown }) oControl.Enabled = m_oOptions != null;
            if (m_oOptions == null) return;
            foreach (VideoPlayerOption.VideoFile oVideo in m_oOptions.Videos)
                m_oList.Items.Add(Path.GetFileName(oVideo.File.Value));
            // An index of -1 (nothing selected) stays unselected.
            if (iSelected < m_oList.Items.Count) m_oList.SelectedIndex = iSelected;
        }

        private void AddVideos()
        {
            using (OpenFileDialog oDialog = new OpenFileDialog())
            {
                oDialog.Multiselect = true;
                oDialog.Filter = "Videos (*.mp4;*.wmv;*.avi;*.mpg;*.mov)|*.mp4;*.wmv;*.avi;*.mpg;*.mov|All files (*.*)|*.*";
                if (oDialog.ShowDialog(this) != DialogResult.OK) return;
                foreach (string sFile in oDialog.FileNames)
                {
                    VideoPlayerOption.VideoFile oVideo = new VideoPlayerOption.VideoFile();
                    oVideo.File.Value = sFile;
                    // Each Add raises ListChanged, so the list box is rebuilt once per chosen
                    // file.
                    m_oOptions.Videos.Add(oVideo);
                }
            }
        }

        private void MoveSelected(int iBy)
        {
            int i = m_oList.SelectedIndex;
            // Moves past either end do nothing. With 3 items, Up on index 0 gives -1, and Down on
            // index 2 gives 3, which is at least Count.
            if (i < 0 || i + iBy < 0 || i + iBy >= m_oOptions.Videos.Count) return;
            VideoPlayerOption.VideoFile oVideo = m_oOptions.Videos[i];
            m_oOptions.Videos.RemoveAt(i);
            m_oOptions.Videos.Insert(i + iBy, oVideo);
            // The rebuilds from RemoveAt and Insert keep the old index selected, so this line
            // moves the selection to follow the item. For example, A,B,C with B selected and Down
            // gives A,C,B with index 2 selected.
            m_oList.SelectedIndex = i + iBy;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With a 300 by 200 client area, iX is 225. The list is then 219 by 182, and the
            // 75-wide buttons sit at x 225, with a larger gap between Remove and Up.
            int iButtons = 75, iX = ClientSize.Width - iButtons;
            m_oList.Size = new Size(System.Math.Max(iX - 6, 50), System.Math.Max(ClientSize.Height - 18, 30));
            m_oAdd.SetBounds(iX, 18, iButtons, 23);
            m_oRemove.SetBounds(iX, 45, iButtons, 23);
            m_oUp.SetBounds(iX, 80, iButtons, 23);
            m_oDown.SetBounds(iX, 107, iButtons, 23);
        }
    }
}
