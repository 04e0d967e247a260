/*
 * Drives the cycle-mode table of a new MainForm through its own menu handlers and the clipboard,
 * the way a user would, and checks what comes out. Open picks a "2in1" module and shows the cycle
 * tab. Paste then selects one cell and raises the paste handler, so each test calls Open before
 * its first Paste. Rows builds the tab-separated text that those pastes feed in. The tests cover a
 * full calculation and its CSV, the editing rules around the fixed first row, time validation, and
 * settings saved to a file and loaded into a second form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IGBTSim.Controls;
using IGBTSim.Resources;
using Xunit;

namespace IGBTSim.Tests
{
    public class CycleModeTests
    {
        /// <summary>MainForm with a two-level module selected and the cycle tab shown.</summary>
        private static CycleModeControl Open(MainForm form, out DataGridView dgv)
        {
            // The module is chosen before the cycle tab is shown. DoEvents then runs any queued
            // window messages, so the table is ready when it is returned.
            var combMdlType = TestEnv.Field<ComboBox>(TestEnv.Field<SelectModuleControl>(form, "selectModuleControl"), "combMdlType");
            combMdlType.SelectedItem = form.mbeanList.First(m => m.Circuit == "2in1").TypeName;
            TestEnv.Field<TabControl>(form, "tabMain").SelectedTab = TestEnv.Field<TabPage>(form, "tabCycleMode");
            var cmc = TestEnv.Field<CycleModeControl>(form, "cycleModeControl");
            dgv = TestEnv.Field<DataGridView>(cmc, "dgvCycle");
            Application.DoEvents();
            return cmc;
        }

        /// <summary>Selects one cell and pastes text into the table as a user does.</summary>
        private static void Paste(CycleModeControl cmc, DataGridView dgv, int col, int row, string text)
        {
            // Only the target cell is left selected, so the paste starts there and not at a cell
            // left over from an earlier step.
            dgv.ClearSelection();
            dgv[col, row].Selected = true;
            Clipboard.SetText(text);
            TestEnv.Raise(cmc, "menuPaste_Click", null);
        }

        /// <summary>
        /// Each line holds time(i), then 50, 5, 50 + 10·i, 0.9, 1, 600, 1 and a trailing empty
        /// field. Pasted at column 1 it fills columns 1 to 8. For example, Rows(2, i =&gt; i * 10)
        /// gives times 0 and 10, with 50 and 60 in column 4.
        /// </summary>
        private static string Rows(int n, Func<int, double> time)
        {
            return string.Concat(Enumerable.Range(0, n).Select(i => string.Format("{0}\t50\t5\t{1}\t0.9\t1\t600\t1\t\r\n", time(i), 50 + 10 * i)));
        }

        [Fact]
        public void PastedTableCalculatesAndItsCsvIsReadByTheMergeLookups()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                DataGridView dgv;
                CycleModeControl cmc = Open(form, out dgv);
                // Row 0 gets its seven values from column 2 on, and its time cell is not touched.
                Paste(cmc, dgv, 2, 0, "50\t5\t100\t0.9\t1\t600\t1");
                // A cell is put into edit mode first, so the 20-row paste below runs while an edit
                // is open.
                dgv.CurrentCell = dgv[1, 1];
                dgv.BeginEdit(true);
                // Times 0, 50, …, 950 fill rows 1 to 20 and add rows as needed. With row 0 that
                // makes 21 rows, and column 0 numbers them from 1, hence "21" in row 20.
                Paste(cmc, dgv, 1, 1, Rows(20, i => i * 50));
                Assert.Equal(21, dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("21", dgv[0, 20].Value);
                Assert.Empty(cmc.ValidateAll());

                ResultCycleModeForm result = cmc.Calculate();
                string csv = Path.GetTempFileName();
                result.writeCSV(csv);
                var names = result.getCSVItemName();
                var lines = File.ReadAllLines(csv).ToList();
                // The first line holding the time-axis title marks where the data starts, and
                // every line before it is header. item returns field i of the first header line
                // that contains the label.
                int dataIndex = lines.FindIndex(s => s.Contains(names.LossGraphTitle_X));
                var header = lines.GetRange(0, dataIndex);
                Func<string, int, string> item = (label, i) => header.Find(s => s.Contains(label)).Split(',')[i];
                Assert.True(double.Parse(item(names.lblLossTotalArmText, 1)) > 0);
                // The system total is field 3 of the same kind of line and must exceed the arm
                // total in field 1.
                Assert.True(double.Parse(item(names.lblLossTotalSysText, 3)) > double.Parse(item(names.lblLossTotalArmText, 1)));
                // The line just above the last total-loss line names the device columns.
                Assert.Equal(",T1,D1,T2,D2,T5,D5", header[header.FindLastIndex(s => s.Contains(names.lblLossTotalText)) - 1]);
                Assert.Equal(",Tc1,TcD1,Tc2,TcD2,Tc5,TcD5", header[header.FindIndex(s => s.Contains(names.lblTcPeakText)) - 1]);
                string[] total = header.FindLast(s => s.Contains(names.lblLossTotalText)).Split(',');
                Assert.True(double.Parse(total[1]) > 0 && double.Parse(total[2]) > 0);
                // Field 3 is T2, which stays empty for this module, while T1 and D1 must carry
                // loss.
                Assert.Equal("", total[3]);
                foreach (string label in new[] { names.lblCondText, names.lblTurnOnText, names.lblTurnOffText, names.lblTjPeakText, names.lblTjAveText,
                    names.lblTjMinText, names.lblDTjText, names.lblTcAveText, names.lblTfPeakText, names.lblTfAveText, names.lblTaText, names.lblLossTotalArmbyModuleText, names.lblLossTotalSysbyModuleText })
                {
                    Assert.NotNull(header.Find(s => s.Contains(label)));
                }
                Assert.True(double.Parse(item(names.lblTjPeakText, 1)) >= double.Parse(item(names.lblTjMinText, 1)));
                // There are 21 data lines, row 0 plus the 20 pasted rows, and the last is at 19 ×
                // 50 = 950.
                var data = lines.Skip(dataIndex + 1).Where(s => s.Length > 0).ToList();
                Assert.Equal(21, data.Count);
                Assert.Equal(950.0, Convert.ToDouble(data.Last().Split(',')[0]));
                result.Dispose();
            }
        }

        [Fact]
        public void TableEditingFollowsTheControllerRules()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                DataGridView dgv;
                CycleModeControl cmc = Open(form, out dgv);
                // Rows 1 to 3 get times 0, 10 and 20. Row 0 keeps TIME_ROW0 through every step
                // below.
                Paste(cmc, dgv, 1, 1, Rows(3, i => i * 10));
                Func<int, string> time = r => (string)dgv[1, r].Value;

                dgv.ClearSelection();
                // Inserting with row 0 selected puts the blank row below it, so row 0 stays first
                // and "0" moves down to row 2.
                dgv.Rows[0].Selected = true;
                TestEnv.Raise(cmc, "menuInsert_Click", null);
                Assert.Equal(CycleModeControl.TIME_ROW0, time(0));
                Assert.Null(time(1));
                Assert.Equal("0", time(2));

                // Delete removes the blank row again. With rows 0 and 1 selected, only row 1 is
                // removed, so "10" moves up and row 0 stays.
                TestEnv.Raise(cmc, "menuDelete_Click", null);
                Assert.Equal("0", time(1));
                dgv.ClearSelection();
                dgv.Rows[0].Selected = dgv.Rows[1].Selected = true;
                TestEnv.Raise(cmc, "menuDelete_Click", null);
                Assert.Equal(CycleModeControl.TIME_ROW0, time(0));
                Assert.Equal("10", time(1));

                dgv.ClearSelection();
                // Clear empties row 1's time but not row 0's.
                dgv[1, 0].Selected = dgv[1, 1].Selected = true;
                TestEnv.Raise(cmc, "menuClear_Click", null);
                Assert.Equal(CycleModeControl.TIME_ROW0, time(0));
                Assert.Equal("", time(1));

                dgv.ClearSelection();
                // Cut empties row 2's time and leaves "20" on the clipboard, which is then pasted
                // one row up.
                dgv[1, 2].Selected = true;
                TestEnv.Raise(cmc, "menuCut_Click", null);
                Paste(cmc, dgv, 1, 1, Clipboard.GetText());
                Assert.Equal("20", time(1));
                Assert.Equal("", time(2));

                // Column 8 accepts 16, but pasting 99 leaves the earlier "1" in place.
                Paste(cmc, dgv, 8, 1, "99");
                Paste(cmc, dgv, 8, 2, "16");
                Assert.Equal("1", dgv[8, 1].Value);
                Assert.Equal("16", dgv[8, 2].Value);

                dgv.ClearSelection();
                // A 2 × 3 selection gets a clipboard whose second line has only one field. Row 2
                // gets 70 in column 2, and column 3 keeps the 5 from Rows.
                foreach (int r in new[] { 1, 2 }) foreach (int c in new[] { 2, 3, 4 }) dgv[c, r].Selected = true;
                Clipboard.SetText("60\t6\t110\r\n70\r\n");
                TestEnv.Raise(cmc, "menuPaste_Click", null);
                Assert.Equal("70", dgv[2, 2].Value);
                Assert.Equal("5", dgv[3, 2].Value);

                // At this point the table has rows 0 to 2, so last is 2. Four lines pasted through
                // the controller at that time cell run past the end and extend the table to row 5,
                // whose time is 103.
                int last = dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) - 1;
                dgv.ClearSelection();
                dgv[1, last].Selected = true;
                Clipboard.SetText(Rows(4, i => 100 + i));
                TestEnv.Field<Util.DgvController>(cmc, "dgvc").Paste(new Util.DgvController.DGVControlInfo(Util.DgvController.DGVControlTypeEnum.NONE));
                Assert.Equal("103", time(last + 3));

                dgv.ClearSelection();
                // Rows 4 and 5 (times 102 and 103) are cut and then deleted. The clipboard holds
                // whole rows starting at column 0, so pasting at column 0 of row 1 puts 103 into
                // row 2's time.
                dgv.Rows[last + 2].Selected = dgv.Rows[last + 3].Selected = true;
                TestEnv.Raise(cmc, "menuCut_Click", null);
                TestEnv.Raise(cmc, "menuDelete_Click", null);
                Paste(cmc, dgv, 0, 1, Clipboard.GetText());
                Assert.Equal("103", time(2));

                int count = dgv.RowCount;
                // With every row selected, insert doubles RowCount, and row 2 still holds 103.
                dgv.SelectAll();
                TestEnv.Raise(cmc, "menuInsert_Click", null);
                Assert.Equal(2 * count, dgv.RowCount);
                Assert.Equal("103", time(2));
            }
        }

        [Fact]
        public void TimeMistakesAreReportedWithTheirRowSelected()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                DataGridView dgv;
                CycleModeControl cmc = Open(form, out dgv);
                Paste(cmc, dgv, 2, 0, "50\t5\t100\t0.9\t1\t600\t1");
                // Three rows all at time 0 are reported as all-zero, and the last of them, row 3,
                // is selected.
                Paste(cmc, dgv, 1, 1, Rows(3, i => 0));
                Assert.Contains(ErrorResource.Err_Validation_TimeAllZero, string.Join("\n", cmc.ValidateAll()));
                Assert.True(dgv.Rows[3].Selected);

                // Times 100, 90 and 80 overwrite the same rows. The first decrease, at row 2, is
                // reported and selected.
                Paste(cmc, dgv, 1, 1, Rows(3, i => 100 - i * 10));
                Assert.Contains(ErrorResource.Err_Validation_IllegalTime, string.Join("\n", cmc.ValidateAll()));
                Assert.True(dgv.Rows[2].Selected);
            }
        }

        [Fact]
        public void InputsComeBackAfterRestart()
        {
            // The temp file carries the settings from the first form to the second. The second
            // form never calls Open, so Load alone has to restore the module, the table and both
            // controls.
            string file = Path.GetTempFileName();
            using (MainForm form = TestEnv.NewMainForm())
            {
                DataGridView dgv;
                CycleModeControl cmc = Open(form, out dgv);
                Paste(cmc, dgv, 2, 0, "50\t5\t100\t0.9\t1\t600\t1");
                Paste(cmc, dgv, 1, 1, Rows(2, i => i * 10));
                TestEnv.Field<TextBox>(cmc, "txtParallel").Text = "3";
                TestEnv.Field<CheckBox>(cmc, "chkCyclic").Checked = true;
                Util.PreviousSettingsUtil.Save(new FileInfo(file), form);
            }
            using (MainForm form = TestEnv.NewMainForm())
            {
                DataGridView dgv;
                CycleModeControl cmc = TestEnv.Field<CycleModeControl>(form, "cycleModeControl");
                Util.PreviousSettingsUtil.Load(new FileInfo(file), form);
                dgv = TestEnv.Field<DataGridView>(cmc, "dgvCycle");
                // The expected rows are row 0 plus the two pasted rows. The second pasted row has
                // time 10 and the "1" from Rows in column 8.
                Assert.Equal(3, dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal(CycleModeControl.TIME_ROW0, dgv[1, 0].Value);
                Assert.Equal("10", dgv[1, 2].Value);
                Assert.Equal("1", dgv[8, 2].Value);
                Assert.Equal("3", TestEnv.Field<TextBox>(cmc, "txtParallel").Text);
                Assert.True(TestEnv.Field<CheckBox>(cmc, "chkCyclic").Checked);
                Assert.NotNull(TestEnv.Field<ComboBox>(TestEnv.Field<SelectModuleControl>(form, "selectModuleControl"), "combMdlType").SelectedItem);
                Assert.Empty(cmc.ValidateAll());
            }
        }
    }
}
