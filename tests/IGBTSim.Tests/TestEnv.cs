using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IGBTSim.Tests
{
    /// <summary>
    /// Starts the main window as the program does, in the output folder that holds Data/UserData.txt.
    /// </summary>
    internal static class TestEnv
    {
        /// <summary>
        /// Tests share the current directory, thread culture and open forms, so parallel runs are
        /// off for the assembly.
        /// </summary>
        internal static MainForm NewMainForm()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            MainForm form = new MainForm();
            form.Show();
            // Show and DoEvents let the Load handlers run before tests read the controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Reads a private field of a form or control.</summary>
        internal static T Field<T>(object owner, string name)
        {
            // A wrong name makes GetField return null, which fails with NullReferenceException.
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private event handler of a form or control.</summary>
        internal static void Raise(object owner, string handler, object sender)
        {
            // Handlers take (sender, EventArgs), so EventArgs.Empty is passed.
            owner.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(owner, new object[] { sender, EventArgs.Empty });
        }
    }
}
