/*
 * Carries the identifiers, account details, storage names and chunking state for one document
 * operation as public serializable fields with no behaviour. Both constructors reset the same
 * strings to empty and the byte array to null, so most string fields start empty rather than null.
 * The second constructor also records DocID and DocVersionID. Nothing here checks or combines the
 * values.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class POCParam
    {
        /// <summary>
        /// DocID and DocVersionID are filled only by the two-argument constructor; otherwise they
        /// stay at zero, and DocStorageType is never assigned, so it always starts at zero.
        /// </summary>
        public long DocVersionID;
        public long DocID;
        public int DocStorageType;
        /// <summary>
        /// ItemID is the only string field neither constructor assigns, so it starts null while the
        /// others start empty; check for null before using it.
        /// </summary>
        public string ItemID;
        public string ServiceAccountEmail;
        /// <summary>
        /// Both constructors leave this array null, so it stays null until a caller assigns it.
        /// </summary>
        public byte[] ServiceAccountP12Key;
        public string GoogleDeveloperAppName;
        public string ServiceAccountP12Pass;

        public string MessageID;

        public string ReaderId;
        public string FolderId;
        public string UserEmailAddress;
        public string UserId;
        public string DeviceId;
        public string CustId;
        public string BucketName;
        public string VaultName;
        public string CustSecretKey;
        public string CustKey;
        public string CustEncrypt;
        /// <summary>
        /// Neither constructor assigns ChunkSize, so it starts at zero; SeqNo beside it is reset to
        /// 0 explicitly.
        /// </summary>
        public long ChunkSize;
        public long SeqNo;
        public bool IsChunkUploadFailRead;
        public string EncryptionKey;
        public string ErrorMd5;
        public bool isCloudBackup;
        public string O365Admin;
        public string O365Pass;
        public POCParam()
        {
            ServiceAccountEmail = String.Empty;
            ServiceAccountP12Key = null;
            GoogleDeveloperAppName = String.Empty;
            ServiceAccountP12Pass = String.Empty;

            MessageID = String.Empty;

            ReaderId = String.Empty;
            FolderId = String.Empty;
            UserEmailAddress = String.Empty;
            UserId = String.Empty;
            DeviceId = String.Empty;
            CustId = String.Empty;
            BucketName = String.Empty;
            VaultName = String.Empty;
            CustSecretKey = String.Empty;
            CustKey = String.Empty;
            CustEncrypt = String.Empty;
            SeqNo = 0;
            IsChunkUploadFailRead = false;
            EncryptionKey = "";
            ErrorMd5 = "";
            isCloudBackup = false;
            O365Admin = String.Empty;
            O365Pass = String.Empty;
        }
        /// <summary>
        /// Repeats the parameterless initialisation line for line and then stores the two ids, so a
        /// change to the defaults has to be made in both constructors.
        /// </summary>
        public POCParam(long p_DocID, long p_DocVersionID)
        {
            ServiceAccountEmail = String.Empty;
            ServiceAccountP12Key = null;
            GoogleDeveloperAppName = String.Empty;
            ServiceAccountP12Pass = String.Empty;

            MessageID = String.Empty;

            ReaderId = String.Empty;
            FolderId = String.Empty;
            UserEmailAddress = String.Empty;
            UserId = String.Empty;
            DeviceId = String.Empty;
            CustId = String.Empty;
            BucketName = String.Empty;
            VaultName = String.Empty;
            CustSecretKey = String.Empty;
            CustKey = String.Empty;
            CustEncrypt = String.Empty;
            SeqNo = 0;
            IsChunkUploadFailRead = false;
            EncryptionKey = "";
            ErrorMd5 = "";
            isCloudBackup = false;
            O365Admin = String.Empty;
            O365Pass = String.Empty;

            DocID = p_DocID;
            DocVersionID = p_DocVersionID;
        }
    }
}
