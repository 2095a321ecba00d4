namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Settings of the notice log (NoticeLog.NoticeLogger): which notices it keeps and whether it
    /// also writes them to its log file.
    /// </summary>
    public class NoticeLoggerOption : BaseOptionObject
    {
        public enum LogLevelEnum
        {
            Errors,
            ErrorsAndWarnings
        }

        public readonly EnumOption<LogLevelEnum> LogLevel = new EnumOption<LogLevelEnum>(LogLevelEnum.ErrorsAndWarnings);
        public readonly BooleanOption LogNoticesToFile = new BooleanOption(false);

        public NoticeLoggerOption() : base()
        {
        }
    }
}
