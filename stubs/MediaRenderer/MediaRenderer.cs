// STAND-IN: takes the place of the system's media renderer, the outside component that decodes a video file and
// draws its pictures, which this machine lacks. It decodes nothing: given a file it reports that playback started,
// counts the position up for PlayLength (the file is not read), then reports that the file ended. Meanwhile it
// draws a black area with the file's name and the position, where the video's pictures would be.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    public class MediaRenderer : Control
    {
        public enum PlayStateEnum
        {
            Stopped,
            Playing,
            Ended
        }

        public delegate void PlayStateChangedEventHandler(MediaRenderer sender, PlayStateEnum NewState);
        public event PlayStateChangedEventHandler PlayStateChanged;

        private const int TICK_MILLISECONDS = 100;

        private Timer m_oTimer = new Timer();
        private string m_sURL = "";
        private double m_dCurrentPosition;
        private PlayStateEnum m_lPlayState = PlayStateEnum.Stopped;

        public MediaRenderer()
        {
            PlayLength = TimeSpan.FromSeconds(5);
            BackColor = Color.Black;
            ForeColor = Color.Gray;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            m_oTimer.Interval = TICK_MILLISECONDS;
            m_oTimer.Tick += m_oTimer_Tick;
        }

        ///<summary>How long every file "plays" here, as the renderer reads no file.</summary>
        public TimeSpan PlayLength { get; set; }

        ///<summary>Opening a file stops what plays and goes back to its start.</summary>
        public string URL
        {
            get { return m_sURL; }
            set
            {
                Stop();
                m_sURL = value ?? "";
                m_dCurrentPosition = 0;
                Invalidate();
            }
        }

        ///<summary>Seconds from the file's start.</summary>
        public double CurrentPosition
        {
            get { return m_dCurrentPosition; }
            set
            {
                m_dCurrentPosition = value;
                Invalidate();
            }
        }

        public void Play()
        {
            if (m_sURL.Length == 0) { return; }
            if (m_dCurrentPosition >= PlayLength.TotalSeconds) { m_dCurrentPosition = 0; }
            m_oTimer.Start();
            SetPlayState(PlayStateEnum.Playing);
        }

        public void Stop()
        {
            if (m_lPlayState != PlayStateEnum.Playing) { return; }
            m_oTimer.Stop();
            SetPlayState(PlayStateEnum.Stopped);
        }

        private void m_oTimer_Tick(object sender, EventArgs e)
        {
            m_dCurrentPosition += TICK_MILLISECONDS / 1000.0;
            Invalidate();
            if (m_dCurrentPosition >= PlayLength.TotalSeconds)
            {
                m_oTimer.Stop();
                SetPlayState(PlayStateEnum.Ended);
            }
        }

        private void SetPlayState(PlayStateEnum NewState)
        {
            m_lPlayState = NewState;
            PlayStateChanged?.Invoke(this, NewState);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_sURL.Length == 0) { return; }
            TextRenderer.DrawText(e.Graphics, Path.GetFileName(m_sURL) + "  " + TimeSpan.FromSeconds(Math.Floor(m_dCurrentPosition)).ToString(@"m\:ss"),
                Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { m_oTimer.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
