/*
 * Exception that carries an optional numeric code and a log severity for whoever catches it; each
 * constructor sets at most one of the two.
 */
using System;

namespace SolarPowerManager.Base
{
    public class ClassException : Exception
    {
        private int mCode;

        /// <summary>
        /// Stays Error unless the constructor taking a LogType overrides it.
        /// </summary>
        private ClassLogFile.LogType mLogType = ClassLogFile.LogType.Error;

        public int Code
        {
            get
            {
                return mCode;
            }
            set
            {
                mCode = value;
            }
        }

        public ClassLogFile.LogType LogType
        {
            get
            {
                return mLogType;
            }
            set
            {
                mLogType = value;
            }
        }

        public ClassException(string aMessage)
            : base(aMessage)
        {
        }

        public ClassException(string aMessage, ClassLogFile.LogType aLogType)
            : base(aMessage)
        {
            mLogType = aLogType;
        }

        public ClassException(string aMessage, int aCode)
            : base(aMessage)
        {
            mCode = aCode;
        }
    }
}
