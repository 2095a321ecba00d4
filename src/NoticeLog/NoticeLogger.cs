/*
 * Keeps a capped, in-memory list of timestamped notices and can also write each one to a log file.
 * AddNotice drops everything until Options is set, filters by the options' log level, and stamps
 * the text once. It then appends that text to the list, trims the oldest entries past the limit,
 * writes it to the file when enabled, and raises NoticesChanged. Failures while writing the file
 * are recorded as extra list notices rather than thrown. GetNoticesForDisplay reads the list back
 * newest first.
 */
using GALRARIX.OptionsModular;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NoticeLog
{
    public class NoticeLogger
    {
        public enum NoticeLevelEnum
        {
            Error,
            Warning
        }

        public delegate void NoticesChangedEventHandler( NoticeLogger sender );
        public event NoticesChangedEventHandler NoticesChanged;

        private string m_sLogFilePath;
        /// <summary>
        /// Maximum number of notices kept in the list; the parameterless constructor sets it to
        /// 100.
        /// </summary>
        private long m_lNoticeLimit;

        /// <summary>
        /// Ordered oldest first, so index 0 is always the next entry to be trimmed.
        /// </summary>
        private List<string> m_oNotices;

        private NoticeLoggerOption m_oOptions;

        /// <summary>
        /// 1024 * 1024 = 1,048,576 bytes, compared with the file's current length before each
        /// write.
        /// </summary>
        private const long LOG_FILE_SIZE_LIMIT = 1024 * 1024;

        public NoticeLogger()
            : this( 100 )
        { }

        public NoticeLogger( long TheNoticeLimit )
            : this( TheNoticeLimit, null )
        { }

        /// <summary>
        /// Options is not set here, so AddNotice ignores every notice until it is assigned; a null
        /// or empty log file path turns off file logging.
        /// </summary>
        public NoticeLogger( long TheNoticeLimit, string TheLogFilePath )
        {
            m_oNotices = new List<string>();

            m_lNoticeLimit = TheNoticeLimit;
            m_sLogFilePath = TheLogFilePath;
        }

        public static string CreateLogFilePath()
        {
            return CreateLogFilePath( "notices.log" );
        }

        /// <summary>
        /// Joins the current user's application data directory and the file name with the platform
        /// separator. Any exception while reading that directory yields null, which
        /// AddNoticeToLogFile treats as no log file.
        /// </summary>
        public static string CreateLogFilePath( string TheFileName )
        {
            string sAppDataDirectory;

            try
            {
                sAppDataDirectory = GALRARIX.Scoreboard.My.MyProject.Computer.FileSystem.SpecialDirectories.CurrentUserApplicationData;
            }
            catch ( Exception )
            {
                return null;
            }

            return sAppDataDirectory
                + Path.DirectorySeparatorChar
                + TheFileName;
        }

        public NoticeLoggerOption Options
        {
            set
            {
                m_oOptions = value;
            }
            get
            {
                return m_oOptions;
            }
        }

        public string LogFilePath
        {
            set
            {
                m_sLogFilePath = value;
            }
            get
            {
                return m_sLogFilePath;
            }
        }

        public long NoticeLimit
        {
            set
            {
                // Lowering the limit trims the oldest notices at once, and the event fires only
                // when something was actually removed; raising the limit never fires it.
                m_lNoticeLimit = value;
                if (RemoveExcessNotices())
                {
                    NoticesChanged?.Invoke( this );
                }
            }
            get
            {
                return m_lNoticeLimit;
            }
        }

        public void AddNotice( string TheNotice )
        {
            AddNotice(TheNotice, NoticeLevelEnum.Error );
        }

        public void AddNotice( string TheNotice, NoticeLevelEnum NoticeLevel )
        {
        // // // // // // // // // // // // // // // // // //
        //  Routine header:
        //      Adds a new notice to notice list.
        //      Also adds notice to log file if enabled.

            if ( m_oOptions == null )
            {
                return;
            }

            // Only the Errors level filters anything, dropping warnings; every other level lets
            // both warnings and errors through.
            switch ( m_oOptions.LogLevel.Value )
            {
                case NoticeLoggerOption.LogLevelEnum.Errors:
                    if ( NoticeLevel == NoticeLevelEnum.Warning )
                    {
                        return;
                    }
                    break;
            }

            // The timestamp is built once, so the list entry and the file line carry identical
            // text.
            string sNewNotice = BuildNoticeText( TheNotice );

            AddNoticeToList( sNewNotice );
            AddNoticeToLogFile( sNewNotice );

            // Raised even if the file write failed, because that failure was added to the list and
            // the display needs refreshing.
            NoticesChanged?.Invoke( this );
        }

        /// <summary>
        /// Records the logger's own file errors in the list only. It skips the level filter and the
        /// file, so a failing file cannot trigger another write attempt, and it raises no event of
        /// its own.
        /// </summary>
        private void BuildAndAddNoticeToList( string TheNotice )
        {
            AddNoticeToList( BuildNoticeText( TheNotice ) );
        }

        private string BuildNoticeText( string TheNotice )
        {
        // // // // // // // // // // // // // // // // // //
        //  Routine header:
        //      Adds a timestamp to the passed in notice.
        //      Used for both notice list & log file.

            return DateAndTime.Now.ToString()
                + " - "
                + TheNotice;
        }

        private void AddNoticeToList( string TheNotice )
        {
        // // // // // // // // // // // // // // // // // //
        //  Routine header:
        //      Adds a notice to the end of the notice list.
        //      Trims notice list if exceeds limit.

            m_oNotices.Add( TheNotice );

            RemoveExcessNotices();
        }

        private void AddNoticeToLogFile( string TheNotice )
        {
            bool bAppend = true;

            if ( string.IsNullOrEmpty( m_sLogFilePath ) )
            {
                return;
            }

            if ( m_oOptions == null )
            {
                return;
            }

            if ( !m_oOptions.LogNoticesToFile.Value )
            {
                return;
            }

            string sTheLogDirectory;

            try
            {
                // A malformed path throws here, and the failure becomes a list notice instead of
                // an exception.
                sTheLogDirectory = Path.GetDirectoryName( m_sLogFilePath );
            }
            catch ( Exception ex )
            {
                BuildAndAddNoticeToList( "Notice Logger: Unable to determine directory for log file path \"" + m_sLogFilePath + "\": " + ex.Message );
                return;
            }

            try
            {
                if ( !GALRARIX.Scoreboard.My.MyProject.Computer.FileSystem.DirectoryExists( sTheLogDirectory ) )
                {
                    Directory.CreateDirectory( sTheLogDirectory );
                }
            }
            catch ( Exception ex )
            {
                BuildAndAddNoticeToList( "Notice Logger: Unable to create directory for log file path \"" + m_sLogFilePath + "\": " + ex.Message );
                return;
            }

            try
            {
                if ( GALRARIX.Scoreboard.My.MyProject.Computer.FileSystem.FileExists( m_sLogFilePath ) )
                {
                    FileInfo oLogFileInfo = GALRARIX.Scoreboard.My.MyProject.Computer.FileSystem.GetFileInfo( m_sLogFilePath );
                    // The test is strictly greater, so a file of exactly 1,048,576 bytes is still
                    // appended to once more.
                    if ( oLogFileInfo.Length > LOG_FILE_SIZE_LIMIT )
                    {
                        // Once the file is over the limit, the whole file is replaced with this
                        // one notice, so the log restarts rather than growing.
                        bAppend = false;
                    }
                }
            }
            catch ( Exception ex )
            {
                BuildAndAddNoticeToList( "Notice Logger: Unable to determine size of log file \"" + m_sLogFilePath + "\": " + ex.Message );
                return;
            }

            // Each notice ends with CR LF, giving one line per notice in the file.
            string sLine = TheNotice + "\r\n";

            try
            {
                // ASCII encoding writes any non-ASCII character in the notice as '?'.
                GALRARIX.Scoreboard.My.MyProject.Computer.FileSystem.WriteAllText( m_sLogFilePath, sLine, bAppend, new System.Text.ASCIIEncoding() );
            }
            catch ( Exception ex )
            {
                BuildAndAddNoticeToList( "Notice Logger: Unable to write notice to \"" + m_sLogFilePath + "\": " + ex.Message );
            }
        }

        private bool RemoveExcessNotices()
        {
        // // // // // // // // // // // // // // // // // //
        //  Routine header:
        //      Removes excess notices from list.
        //      Returns true if 1 or more notices removed.

            if ( m_oNotices.Count > m_lNoticeLimit )
            {
                // For example, with 105 notices and a limit of 100, RemoveRange(0, 5) drops the
                // five oldest. The checked cast throws OverflowException if the difference does
                // not fit in an int.
                m_oNotices.RemoveRange( 0, checked( (int)( m_oNotices.Count - m_lNoticeLimit ) ) );

                return true;
            }

            return false;
        }

        public string GetNoticesForDisplay()
        {
            // Newest notice first, with a blank line between entries.
            return GetNoticesAsString( false, "\r\n\r\n" );
        }

        private string GetNoticesAsString( bool Ascending, string Delimiter )
        {
        // // // // // // // // // // // // // // // // // //
        //  Routine header:
        //      Puts notice(s) into single string for display.
        //      List is reversed if descending order.

            List<string> TheNoticesList = new List<string>( m_oNotices );

            if ( !Ascending )
            {
                TheNoticesList.Reverse();
            }

            return String.Join( Delimiter, TheNoticesList.ToArray() );
        }
    }
}
