/*
 * Carries the export settings a worker thread needs as one object: output format,
 * naming-convention text and its index, and destination folder. The constructor copies each
 * argument into the matching public field.
 */
using RalvoVik.Classes;
using RalvoVik.Presenter;
using RalvoVik.UI_Class_Library;

namespace RalvoVik.Classes
{
    /// <summary>
    /// Class holding the parameters for the worker thread
    /// </summary>
    public class ThreadParams
    {
        public OperationParam.ExportAs m_ExportAs;

        public string m_strNamingConvention;

        public string m_strDestFoldPath;

        public int m_ConventionIndx;

        /// <summary>
        /// Constructor To Initialize the Thread Parameters
        /// </summary>
        public ThreadParams(string p_NamingConvention,
                           
                            string p_DestFolder,
                            OperationParam.ExportAs p_ExportAs,
                            int  p_ConventionIndx
                            )
        {
            // Nothing is checked here; null strings or any index value are stored exactly as
            // passed.
            m_ConventionIndx = p_ConventionIndx;

            m_ExportAs = p_ExportAs;
            m_strNamingConvention = p_NamingConvention;
            m_strDestFoldPath = p_DestFolder;



        }



    }
}
