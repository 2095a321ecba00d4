/*
 * Builds its child controls in code and places them itself in OnLayout. They are a list of the
 * videos' file names taken from the options, a button that plays from the selected video or stops,
 * and a link that raises ConfigureClicked. The button follows the controller through its
 * PlaybackStarted and PlaybackEnded events. The selected list index goes to the controller
 * unchanged, so the controller's Options must be the same options this control lists.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    ///<summary>The operator's video control: the queue of videos of the options, Play (from the chosen video to the end of the queue,
    /// on the display screen shown) and Stop, and a link that asks to configure the videos (ConfigureClicked).</summary>
    public class VideoPlayerControl : UserControl
    {
        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);
        public event ConfigureClickedEventHandler ConfigureClicked;

        private Label lblVideos = new Label();
        private ListBox lstVideos = new ListBox();
        private Button btnPlay = new Button();
        private LinkLabel lnkConfigure = new LinkLabel();
        private VideoPlayer.ExternalController m_oVideoPlayerController;
        private VideoPlayerOption m_oVideoPlayerOptions;

        public VideoPlayerControl()
        {
            lblVideos.Text = "Videos:";
            lblVideos.AutoSize = true;
            lblVideos.Location = new Point(0, 2);
            lstVideos.Location = new Point(0, 20);
            // Off, so the list takes the exact height OnLayout gives it instead of rounding down
            // to whole rows.
            lstVideos.IntegralHeight = false;
            lstVideos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnPlay.Text = "Play";
            btnPlay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPlay.Click += btnPlay_Click;
            lnkConfigure.Text = "Configure...";
            lnkConfigure.AutoSize = true;
            lnkConfigure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lnkConfigure.LinkClicked += lnkConfigure_LinkClicked;
            Controls.AddRange(new Control[] { lblVideos, lstVideos, btnPlay, lnkConfigure });
            // With no options yet, this leaves the list empty and the button disabled.
            UpdateVideoQueues();
        }

        public Color LinkColor
        {
            get { return lnkConfigure.LinkColor; }
            set { lnkConfigure.LinkColor = value; }
        }

        public Color ActiveLinkColor
        {
            get { return lnkConfigure.ActiveLinkColor; }
            set { lnkConfigure.ActiveLinkColor = value; }
        }

        public VideoPlayer.ExternalController VideoPlayerController
        {
            get { return m_oVideoPlayerController; }
            set
            {
                // Unhooks the old controller first, so only the current one updates the button and
                // a replaced one keeps no reference to this control.
                if (m_oVideoPlayerController != null)
                {
                    m_oVideoPlayerController.PlaybackStarted -= m_oVideoPlayerController_PlaybackStarted;
                    m_oVideoPlayerController.PlaybackEnded -= m_oVideoPlayerController_PlaybackEnded;
                }
                m_oVideoPlayerController = value;
                if (m_oVideoPlayerController != null)
                {
                    m_oVideoPlayerController.PlaybackStarted += m_oVideoPlayerController_PlaybackStarted;
                    m_oVideoPlayerController.PlaybackEnded += m_oVideoPlayerController_PlaybackEnded;
                }
                // Text and state follow the new controller at once, since it may already be
                // playing.
                UpdatePlayButton();
            }
        }

        public VideoPlayerOption VideoPlayerOptions
        {
            get { return m_oVideoPlayerOptions; }
            set
            {
                m_oVideoPlayerOptions = value;
                UpdateVideoQueues();
            }
        }

        ///<summary>Lists the videos of the options anew (after the options changed).</summary>
        public void UpdateVideoQueues()
        {
            int iSelected = lstVideos.SelectedIndex;
            lstVideos.Items.Clear();
            if (m_oVideoPlayerOptions != null)
            {
                foreach (VideoPlayerOption.VideoFile oVideo in m_oVideoPlayerOptions.Videos)
                {
                    lstVideos.Items.Add(Path.GetFileName(oVideo.File.Value));
                }
            }
            // Keeps the previous selection while it is still in range, else picks the first video,
            // or none on an empty list; e.g. index 3 with two videos left becomes 0.
            lstVideos.SelectedIndex = iSelected >= 0 && iSelected < lstVideos.Items.Count ? iSelected : (lstVideos.Items.Count > 0 ? 0 : -1);
            // Needed after every refill, because whether the button is enabled depends on the
            // selection.
            UpdatePlayButton();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // The button is enabled only while a controller is set, so the controller is not
            // checked for null here; while playing, the button acts as Stop.
            if (m_oVideoPlayerController.IsPlaying)
            {
                m_oVideoPlayerController.Stop();
                return;
            }
            // The controller has a player only while a display screen is shown.
            if (!m_oVideoPlayerController.Play(lstVideos.SelectedIndex))
            {
                // Play returned false because the controller has no media player, has no options,
                // or the index lies outside its videos.
                MessageBox.Show(FindForm(), "Show the scoreboard to play the videos on it.", "Videos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lnkConfigure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConfigureClicked?.Invoke(this, EventArgs.Empty);
        }

        private void m_oVideoPlayerController_PlaybackStarted(VideoPlayer.ExternalController sender)
        {
            UpdatePlayButton();
        }

        private void m_oVideoPlayerController_PlaybackEnded(VideoPlayer.ExternalController sender)
        {
            UpdatePlayButton();
        }

        private void UpdatePlayButton()
        {
            bool bIsPlaying = m_oVideoPlayerController != null && m_oVideoPlayerController.IsPlaying;
            btnPlay.Text = bIsPlaying ? "Stop" : "Play";
            // Enabled with a controller when it is playing (to stop) or when a video is selected
            // (to play).
            btnPlay.Enabled = m_oVideoPlayerController != null && (bIsPlaying || lstVideos.SelectedIndex >= 0);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iButtonWidth = 75;
            int iX = ClientSize.Width - iButtonWidth;
            // Example: a 300 by 150 client area puts the button at x 225 and makes the list 219 by
            // 130, leaving a 6-pixel gap; the minimums keep the sizes positive when the control is
            // very small.
            lstVideos.Size = new Size(Math.Max(iX - 6, 50), Math.Max(ClientSize.Height - 20, 20));
            btnPlay.SetBounds(iX, 20, iButtonWidth, 23);
            lnkConfigure.Location = new Point(ClientSize.Width - lnkConfigure.Width, ClientSize.Height - lnkConfigure.Height);
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the controller through the property unhooks its events, so a controller
            // that lives on does not call into this disposed control.
            if (disposing) { VideoPlayerController = null; }
            base.Dispose(disposing);
        }
    }
}
