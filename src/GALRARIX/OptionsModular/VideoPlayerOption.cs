namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The videos the scoreboard can play, in their order.
    /// </summary>
    public class VideoPlayerOption : BaseOptionObject
    {
        public class VideoFile : BaseOptionObject
        {
            public readonly FileOption File = new FileOption();
        }

        public class VideoFileList : BaseOptionList<VideoFile>
        {
        }

        public readonly VideoFileList Videos = new VideoFileList();
    }
}
