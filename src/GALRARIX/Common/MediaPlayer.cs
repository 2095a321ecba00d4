using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>Plays one video file at a time on the area it fills, through the media renderer. MediaEnded tells when a
    /// file has played to its end (with LoopMedia it starts again instead of ending).</summary>
    public class MediaPlayer : UserControl
    {
        public delegate void MediaEndedEventHandler(MediaPlayer sender);
        public event MediaEndedEventHandler MediaEnded;

        private MediaRenderer m_oRenderer = new MediaRenderer();

        public MediaPlayer()
        {
            m_oRenderer.Dock = DockStyle.Fill;
            m_oRenderer.PlayStateChanged += m_oRenderer_PlayStateChanged;
            Controls.Add(m_oRenderer);
        }

        public bool LoopMedia { get; set; }

        ///<summary>The file to play; setting it stops what plays.</summary>
        public string URL
        {
            get { return m_oRenderer.URL; }
            set { m_oRenderer.URL = value; }
        }

        ///<summary>Seconds from the start of the file.</summary>
        public double Position
        {
            get { return m_oRenderer.CurrentPosition; }
            set { m_oRenderer.CurrentPosition = value; }
        }

        public void Play()
        {
            m_oRenderer.Play();
        }

        public void Stop()
        {
            m_oRenderer.Stop();
        }

        private void m_oRenderer_PlayStateChanged(MediaRenderer sender, MediaRenderer.PlayStateEnum NewState)
        {
            switch (NewState)
            {
                case MediaRenderer.PlayStateEnum.Ended:
                    if (LoopMedia)
                    {
                        Position = 0;
                        Play();
                    }
                    else
                    {
                        MediaEnded?.Invoke(this);
                    }
                    break;
            }
        }
    }
}
