/*
 * Checks the parts of the common library that callers rely on. Both GetEnumDescription methods
 * must give the same results. DownloadParams and its nested parts must survive a BinaryFormatter
 * copy. GetPrinterList must return a list even on a machine with no printers.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TORTEZA.MailExaminerCommon;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What callers of TORTEZA.MailExaminerCommon rely on.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void GetEnumDescription_GivesTheAttributeText_ElseTheName_InBothClasses()
        {
            // Runs the same assertions through delegates, so AllEnums and Common_Message are held
            // to identical results.
            foreach (Func<Enum, string> l_objDescribe in new Func<Enum, string>[] { AllEnums.GetEnumDescription, Common_Message.GetEnumDescription })
            {
                // An enum member is expected to yield its description text, not its member name.
                Assert.Equal("2010", l_objDescribe(ExchangeVersion.EXCHANGE2010));
                // A member without that text is expected to yield its own name.
                Assert.Equal("GmailIMAP", l_objDescribe(ServerType.GmailIMAP));
                // A value that matches no member is expected to come back as the number written
                // out.
                Assert.Equal("42", l_objDescribe((ExchangeVersion)42));
            }
        }

        [Fact]
        public void DownloadParams_WithItsParts_SurvivesABinaryFormatterCopy()
        {
            DownloadParams l_objParams = new DownloadParams(512, 50f, true, "2026-01-01", "2026-12-31",
                new ArrayList { "user@example.com" }, new DocumentFormat { PDFFormat = "pdf" }, new ItemDownloadlimit());
            l_objParams.m_objGetParams = new CloudGetParams { FromFilterDate = "2026-02-01" };
            l_objParams.POCParamObject = new POCParam(7, 3);
            l_objParams.ThrottleValueList = new[] { new ThrottleOptions { Throttlingkbps = 64, StartTime = new DateTime(2026, 1, 1, 8, 0, 0) } };

            BinaryFormatter l_objFormatter = new BinaryFormatter();
            MemoryStream l_objStream = new MemoryStream();
            l_objFormatter.Serialize(l_objStream, l_objParams);
            l_objStream.Position = 0;
            DownloadParams l_objCopy = (DownloadParams)l_objFormatter.Deserialize(l_objStream);

            // 512 was the first constructor argument, read back here as Throttlingkbps.
            Assert.Equal(512, l_objCopy.Throttlingkbps);
            Assert.Equal("2026-12-31", l_objCopy.ToFilterDate);
            Assert.Equal("user@example.com", l_objCopy.UserList[0]);
            Assert.Equal("pdf", l_objCopy.DocumentFormat.PDFFormat);
            Assert.IsType<ItemDownloadlimit>(l_objCopy.demolimit);
            // IsType both checks the concrete type and returns the cast object, so the nested
            // CloudGetParams field can be read.
            Assert.Equal("2026-02-01", Assert.IsType<CloudGetParams>(l_objCopy.m_objGetParams).FromFilterDate);
            Assert.Equal(7, l_objCopy.POCParamObject.DocID);
            Assert.Equal(64, l_objCopy.ThrottleValueList[0].Throttlingkbps);
        }

        [Fact]
        public void GetPrinterList_GivesAList_EvenWithoutPrinters()
        {
            // Only non-null is checked, because the build machine may have no printers at all.
            Assert.NotNull(new Utility().GetPrinterList());
        }
    }
}
