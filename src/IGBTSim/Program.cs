using System;
using System.Windows.Forms;
using IGBTSim.Error;
using IGBTSim.Util;
using System.IO;

namespace IGBTSim
{
    static class Program
    {
        [STAThread]
        static private void Main()
        {
            ErrorHandle.InitializeTraceListener();

            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ErrorHandle.CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 同梱アラート
            string confidentialFilePath = "confidential";
            if (File.Exists(confidentialFilePath))
            {
                Application.Run(new MainForm());
            }
            else
            {
                AttentionForm ext = new AttentionForm();
                DialogResult dr = ext.ShowDialog();
                ext.Dispose();
                if (dr == DialogResult.OK)
                {
                    Application.Run(new MainForm());
                }
            }
        }
    }
}
