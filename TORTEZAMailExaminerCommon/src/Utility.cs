/*
 * Provides a printer-name lookup through a shared static logger, and declares the enums, a struct
 * and an export-result class that serve as plain values in this namespace. GetPrinterList builds a
 * fresh list on each call, so callers may change the returned list. None of the enums sets
 * explicit numbers, so each member's value is its position and the first member is the default.
 */
using System;
using Logger;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace TORTEZA.MailExaminerCommon
{
    public class Utility
    {
        /// <summary>
        /// Because it is static, one logger is created once for the type and shared by every
        /// instance and thread that calls GetPrinterList.
        /// </summary>
        public static ExceptionLogger m_objLogFile = new ExceptionLogger("");

        public List<String> GetPrinterList()
        {
            List<String> PrinterList = new List<String>();
            try
            { 
                var document = new PrintDocument();
                var value = document.PrinterSettings.PrinterName;

                // InstalledPrinters lists the printer names known to the print system, and each
                // one is copied in order into the result.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    PrinterList.Add(printer);
                }
            }
            catch(Exception ex)
            {
                // Any failure, including one while reading the default printer name, is logged,
                // and the names gathered so far are returned, possibly none, instead of throwing.
                m_objLogFile.LogError("Utility", "GetPrinterList", ex);
            }
            return PrinterList;
        }
    }

    public enum EncryptionMethods
    {
        OpenPGP,
        SMIME,
        SMIME_Encoded,
        None
    }

    public enum ScanType
    {
        QuickScan,
        AdvanceScan,
        DeepScan
    }
    public enum enum_hash
    {
        md5,
        SHA1,
        SHA256
    }
    public enum exportType
    {
        Mail,
        Contact,
        Calender,
        Task,
        StikyNote,
        Journal,
        All,
        Document,
        Chat,
        Call,
        SMS
    }

    public enum Mode
    {
        Object, ObjectAndEmlFile
    }
    public enum ObjectItemType
    {
        Mail, Attachment
    }

    public enum UserStatus
    {
        Active,
        Inactive,
        NotRagistered
    }
    /// <summary>
    /// Because this is a struct, assignment copies all four string references, and
    /// default(DeSerialiseParams) has every field null.
    /// </summary>
    public struct DeSerialiseParams
    {
        public String m_strDeserialiseFilePath;
        public String m_strSourcePath;
        public String m_strDestinationPath;
        public String m_strType;
    }
    public class WriterExportInfo
    {
        public UInt32 TotalExportCnt;
        public UInt32 FailedExpCnt;
        public UInt32 SuccessExpCnt;
        public String Status;
        public String Subject;
        public String ReaderID;
        public String SourceFileName;
        public String ChangedFilePath;
        public String EmlPath;
        public String ExportType;
        public String DestinationFolderPath;
        public bool ExportStatus;
        public String FolderPath;
        public ObjectItemType ObjItemType;
        public String MailUniqueId;
        public String ItemMD5;
        public Object ID;
        public List<String> KeywordList;
        public Boolean IsKeywordExport;
        public string ExportedKeyword;
        public int MarkAsPrivilageCount;
        /// <summary>
        /// Only five fields are set here; the counters start at 0, ExportStatus is false,
        /// ObjItemType is Mail and the other strings are null.
        /// </summary>
        public WriterExportInfo()
        {
            this.ID = null;
            this.KeywordList = null;
            this.IsKeywordExport = false;
            this.ExportedKeyword = null;
            this.MarkAsPrivilageCount = 0;
        }
    }
    
    public enum ExchangeVersion
    {

        /// <summary>
        /// DescriptionAttribute carries a short label for each member, which is read through
        /// reflection rather than from the enum value itself.
        /// </summary>
        [System.ComponentModel.Description("2000")]
        EXCHANGE2000,
        [System.ComponentModel.Description("2003")]
        EXCHANGE2003,
        [System.ComponentModel.Description("2007")]
        EXCHANGE2007,
        [System.ComponentModel.Description("2010")]
        EXCHANGE2010,
        [System.ComponentModel.Description("2013")]
        EXCHANGE2013,
        [System.ComponentModel.Description("2016")]
        EXCHANGE2016

    }
    public enum ServerType
    {
        GmailIMAP,
        GmailPOP3,
        YahooIMAP,
        YahooPOP3
    }
    public enum NodeType
    {
        VMFileNode, FileNode, Mailbox, Folder
    }

}
