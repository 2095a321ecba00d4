using System.Collections.Generic;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common.VideoPlayer
{
    ///<summary>Plays the queue of videos of the options on the one media player registered with it (the display screen shown last
    /// registers its own). PlaybackStarted comes before the first video starts, so a screen can switch to its video panel, and
    /// PlaybackEnded once the last one has ended, playback is stopped, or the player goes away.</summary>
    public class ExternalController
    {
        public delegate void PlaybackStartedEventHandler(ExternalController sender);
        public event PlaybackStartedEventHandler PlaybackStarted;
        public delegate void PlaybackEndedEventHandler(ExternalController sender);
        public event PlaybackEndedEventHandler PlaybackEnded;

        private MediaPlayer m_oMediaPlayer;
        private Queue<string> m_oQueue = new Queue<string>();
        private bool m_bIsPlaying;

        public VideoPlayerOption Options { get; set; }

        public MediaPlayer MediaPlayer
        {
            get { return m_oMediaPlayer; }
            set
            {
                if (value == m_oMediaPlayer) { return; }
                if (m_oMediaPlayer != null)
                {
                    m_oMediaPlayer.MediaEnded -= m_oMediaPlayer_MediaEnded;
                    // Playback does not move to the new player: it ends with the player it began on.
                    Stop();
                }
                m_oMediaPlayer = value;
                if (m_oMediaPlayer != null) { m_oMediaPlayer.MediaEnded += m_oMediaPlayer_MediaEnded; }
            }
        }

        public bool IsPlaying
        {
            get { return m_bIsPlaying; }
        }

        ///<summary>Plays the options' videos from the one at StartIndex to the last. False when there is no player or no video to play.</summary>
        public bool Play(int StartIndex)
        {
            if (m_oMediaPlayer == null || Options == null || StartIndex < 0 || StartIndex >= Options.Videos.Count) { return false; }
            Stop();
            for (int i = StartIndex; i < Options.Videos.Count; i++)
            {
                m_oQueue.Enqueue(Options.Videos[i].File.Value);
            }
            m_bIsPlaying = true;
            PlaybackStarted?.Invoke(this);
            PlayNext();
            return true;
        }

        public void Stop()
        {
            if (!m_bIsPlaying) { return; }
            m_oQueue.Clear();
            m_oMediaPlayer.Stop();
            EndPlayback();
        }

        private void PlayNext()
        {
            m_oMediaPlayer.URL = m_oQueue.Dequeue();
            m_oMediaPlayer.Play();
        }

        private void m_oMediaPlayer_MediaEnded(MediaPlayer sender)
        {
            if (!m_bIsPlaying) { return; }
            if (m_oQueue.Count > 0)
            {
                PlayNext();
            }
            else
            {
                EndPlayback();
            }
        }

        private void EndPlayback()
        {
            m_bIsPlaying = false;
            PlaybackEnded?.Invoke(this);
        }
    }
}
