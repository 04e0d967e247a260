/*
 * Routes unhandled exceptions to one error handler, then runs the main form directly when a file
 * named confidential exists in the current directory, otherwise only after the attention dialog
 * returns OK.
 */
using System;
using System.Windows.Forms;
using IGBTSim.Error;
using IGBTSim.Util;
using System.IO;

namespace IGBTSim
{
    static class Program
    {
        /// <summary>
        /// Clipboard reads in the grid paste code need this single-threaded apartment.
        /// </summary>
        [STAThread]
        static private void Main()
        {
            ErrorHandle.InitializeTraceListener();

            // ThrowException lets message-loop exceptions escape to the domain-wide handler
            // registered next.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ErrorHandle.CurrentDomain_UnhandledException);
            // Mono はメッセージループ内の例外を ThrowException 指定でも ThreadException に渡すため、同じ処理に回す
            Application.ThreadException += (s, e) => ErrorHandle.CurrentDomain_UnhandledException(s, new UnhandledExceptionEventArgs(e.Exception, true));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 同梱アラート
            string confidentialFilePath = "confidential";
            // The path is relative, so it resolves against the working directory, not the
            // executable's folder.
            if (File.Exists(confidentialFilePath))
            {
                Application.Run(new MainForm());
            }
            else
            {
                AttentionForm attentionForm = new AttentionForm();
                DialogResult dr = attentionForm.ShowDialog();
                attentionForm.Dispose();
                if (dr == DialogResult.OK)
                {
                    Application.Run(new MainForm());
                }
            }
        }
    }
}
