using System;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// The item limit of a demo version; ScanParams carries it in demolimit, so it is
    /// Serializable as ScanParams is.
    /// </summary>
    [Serializable]
    public class ItemDownloadlimit
    {
    }
}
