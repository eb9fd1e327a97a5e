/*
 * Holds paths and a reader type for one scan as get/set properties over private fields, with no
 * checks. Every field starts null: the constructor sets the two path strings explicitly and leaves
 * the list and the reader type at their defaults.
 */
using System.Collections;

namespace TORTEZA.MailExaminerCommon
{
    public class ReaderScanParam
    {
        private string m_strFilePath;
        private string m_strDeSerializeFilePath;
        private string m_strReaderType;
        private ArrayList m_ExtraPath;

        /// <summary>
        /// The getter returns the stored ArrayList itself, so items added through it change this
        /// object's list, and reading it before it is assigned yields null.
        /// </summary>
        public System.Collections.ArrayList EXTRA_FILE_PATH
        {
            get
            {
                return m_ExtraPath;
            }
            set
            {
                m_ExtraPath = value;
            }

        }
        public string FILE_PATH
        {
            get
            {
                return m_strFilePath;
            }
            set
            {
                m_strFilePath = value;
            }
        }
        public string DESERIALIZE_FILE_PATH
        {
            get
            {
                return m_strDeSerializeFilePath;
            }
            set
            {
                m_strDeSerializeFilePath = value;
            }
        }

        public string READER_TYPE
        {
            get
            {
                return m_strReaderType;
            }
            set
            {
                m_strReaderType = value;
            }
        }

        public ReaderScanParam()
        {
            this.m_strFilePath = null;
            this.m_strDeSerializeFilePath = null;
        }
    }
}
