/*
 * Formats each message as a timestamped, typed line and writes it to a log file or to an in-memory
 * string, optionally echoing it to the console. Both the instance Logging method and the static
 * ConsoleLogging method build the line through MakeLogMessage. The constructor chosen decides the
 * destination. Without a file name, mLogFileName stays null and lines collect in mLogCache, which
 * GetMemoryLog returns.
 */
using System;
using System.IO;
using System.Text;

namespace SolarPowerManager.Base
{
    /// <summary>
    /// ログファイル出力クラス
    /// </summary>
    public class ClassLogFile
    {
        /// <summary>
        /// LOGファイル名
        /// </summary>
        private string mLogFileName;
        /// <summary>
        /// コンソールログ出力するかどうか
        /// </summary>
        private bool mOutputConsole;
        /// <summary>
        /// メモリログ
        /// </summary>
        public string mLogCache = "";

        /// <summary>
        /// ログクラスの初期化
        /// </summary>
        /// <param name="aLogFileName">ログファイル名</param>
        /// <param name="aOutputConsole">コンソール出力フラグ</param>
        public ClassLogFile(string aLogFileName, bool aOutputConsole)
        {
            this.mLogFileName = aLogFileName;
            this.mOutputConsole = aOutputConsole;
        }

        /// <summary>
        /// Leaves mLogFileName null, so Logging appends to mLogCache instead of a file.
        /// </summary>
        public ClassLogFile(bool aOutputConsole)
        {
            mOutputConsole = aOutputConsole;
        }

        /// <summary>
        ///  ログクラスのデストラクタ
        /// </summary>
        ~ClassLogFile()
        {

        }

        /// <summary>
        /// ログメッセージを作る
        /// </summary>
        private static string MakeLogMessage(string aMessage, LogType aType)
        {
            string result = "";
            DateTime lDateTime = DateTime.Now;
            String lLogTypeStr = "";
            // A value outside the four named members leaves the label empty, giving "timestamp: :
            // message".
            switch (aType)
            {
                case LogType.Infomation:
                    lLogTypeStr = "Info";
                    break;
                case LogType.Warning:
                    lLogTypeStr = "Warning";
                    break;
                case LogType.Error:
                    lLogTypeStr = "Error";
                    break;
                case LogType.Success:
                    lLogTypeStr = "Success";
                    break;
            }
            // For example, a Warning with "disk low" becomes the local time in yyyy/MM/dd HH:mm:ss
            // form, then ": Warning: disk low".
            result = lDateTime.ToString("yyyy/MM/dd HH:mm:ss") + ": " + lLogTypeStr + ": " + aMessage;
            return result;
        }

        /// <summary>
        /// Log出力
        /// </summary>
        /// <param name="aMessage">ログメッセージ</param>
        public bool Logging(String aMessage, LogType aType)
        {
            string lLogMessage = MakeLogMessage(aMessage, aType);

            // Any exception, such as the file failing to open, returns false. Because the file
            // write comes first in the same try, a file failure also skips the console echo.
            try
            {
                if (mLogFileName != null)
                {
                    // Opens in append mode and creates the file if it is absent. A new writer per
                    // call means the file is opened and released for every message.
                    var lSW = new StreamWriter(mLogFileName, true, Encoding.Default);
                    lSW.WriteLine(lLogMessage);
                    lSW.Dispose();
                    lSW.Close();
                    lSW = null;
                }
                else
                {
                    // Each entry ends with CRLF. The cache grows with every message for the life
                    // of the object.
                    mLogCache = mLogCache + lLogMessage + "\r\n";
                }
                if (mOutputConsole == true)
                {
                    System.Console.WriteLine(lLogMessage);
                }
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Needs no instance and writes only to the console.
        /// </summary>
        public static bool ConsoleLogging(String aMessage, LogType aType)
        {
            string lLogMessage = MakeLogMessage(aMessage, aType);
            try
            {
                System.Console.WriteLine(lLogMessage);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public string GetMemoryLog()
        {
            return mLogCache;
        }


        public enum LogType
        {
            Success = 0,
            Infomation = 1,
            Warning = 2,
            Error = 3
        }
    }

}
