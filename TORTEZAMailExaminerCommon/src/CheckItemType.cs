using System;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// The item types a scan looks at; ScanParams carries it in m_ObjScanObjectList, so it is
    /// Serializable as ScanParams is.
    /// </summary>
    [Serializable]
    public class CheckItemType
    {
    }
}
