// Stand-in for Aspose.Email's PersonalStorage (a paid package that NuGet here does not serve).
// It keeps only what the presenters call: open a PST file and check its header, then close it.
using System;
using System.IO;

namespace Aspose.Email.Storage.Pst
{
    /// <summary>
    /// An open PST file, checked by its header: "!BDN" at offset 0 and "SM" at offset 8.
    /// </summary>
    public class PersonalStorage : IDisposable
    {
        private FileStream m_objStream;

        private PersonalStorage(FileStream p_objStream)
        {
            m_objStream = p_objStream;
        }

        /// <summary>
        /// Opens the file for reading and writing; errors of the OS pass through as they are.
        /// </summary>
        public static PersonalStorage FromFile(string p_strPath)
        {
            FileStream l_objStream = new FileStream(p_strPath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
            byte[] l_arrHeader = new byte[10];
            int l_iRead = 0;
            int l_iCount;
            while (l_iRead < l_arrHeader.Length && (l_iCount = l_objStream.Read(l_arrHeader, l_iRead, l_arrHeader.Length - l_iRead)) > 0)
            {
                l_iRead += l_iCount;
            }
            if (l_iRead < l_arrHeader.Length
                || l_arrHeader[0] != '!' || l_arrHeader[1] != 'B' || l_arrHeader[2] != 'D' || l_arrHeader[3] != 'N'
                || l_arrHeader[8] != 'S' || l_arrHeader[9] != 'M')
            {
                l_objStream.Dispose();
                throw new InvalidDataException("The file is not in PST format: " + p_strPath);
            }
            return new PersonalStorage(l_objStream);
        }

        public void Dispose()
        {
            m_objStream.Dispose();
        }
    }
}
