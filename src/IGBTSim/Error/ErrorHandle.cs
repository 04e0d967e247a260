/*
 * Routes failures to a log and an error dialog: InitializeTraceListener replaces the default trace
 * listener with ErrorLogListener, so Occurred's trace output reaches the log before its message
 * box, and the unhandled-exception handler reuses Occurred.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace IGBTSim.Error {
    internal class ErrorHandle {

        internal static void InitializeTraceListener() {
            try {
                Trace.Listeners.Remove("Default");
            } catch {
            }
            Trace.Listeners.Add(new ErrorLogListener());
        }

        internal static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            try {
                ErrorHandle.Occurred((Exception)e.ExceptionObject);
            } finally {
                // Runs even if logging, the dialog or the cast throws, so the process ends with
                // code 1.
                Environment.Exit(1);
            }
        }

        internal static void Occurred(Exception ex) {
            Trace.WriteLine(ex.ToString());
            ShowMessage(ex.ToString());
        }

        internal static void ShowMessage(string message) {
            MessageBox.Show(message, Resources.ErrorResource.Err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            
        }
    }
}
