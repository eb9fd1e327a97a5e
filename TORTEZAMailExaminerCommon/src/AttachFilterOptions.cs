/*
 * Holds attachment filtering settings as three plain properties with no logic between them, so
 * callers decide how ExcludeAll, ExcludeSpecific and ExtToExclude combine. The class is marked
 * serializable, so its private fields are what gets stored. After construction both flags are
 * false and the extension text is an empty string, not null.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class AttachFilterOptions
    {
        private bool m_bExcludeAll;
        private bool m_bExcludeSpecific;
        private string m_strExtToExclude;
        public bool ExcludeAll
        {
            get
            {
                return m_bExcludeAll;
            }
            set
            {
                m_bExcludeAll = value;
            }
        }
        public bool ExcludeSpecific
        {
            get
            {
                return m_bExcludeSpecific;
            }
            set
            {
                m_bExcludeSpecific = value;
            }
        }
        public string ExtToExclude
        {
            get
            {
                return m_strExtToExclude;
            }
            set
            {
                m_strExtToExclude = value;
            }
        }
        public AttachFilterOptions()
        {
            m_strExtToExclude = null;
            m_bExcludeAll = false;
            m_bExcludeSpecific = false;
            m_strExtToExclude = String.Empty;
        }
    }


}
