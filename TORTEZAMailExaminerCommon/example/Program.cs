/*
 * Uses the common library from outside, the way a caller would. It prints enum descriptions from
 * AllEnums and from Common_Message, then the printer list. Next it builds a DownloadParams with
 * its nested parts and copies it through BinaryFormatter in memory. Printing fields of the copy
 * shows that every object reachable from DownloadParams survives the round trip.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TORTEZA.MailExaminerCommon;

namespace Example
{
    /// <summary>
    /// Calls TORTEZA.MailExaminerCommon as a caller would and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("AllEnums:       " + AllEnums.GetEnumDescription(ExchangeVersion.EXCHANGE2016) + ", " + AllEnums.GetEnumDescription(ServerType.GmailIMAP));
            Console.WriteLine("Common_Message: " + Common_Message.GetEnumDescription(ExchangeVersion.EXCHANGE2007) + ", " + Common_Message.GetEnumDescription(ScanType.DeepScan));
            Console.WriteLine("Printers:       [" + string.Join(", ", new Utility().GetPrinterList()) + "]");

            // The tests read the first argument back as Throttlingkbps and the fourth and fifth as
            // the from and to filter dates.
            DownloadParams l_objParams = new DownloadParams(1024, 50f, false, "2026-01-01", "2026-06-30",
                new ArrayList { "user@example.com" }, new DocumentFormat { PDFFormat = "pdf" }, new ItemDownloadlimit());
            // The field's declared type is GetParams; the CloudGetParams put here survives the
            // copy, which is why the cast below works.
            l_objParams.m_objGetParams = new CloudGetParams { DownloadOnlyHeaders = true };
            l_objParams.POCParamObject = new POCParam(42, 1);
            l_objParams.ThrottleValueList = new[] { new ThrottleOptions { Throttlingkbps = 256 } };

            BinaryFormatter l_objFormatter = new BinaryFormatter();
            MemoryStream l_objStream = new MemoryStream();
            l_objFormatter.Serialize(l_objStream, l_objParams);
            // Rewinds the stream before reading, since Deserialize reads from the current
            // position, which after Serialize is the end.
            l_objStream.Position = 0;
            DownloadParams l_objCopy = (DownloadParams)l_objFormatter.Deserialize(l_objStream);
            // Length is the number of bytes Serialize wrote.
            Console.WriteLine("Copy:           " + l_objStream.Length + " bytes, " + l_objCopy.FromFilterDate + " to " + l_objCopy.ToFilterDate
                + ", user " + l_objCopy.UserList[0] + ", format " + l_objCopy.DocumentFormat.PDFFormat
                + ", headers only " + ((CloudGetParams)l_objCopy.m_objGetParams).DownloadOnlyHeaders
                + ", doc " + l_objCopy.POCParamObject.DocID + ", throttle " + l_objCopy.ThrottleValueList[0].Throttlingkbps + " kbps"
                + ", limit " + l_objCopy.demolimit.GetType().Name);
        }
    }
}
