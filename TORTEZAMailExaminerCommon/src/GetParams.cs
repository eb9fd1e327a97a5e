using System;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Base of the parameter sets for reading items from a source; ScanParams carries one in
    /// m_objGetParams. Serializable, as the derived CloudGetParams is.
    /// </summary>
    [Serializable]
    public class GetParams
    {
        public GetParams()
        {
        }
    }
}
