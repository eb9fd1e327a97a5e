using SysFramework.Tools;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A temp folder of files made by the test, and a UI thread to drive the forms on.
    /// </summary>
    public class TestFiles : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "pst-tests-" + Guid.NewGuid().ToString("N"));

        public TestFiles()
        {
            Directory.CreateDirectory(Root);
            SysUtil.m_bShowAlertBox = false;
            SysUtil.m_strLastAlertText = null;
        }

        /// <summary>
        /// A file with the PST header ("!BDN" at 0, "SM" at 8), padded to the given size.
        /// </summary>
        public string Pst(string p_strRelativePath, int p_iSize = 1024)
        {
            byte[] l_arrBytes = new byte[p_iSize];
            Encoding.ASCII.GetBytes("!BDN").CopyTo(l_arrBytes, 0);
            Encoding.ASCII.GetBytes("SM").CopyTo(l_arrBytes, 8);
            return Write(p_strRelativePath, l_arrBytes);
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int symlink(string p_strTarget, string p_strLink);

        /// <summary>
        /// A .pst entry whose target was moved away: it is listed, but it cannot be opened.
        /// </summary>
        public string DanglingLink(string p_strRelativePath)
        {
            string l_strPath = Path.Combine(Root, p_strRelativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(l_strPath));
            Assert.Equal(0, symlink(l_strPath + ".moved", l_strPath));
            return l_strPath;
        }

        public string Write(string p_strRelativePath, byte[] p_arrBytes)
        {
            string l_strPath = Path.Combine(Root, p_strRelativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(l_strPath));
            File.WriteAllBytes(l_strPath, p_arrBytes);
            return l_strPath;
        }

        /// <summary>
        /// One thread with a Windows Forms synchronization context for every test that drives a
        /// form, as the program has one UI thread: background workers report back to it.
        /// </summary>
        private static readonly BlockingCollection<Action> s_objUiQueue = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> l_objQueue = new BlockingCollection<Action>();
            Thread l_objThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action l_objAction in l_objQueue.GetConsumingEnumerable())
                    l_objAction();
            });
            l_objThread.IsBackground = true;
            l_objThread.SetApartmentState(ApartmentState.STA);
            l_objThread.Start();
            return l_objQueue;
        }

        public static void OnUiThread(Action p_objAction)
        {
            Exception l_objError = null;
            ManualResetEventSlim l_objDone = new ManualResetEventSlim();
            s_objUiQueue.Add(() =>
            {
                try
                {
                    p_objAction();
                }
                catch (Exception ex)
                {
                    l_objError = ex;
                }
                l_objDone.Set();
            });
            l_objDone.Wait();
            if (l_objError != null)
                ExceptionDispatchInfo.Capture(l_objError).Throw();
        }

        /// <summary>
        /// Pumps messages until the condition holds, or fails after 30 seconds.
        /// </summary>
        public static void PumpUntil(Func<bool> p_objCondition)
        {
            DateTime l_dtEnd = DateTime.Now.AddSeconds(30);
            while (!p_objCondition())
            {
                Assert.True(DateTime.Now < l_dtEnd, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }
}
