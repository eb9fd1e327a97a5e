/*
 * Starts the application. When a product id is configured, Main replaces the first argument with
 * the result of validating it as a JWT against that id. Only when exactly two arguments are
 * present and no other process shares this one's name does it show the splash screen and then the
 * main form, passing both arguments to the main form. Each Application.Run blocks until its form
 * closes, so the splash fades out fully before the main form appears.
 */
using log4net;
using SysFramework.Tools;
using SysStartUpHelper;
using FenvoTia.View;
using RalvoVik.Classes;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FenvoTia
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
			Program.m_objLogFile.Error("Function NameMainHi From Main");
			if (!string.IsNullOrEmpty(SysMainForm.GetSettingValue("Product Id")))
            {

				args[0] = ValidateParameters.ValidateJwtToken(args[0], SysMainForm.GetSettingValue("Product Id"));
				Program.m_objLogFile.Error(args[0]);
			}
			else
			{
				Program.m_objLogFile.Error("Function NameMainProduct Id key is not present in config file");
			}
			// Any argument count other than two exits without showing a window.
			if (args.Length == 2)
            {
                if (Program.CheckIfAppRunning() == true)
                {
                    SysUtil.ShowAlert(MessageClass.strAppTitle, "Another instance of application is already running.", Choice.ok, IconType.stop);
                    return;
                }
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new Splash_Screen());
				Application.Run(new SysMainForm(args[0], args[1]));
			}
           
        }

        private static bool CheckIfAppRunning()
        {
            bool result = false;
            try
            {
                string processName = Process.GetCurrentProcess().ProcessName;
                // The count includes the current process, so a value above one means another copy
                // with the same process name is running.
                if (Process.GetProcessesByName(processName).Length > 1)
                {
                    result = true;
                }

                Process _process = Process.GetProcessesByName(processName)[0];

                _process.StartInfo.UseShellExecute = false;
                _process.StartInfo.RedirectStandardError = true;
                _process.StartInfo.RedirectStandardError = true;
                _process.StartInfo.Verb = "runas";
            }
            catch (Exception ex)
            {
                Program.m_objLogFile.Error("PrinoVexPSTMerge.Program->CheckIfAppRunning(): ", ex);
            }

            return result;
        }

		public static ILog m_objLogFile = LogManager.GetLogger("RalvoVik.Program");
    }
}
