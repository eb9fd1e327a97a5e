/*
 * Plain data carriers that pass settings and status between parts of the program: get and download
 * options, create options for local and cloud sources, licence and registered-user records,
 * custodian details and completion notices. Apart from Common_Message.GetEnumDescription they hold
 * no logic, and each constructor only assigns fields. The create options form one inheritance
 * chain, CreateParam to CreateCloudParams to O365CreateParams, with EDBCreateParam and
 * NSFCreateParam as siblings, so base fields are filled through the base constructors before a
 * subclass adds its own. A field a constructor does not set keeps either the default written there
 * or the language default of null, 0 or false.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Extends GetParams with header-only, date-range, timed throttle and server-delete options;
    /// its constructor runs the GetParams constructor first, then sets these fields to off, empty
    /// or null.
    /// </summary>
    [Serializable]
    public class CloudGetParams : GetParams
    {
        public bool DownloadOnlyHeaders;
        /// <summary>
        /// The date bounds are held as raw strings and start as empty strings rather than null, so
        /// a test for an unset bound has to accept empty as well as null.
        /// </summary>
        public string FromFilterDate;
        public string ToFilterDate;
        public bool IsUseTimeSloatThrottleList;
        /// <summary>
        /// Stays null after construction, and IsUseTimeSloatThrottleList can be set to true on its
        /// own, so a reader that relies on the flag also has to check this array for null.
        /// </summary>
        public ThrottleOptions[] ThrottleValueList;
        public bool IsDeleteTheServerMails;
        public CloudGetParams()
            : base()
        {
            DownloadOnlyHeaders = false;
            FromFilterDate = String.Empty;
            ToFilterDate = String.Empty;
            IsUseTimeSloatThrottleList = false;
            ThrottleValueList = null;
            IsDeleteTheServerMails = false;
        }
    }

    /// <summary>
    /// Every scalar here, counts and dates included, is a string that starts as null; only
    /// RegUserList is created up front as an empty list, so entries can be added without a null
    /// check.
    /// </summary>
    [Serializable]
    public class CloudLicenceParam
    {
        public string OrderNo;
        public string CustomerID;
        public string CustomerName;
        public string CustomerCity;
        public string CustomerCountry;
        public string CustomerDomain;
        public string CustomerOrgnization;
        public string CustomerEmailID;
        public string NumberOfLic;
        public string LicID;
        public string LicStartDate;
        public string LicEndDate;
        public string LicStatus;
        public string NumberOfusedLic;
        public string CustomerContactno;
        public string ProductName;
        public string OrderLink;
        public string ProductUpdateUrl;
        public List<Registereduserparam> RegUserList;
        public CloudLicenceParam()
        {
            OrderNo = null;
            CustomerID = null;
            CustomerName = null;
            CustomerCity = null;
            CustomerCountry = null;
            CustomerDomain = null;
            CustomerOrgnization = null;
            CustomerEmailID = null;
            NumberOfLic = null;
            LicID = null;
            LicStartDate = null;
            LicEndDate = null;
            LicStatus = null;
            NumberOfusedLic = null;
            CustomerContactno = null;
            ProductName = null;
            OrderLink = null;
            ProductUpdateUrl = null;
            RegUserList = new List<Registereduserparam>();
        }
    }

    /// <summary>
    /// The five Reg_ strings start as null, while UserStatus is not touched by the constructor and
    /// keeps its type's default value.
    /// </summary>
    [Serializable]
    public class Registereduserparam
    {
        public string Reg_EmailID;
        public string Reg_StartDate;
        public string Reg_ReplaceDate;
        public string Reg_Status;
        public string Reg_ReplaceID;
        public UserStatus UserStatus;
        public Registereduserparam()
        {
            Reg_EmailID = null;
            Reg_StartDate = null;
            Reg_ReplaceDate = null;
            Reg_Status = null;
            Reg_ReplaceID = null;
        }
    }

    /// <summary>
    /// Pairs a folder identifier of any type with an item count; the uint count cannot go negative,
    /// and the constructor sets neither field.
    /// </summary>
    public class ClsFolderCompletion
    {
        public object m_objFolderID;
        public uint m_uiFolderItemsCnt;
        public ClsFolderCompletion()
        {
        }
    }

    /// <summary>
    /// The constructor sets nothing, so UserName starts null and ErrorCode starts at 0.
    /// </summary>
    public class ClsMailboxCompletion
    {
        public string UserName;
        public int ErrorCode;
        public ClsMailboxCompletion()
        {
        }
    }

    public class ClsStopProcessParams
    {
        public string UserName;
        public ClsStopProcessParams()
        {
        }
    }

    public class Common_Message
    {
        /// <summary>
        /// Same lookup as AllEnums.GetEnumDescription: the value's name finds its field, and that
        /// field's DescriptionAttribute text is returned, falling back to the name.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            // Reached when the value names no single member, for example a [Flags] combination
            // whose ToString() is "A, B", or an undefined number such as (MyEnum)7 whose
            // ToString() is "7"; that text is returned unchanged.
            if (fi == null)
                return value.ToString();
            System.ComponentModel.DescriptionAttribute[] attributes = (System.ComponentModel.DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }
    }

    /// <summary>
    /// Adds connection, credential, thread-count and chunk fields to CreateParam; each constructor
    /// first calls CreateParam() and then resets the same set of fields to empty or zero before
    /// copying in its own arguments, so any field an overload does not take keeps those defaults.
    /// </summary>
    [Serializable]
    public class CreateCloudParams : CreateParam
    {
        public string Password;
        public string HostName;
        /// <summary>
        /// Only the constructors that take a port argument set this; in the others it stays 0.
        /// </summary>
        public int PortNumber;
        public string ConsumerKey;
        public string ConsumerSecretKey;
        public int PauseReadingCount;
        public int ResumeReadingCount;
        public int UserThreadCount;
        /// <summary>
        /// Like MailbxNmOrImpersontedMailID, ServerNameOrIP, UseImpersonation, Domain, TokenPath
        /// and SamAccountName, this is set by no constructor and keeps the language default until
        /// assigned directly.
        /// </summary>
        public ExchangeVersion ExchangeVersion;
        public string MailbxNmOrImpersontedMailID;
        public string ServerNameOrIP;
        public bool UseImpersonation;
        public string Domain;
        public string TokenPath;
        public string SamAccountName;
        /// <summary>
        /// Constructors leave FileData null and ChunkIndex, OffsetFrom and OffsetTo at 0; only
        /// direct field assignment gives them values.
        /// </summary>
        public byte[] FileData;
        public int ChunkIndex;
        public long OffsetFrom;
        public long OffsetTo;
        public string UniqueDocId;
        public CreateCloudParams()
            : base()
        {
            Password = string.Empty;
            HostName = string.Empty;
            ConsumerKey = string.Empty;
            ConsumerSecretKey = string.Empty;
            PauseReadingCount = 0;
            ResumeReadingCount = 0;
            UserThreadCount = 0;
            FileData = null;
            ChunkIndex = 0;
            OffsetFrom = 0;
            OffsetTo = 0;
            UniqueDocId = null;
        }

        /// <summary>
        /// Example: with arguments p, h and 993 the result has Password p, HostName h, PortNumber
        /// 993, empty ConsumerKey and ConsumerSecretKey, and all counts and offsets at 0.
        /// </summary>
        public CreateCloudParams(string p_Password, string p_HostName, int p_PortNumber)
            : base()
        {
            Password = string.Empty;
            HostName = string.Empty;
            ConsumerKey = string.Empty;
            ConsumerSecretKey = string.Empty;
            PauseReadingCount = 0;
            ResumeReadingCount = 0;
            UserThreadCount = 0;
            FileData = null;
            ChunkIndex = 0;
            OffsetFrom = 0;
            OffsetTo = 0;
            UniqueDocId = null;
            // The arguments are copied after the resets, so they replace the empty defaults
            // written just above; reversing the order would wipe them out.
            Password = p_Password;
            HostName = p_HostName;
            PortNumber = p_PortNumber;
        }

        /// <summary>
        /// Same as the three-argument overload plus ConsumerKey and ConsumerSecretKey; every other
        /// field gets the defaults above.
        /// </summary>
        public CreateCloudParams(string p_Password, string p_HostName, int p_PortNumber, string p_ConsumerKey, string p_ConsumerSecretKey)
            : base()
        {
            Password = string.Empty;
            HostName = string.Empty;
            ConsumerKey = string.Empty;
            ConsumerSecretKey = string.Empty;
            PauseReadingCount = 0;
            ResumeReadingCount = 0;
            UserThreadCount = 0;
            FileData = null;
            ChunkIndex = 0;
            OffsetFrom = 0;
            OffsetTo = 0;
            UniqueDocId = null;
            Password = p_Password;
            HostName = p_HostName;
            PortNumber = p_PortNumber;
            ConsumerKey = p_ConsumerKey;
            ConsumerSecretKey = p_ConsumerSecretKey;
        }

        /// <summary>
        /// Sets only the three counts; Password, HostName, ConsumerKey and ConsumerSecretKey stay
        /// empty strings and PortNumber stays 0.
        /// </summary>
        public CreateCloudParams(int p_PauseReadingCount, int p_ResumeReadingCount, int p_UserThreadCount)
            : base()
        {
            Password = string.Empty;
            HostName = string.Empty;
            ConsumerKey = string.Empty;
            ConsumerSecretKey = string.Empty;
            PauseReadingCount = 0;
            ResumeReadingCount = 0;
            UserThreadCount = 0;
            FileData = null;
            ChunkIndex = 0;
            OffsetFrom = 0;
            OffsetTo = 0;
            UniqueDocId = null;
            PauseReadingCount = p_PauseReadingCount;
            ResumeReadingCount = p_ResumeReadingCount;
            UserThreadCount = p_UserThreadCount;
        }
    }

    /// <summary>
    /// Base options shared by every create-parameter type here. The constructors chain upward, each
    /// overload calling the one with one argument fewer and then setting its extra field, so the
    /// seven-argument form fills source, destination, file type, deserialise path, user name, extra
    /// paths and file object in that order.
    /// </summary>
    [Serializable]
    public class CreateParam
    {
        public string m_strSourcePath;
        public string m_strDestinationPath;
        public string m_strFileType;
        public string m_strDeSerialiseFilePath;
        public object m_objSession;
        public string UserName;
        /// <summary>
        /// Untyped list that no constructor checks; it stays null unless passed in.
        /// </summary>
        public ArrayList m_ExtraFilesPath;
        public object m_objFileObject;
        public bool m_IsDemoVersion;
        /// <summary>
        /// No constructor sets this, so it stays Guid.Empty until assigned; m_strPassword likewise
        /// stays null.
        /// </summary>
        public Guid m_ParentWrapperReaderID;
        public string m_strPassword;
        public CreateParam()
        {
            m_IsDemoVersion = false;
        }
        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath)
            : this()
        {
            m_IsDemoVersion = false;
            m_strSourcePath = p_strSourcePath;
            m_strDestinationPath = p_strDestinationPath;
            m_strFileType = p_strFileType;
            m_strDeSerialiseFilePath = p_strDeSerialiseFilePath;
        }

        /// <summary>
        /// With a null fifth argument, C# overload resolution picks the string user-name overload
        /// below rather than this one, because string is more specific than object; a typed object
        /// argument is needed to reach m_objSession.
        /// </summary>
        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, object p_objSession)
            : this(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath)
        {
            m_IsDemoVersion = false;
            m_objSession = p_objSession;
        }

        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName)
            : this(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath)
        {
            m_IsDemoVersion = false;
            UserName = p_sUserName;
        }

        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName, ArrayList p_ExtraFilePath)
            : this(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath, p_sUserName)
        {
            m_IsDemoVersion = false;
            m_ExtraFilesPath = p_ExtraFilePath;
        }

        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName, ArrayList p_ExtraFilePath, object p_objFileObject)
            : this(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath, p_sUserName, p_ExtraFilePath)
        {
            m_IsDemoVersion = false;
            m_objFileObject = p_objFileObject;
        }
    }


    /// <summary>
    /// Only forwards to the matching CreateParam constructors; m_stmFilePath is set by none of them
    /// and stays null until assigned.
    /// </summary>
    public class EDBCreateParam : CreateParam
    {
        public string m_stmFilePath;
        public EDBCreateParam()
            : base()
        { }

        public EDBCreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath)
            : base(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath)
        {
        }

        public EDBCreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, object p_objSession)
            : base(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath, p_objSession)
        {
        }

        public EDBCreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName)
            : base(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath, p_sUserName)
        {
        }
    }

    /// <summary>
    /// The default constructor runs CreateCloudParams() first, so all inherited defaults are in
    /// place before these fields are set; the four-argument form calls this() and then overwrites
    /// the admin ID, password, impersonation flag and user list.
    /// </summary>
    public class O365CreateParams : CreateCloudParams
    {
        public string o365AdminID;
        public string O365AdminPassword;
        /// <summary>
        /// Defaults to true, while the inherited UseImpersonation stays false; they are separate
        /// fields, and setting one does not change the other.
        /// </summary>
        public bool userImpersonation;
        /// <summary>
        /// Both chunk sizes start at 0, and no constructor takes a value for them.
        /// </summary>
        public long DownloadDataChunkSize;
        public long UploadDataChunkSize;
        public List<string> o365UserList;

        public O365CreateParams()
            : base()
        {
            o365AdminID = null;
            O365AdminPassword = null;
            userImpersonation = true;
            DownloadDataChunkSize = 0;
            UploadDataChunkSize = 0;
            o365UserList = null;
        }

        public O365CreateParams(string p_AdminID, string p_AdminPassword, bool puserImpersonation, List<string> po365UserList)
            : this()
        {
            o365AdminID = p_AdminID;
            O365AdminPassword = p_AdminPassword;
            userImpersonation = puserImpersonation;
            // The list is stored by reference, so later changes the caller makes to it show up
            // here.
            o365UserList = po365UserList;
        }
    }

    /// <summary>
    /// The three-argument form calls this(), which sets IsDominoServer to false, and then writes
    /// the argument over it, so the final value is whatever p_ISDominoServer holds.
    /// </summary>
    public class NSFCreateParam : CreateParam
    {
        public bool IsDominoServer;
        public string DominoSereverName;
        public string DominoClientPassword;
        public NSFCreateParam()
            : base()
        {
            IsDominoServer = false;
        }

        public NSFCreateParam(bool p_ISDominoServer, string p_DominoServerName, string p_DominoClientPassword)
            : this()
        {
            IsDominoServer = false;
            IsDominoServer = p_ISDominoServer;
            DominoSereverName = p_DominoServerName;
            DominoClientPassword = p_DominoClientPassword;
        }
    }

    public class CreateUserManagementParams
    {
        public CreateUserManagementParams()
        { }
    }

    /// <summary>
    /// Wraps four strings in plain get/set properties that start as empty strings, so readers get
    /// "" rather than null until a value is set; a setter can still store null.
    /// </summary>
    [Serializable]
    public class CustodianDetails
    {
        private string m_Name;
        private string m_Address;
        private string m_EmailAddress;
        private string m_PhoneNumber;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }
        public string EmailAddress
        {
            get { return m_EmailAddress; }
            set { m_EmailAddress = value; }
        }
        public string PhoneNumber
        {
            get { return m_PhoneNumber; }
            set { m_PhoneNumber = value; }
        }

        public CustodianDetails()
        {
            m_Name = string.Empty;
            m_Address = string.Empty;
            m_EmailAddress = string.Empty;
            m_PhoneNumber = string.Empty;
        }
    }

    /// <summary>
    /// Adds throttling, date filter, user and folder selection, offset, read-option and
    /// migration-table fields to ScanParams. Each constructor first runs ScanParams() and then
    /// writes the same full set of defaults, so an overload changes only the fields it takes;
    /// IsDownloadAll_MAIL is the one flag that defaults to true.
    /// </summary>
    [Serializable]
    public class DownloadParams : ScanParams
    {
        /// <summary>
        /// Not in the reset list, so the parameterless constructor leaves it at 0 and
        /// ThrottlingPercentage at 0.0.
        /// </summary>
        public long Throttlingkbps;
        public float ThrottlingPercentage;
        public bool DownloadOnlyHeaders;
        public string FromFilterDate;
        public string ToFilterDate;
        public bool IsUseTimeSloatThrottleList;
        public ThrottleOptions[] ThrottleValueList;
        public bool IsDeleteTheServerMails;
        public bool IsDownloadAll_MAIL;
        public bool IsIncludeFolders;
        public ArrayList UserList;
        public string Domain;
        public DocumentFormat DocumentFormat;
        public ArrayList IncludeFoldrList;
        /// <summary>
        /// StartOffset and EndOffset both start at 0, and no constructor takes them, so they are
        /// only set by direct assignment.
        /// </summary>
        public long StartOffset;
        public long EndOffset;
        public bool ReadSharedFolder;
        public bool ReadMetaData;
        public bool ReadPermissions;
        public bool IncrementalReading;
        /// <summary>
        /// Starts null and, when set, is held by reference like the other object fields.
        /// </summary>
        public System.Data.DataTable MigratedItemsTable;
        public POCParam POCParamObject;

        public DownloadParams()
            : base()
        {
            DownloadOnlyHeaders = false;
            FromFilterDate = String.Empty;
            ToFilterDate = String.Empty;
            IsUseTimeSloatThrottleList = false;
            ThrottleValueList = null;
            IsDeleteTheServerMails = false;
            IsDownloadAll_MAIL = true;
            IsIncludeFolders = false;
            UserList = null;
            Domain = String.Empty;
            DocumentFormat = null;
            IncludeFoldrList = null;
            StartOffset = 0;
            EndOffset = 0;
            ReadSharedFolder = false;
            ReadMetaData = false;
            ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
        }

        /// <summary>
        /// Example: new DownloadParams(512, 50f, true) ends with Throttlingkbps 512,
        /// ThrottlingPercentage 50, DownloadOnlyHeaders true, IsDownloadAll_MAIL true, empty date
        /// filters and every list null.
        /// </summary>
        public DownloadParams(long p_ThrottlingBPS, float p_ThrottlingPercentage, bool p_DownloadOnlyHeaders)
            : base()
        {
            DownloadOnlyHeaders = false;
            FromFilterDate = String.Empty;
            ToFilterDate = String.Empty;
            IsUseTimeSloatThrottleList = false;
            ThrottleValueList = null;
            IsDeleteTheServerMails = false;
            IsDownloadAll_MAIL = true;
            IsIncludeFolders = false;
            UserList = null;
            Domain = String.Empty;
            DocumentFormat = null;
            IncludeFoldrList = null;
            StartOffset = 0;
            EndOffset = 0;
            ReadSharedFolder = false;
            ReadMetaData = false;
            ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
            // The arguments come after the resets so they override them; moving them above would
            // let the defaults overwrite them.
            Throttlingkbps = p_ThrottlingBPS;
            ThrottlingPercentage = p_ThrottlingPercentage;
            DownloadOnlyHeaders = p_DownloadOnlyHeaders;
        }


        public DownloadParams(long p_ThrottlingBPS, float p_ThrottlingPercentage, bool p_DownloadOnlyHeaders, string p_FromFilterDate, string p_ToFilterDate)
            : base()
        {
            DownloadOnlyHeaders = false;
            FromFilterDate = String.Empty;
            ToFilterDate = String.Empty;
            IsUseTimeSloatThrottleList = false;
            ThrottleValueList = null;
            IsDeleteTheServerMails = false;
            IsDownloadAll_MAIL = true;
            IsIncludeFolders = false;
            UserList = null;
            Domain = String.Empty;
            DocumentFormat = null;
            IncludeFoldrList = null;
            StartOffset = 0;
            EndOffset = 0;
            ReadSharedFolder = false;
            ReadMetaData = false;
            ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
            Throttlingkbps = p_ThrottlingBPS;
            ThrottlingPercentage = p_ThrottlingPercentage;
            DownloadOnlyHeaders = p_DownloadOnlyHeaders;
            FromFilterDate = p_FromFilterDate;
            ToFilterDate = p_ToFilterDate;
        }


        /// <summary>
        /// The widest overload: besides the throttle, header and date values it stores the user
        /// list, document formats and p_demolimit.
        /// </summary>
        public DownloadParams(long p_ThrottlingBPS, float p_ThrottlingPercentage, bool p_DownloadOnlyHeaders, string p_FromFilterDate, string p_ToFilterDate,
                                            ArrayList p_UserList, DocumentFormat p_DocFormat, ItemDownloadlimit p_demolimit)
            : base()
        {
            DownloadOnlyHeaders = false;
            FromFilterDate = String.Empty;
            ToFilterDate = String.Empty;
            IsUseTimeSloatThrottleList = false;
            ThrottleValueList = null;
            IsDeleteTheServerMails = false;
            IsDownloadAll_MAIL = true;
            IsIncludeFolders = false;
            UserList = null;
            Domain = String.Empty;
            DocumentFormat = null;
            IncludeFoldrList = null;
            StartOffset = 0;
            EndOffset = 0;
            ReadSharedFolder = false;
            ReadMetaData = false;
            ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
            Throttlingkbps = p_ThrottlingBPS;
            ThrottlingPercentage = p_ThrottlingPercentage;
            DownloadOnlyHeaders = p_DownloadOnlyHeaders;
            FromFilterDate = p_FromFilterDate;
            ToFilterDate = p_ToFilterDate;
            UserList = p_UserList;
            DocumentFormat = p_DocFormat;
            // demolimit is not declared in this class, so it is a member inherited through
            // ScanParams.
            demolimit = p_demolimit;
        }
    }

    /// <summary>
    /// One timed throttle entry with no constructor, so StartTime and EndTime start as
    /// DateTime.MinValue and both rates as 0 until set.
    /// </summary>
    [Serializable]
    public class ThrottleOptions
    {
        public DateTime StartTime;
        public DateTime EndTime;
        public long Throttlingkbps;
        public float ThrottlingPercentage;
    }

    /// <summary>
    /// Six format strings, all null after construction; DownloadParams keeps an instance of this
    /// type in its DocumentFormat field, which also starts null.
    /// </summary>
    [Serializable]
    public class DocumentFormat
    {
        public string DefaultFormat;
        public string PresentationFormat;
        public string PDFFormat;
        public string DrawingFormat;
        public string SpreadsheetFormat;
        public string DocFormat;
        public DocumentFormat()
        {
            DefaultFormat = null;
            PresentationFormat = null;
            PDFFormat = null;
            DrawingFormat = null;
            SpreadsheetFormat = null;
            DocFormat = null;
        }
    }
}
