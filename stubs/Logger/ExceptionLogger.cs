// Stand-in for the maker's logging library (Logger.ExceptionLogger), which cannot be had here.
// It keeps only the members the program and the library call and hands every record on to log4net.
using log4net;
using System;

namespace Logger
{
    /// <summary>
    /// Logs exceptions with the class and method they came from, through a log4net logger.
    /// </summary>
    public class ExceptionLogger
    {
        private ILog m_objLog;

        /// <summary>
        /// The name picks the log4net logger; an empty name uses this class's own logger.
        /// </summary>
        public ExceptionLogger(string p_strName)
        {
            m_objLog = string.IsNullOrEmpty(p_strName) ? LogManager.GetLogger(typeof(ExceptionLogger)) : LogManager.GetLogger(p_strName);
        }

        public void LogError(string p_strClassName, string p_strMethodName, Exception p_objException)
        {
            m_objLog.Error(p_strClassName + " ->" + p_strMethodName, p_objException);
        }
    }
}
