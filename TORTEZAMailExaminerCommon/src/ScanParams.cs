/*
 * Bundles the settings for one scan run into public serializable fields. All three constructors
 * first apply the same defaults. The two overloads then copy their arguments over them, so
 * m_objMode ends as the argument rather than Mode.Object. The four-argument overload leaves
 * m_objGetParams null; only the five-argument one fills it.
 */
using System;
using System.Collections.Generic;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class ScanParams
    {
        public ScanType m_objScanType;
        public int m_iNumOfThreadsInPool;
        public Mode m_objMode;
        public CheckItemType m_ObjScanObjectList;
        public GetParams m_objGetParams;
        /// <summary>
        /// No constructor assigns m_bSkipSystemFolders, so it starts false.
        /// </summary>
        public bool m_bSkipSystemFolders;
        public bool m_IsOutlookProfile;
        public bool m_blIsDemoVersion;
        /// <summary>
        /// Set to None explicitly because None is the last member; a field left at its default
        /// would read as CreationDateTime instead.
        /// </summary>
        public DateFilterType m_objDateFilterType;
        public List<string> IncludeFileTypes;
        public List<string> ExcludeFileTypes;
        /// <summary>
        /// This is the only flag that every constructor sets to true.
        /// </summary>
        public bool m_bMaintainFolderHiearchy;
        public ItemDownloadlimit demolimit;
        /// <summary>
        /// Likewise set to NONE explicitly, because the zero value of DateTimeFilterMode is
        /// DATETIME.
        /// </summary>
        public DateTimeFilterMode DateTimeFilterMode;

        /// <summary>
        /// Leaves m_objScanType at QuickScan, the zero member, and m_iNumOfThreadsInPool at 0.
        /// </summary>
        public ScanParams()
        {
            m_objMode = Mode.Object;
            m_objGetParams = null;
            m_IsOutlookProfile = false;
            m_blIsDemoVersion = false;
            m_objDateFilterType = DateFilterType.None;
            IncludeFileTypes = null;
            ExcludeFileTypes = null;
            m_bMaintainFolderHiearchy = true;
            demolimit = null;
            DateTimeFilterMode = TORTEZA.MailExaminerCommon.DateTimeFilterMode.NONE;
        }
        public ScanParams(ScanType p_objScanType, int p_iNumOfThreadsInPool, Mode p_objMode,
                           CheckItemType p_ObjScanObjectList, GetParams p_objGetParams)
        {
            m_objMode = Mode.Object;
            m_objGetParams = null;
            m_IsOutlookProfile = false;
            m_blIsDemoVersion = false;
            m_objDateFilterType = DateFilterType.None;
            IncludeFileTypes = null;
            ExcludeFileTypes = null;
            m_bMaintainFolderHiearchy = true;
            demolimit = null;
            DateTimeFilterMode = TORTEZA.MailExaminerCommon.DateTimeFilterMode.NONE;

            m_iNumOfThreadsInPool = p_iNumOfThreadsInPool;
            m_objScanType = p_objScanType;
            m_objMode = p_objMode;
            m_ObjScanObjectList = p_ObjScanObjectList;
            m_objGetParams = p_objGetParams;
        }
        public ScanParams(ScanType p_objScanType, int p_iNumOfThreadsInPool,
                         Mode p_objMode, CheckItemType p_ObjScanObjectList)
        {
            m_objMode = Mode.Object;
            m_objGetParams = null;
            m_IsOutlookProfile = false;
            m_blIsDemoVersion = false;
            m_objDateFilterType = DateFilterType.None;
            IncludeFileTypes = null;
            ExcludeFileTypes = null;
            m_bMaintainFolderHiearchy = true;
            demolimit = null;
            DateTimeFilterMode = TORTEZA.MailExaminerCommon.DateTimeFilterMode.NONE;

            m_iNumOfThreadsInPool = p_iNumOfThreadsInPool;
            m_objScanType = p_objScanType;
            m_objMode = p_objMode;
            m_ObjScanObjectList = p_ObjScanObjectList;

        }

    }
    /// <summary>
    /// Members are numbered by position, so inserting one before None changes the stored numbers of
    /// the members after it.
    /// </summary>
    public enum DateFilterType
    {
        CreationDateTime,
        ModificationDateTime,
        None
    }
    public enum DateTimeFilterMode
    {
        DATETIME,
        DATE,
        NONE
    }
}
