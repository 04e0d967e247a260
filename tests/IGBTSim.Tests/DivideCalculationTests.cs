/*
 * Checks how a long cycle table is split into overlapping ranges and how the per-range result
 * files are merged. NewForm builds a 3000-row grid in a new temporary folder, makes that folder
 * the current directory and runs the form's load handler. TypeInto and Ranges call the form's
 * non-public handlers and SetDivideRange by name through Call, so the ranges are only recomputed
 * when Ranges runs. One test checks the range arithmetic, one saves the split and reloads it, and
 * one checks the time-weighted merge.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using IGBTSim.Bean.Control;
using IGBTSim.Interface;
using IGBTSim.Util;
using Xunit;

namespace IGBTSim.Tests
{
    public class DivideCalculationTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Looks up an instance method of that name, public or not. If no method has the name,
        /// GetMethod returns null and the call throws.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        /// <summary>A divide form over a 3000-row table, rows 10 ms apart (row 0 is the state before the cycle).</summary>
        static DivideCalculationForm NewForm(out string dir)
        {
            dir = Path.Combine(Path.GetTempPath(), "divide" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "CsvData"));
            // Setting the current directory makes any relative path resolve inside the new folder.
            // Each call to NewForm moves it again.
            Environment.CurrentDirectory = dir;
            var grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("No", "No");
            grid.Columns.Add("Time", "Time");
            var rows = new DataGridViewRow[3000];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = new DataGridViewRow();
                // Each row holds its number and its time: row 0 holds a text label and row i holds
                // i × 10, so row 2999 holds 29990.
                rows[i].CreateCells(grid, i, i == 0 ? "-∞≦t<0" : (i * 10).ToString());
            }
            grid.Rows.AddRange(rows);
            var form = new DivideCalculationForm { ModuleName = "M", CycleDataNumber = 3000, dgCycleData = grid };
            Call(form, "DivideCalculationForm_Load", form, EventArgs.Empty);
            return form;
        }

        /// <summary>Enters one of the form's boxes, types a value and leaves it, as a user does.</summary>
        static void TypeInto(DivideCalculationForm form, string name, string text)
        {
            var box = (TextBox)form.GetType().GetField(name, Any).GetValue(form);
            // Enter runs before the text changes and Validating runs after it, which is the order
            // a user's edit produces.
            Call(form, name + "_Enter", box, EventArgs.Empty);
            box.Text = text;
            Call(form, name + "_Validating", box, new CancelEventArgs());
        }

        /// <summary>Start-End/Number/Sampling/Overlap@StartTime of each range.</summary>
        static string Ranges(DivideCalculationForm form)
        {
            Call(form, "SetDivideRange");
            return string.Join(" ", form.DivideRange.Select(r => $"{r.Start}-{r.End}/{r.Number}/{r.SamplingNumber}/{r.OverLapNumber}@{r.StartTime}"));
        }

        [Fact]
        public void ThreeThousandRowsSplitInThreeThenInFour()
        {
            var form = NewForm(out _);
            // By default there are three ranges. Each later range starts 100 rows before the
            // previous end, e.g. 1000 − 100 + 1 = 901, giving 2000 − 901 + 1 = 1100 rows.
            // StartTime is (Start − 1) × 10, so Start 901 gives 9000.
            Assert.Equal("1-1000/1000/1000/0@0 901-2000/1100/1100/100@9000 1901-3000/1100/1100/100@19000", Ranges(form));

            TypeInto(form, "txtDivideNumber", "4");
            // Four ranges use a 75-row overlap: 750 − 75 + 1 = 676, 1500 − 676 + 1 = 825 rows, and
            // StartTime 675 × 10 = 6750.
            Assert.Equal("1-750/750/750/0@0 676-1500/825/825/75@6750 1426-2250/825/825/75@14250 2176-3000/825/825/75@21750", Ranges(form));

            TypeInto(form, "txtDivideNumber", "7");
            Ranges(form);
            // 3000 does not divide evenly by 7, but the last range still ends at row 3000.
            Assert.Equal(3000, form.DivideRange.Last().End);
        }

        [Fact]
        public void SavedSplitLoadsIntoANewForm()
        {
            var form = NewForm(out string dir);
            TypeInto(form, "txtDivideNumber", "4");
            string expected = Ranges(form);
            XmlHelper.save(Path.Combine(dir, "M.xml"), (DivideCalculationBeen)((IIGBTControl)form).getInfo());

            // The split taken from getInfo is saved, read back as XML and loaded into a second
            // form, and it must give the same ranges there.
            var loaded = NewForm(out _);
            ((IPrevious)loaded).LoadPreviousDataEvent(XmlHelper.read<DivideCalculationBeen>(Path.Combine(dir, "M.xml")));
            Assert.Equal(expected, Ranges(loaded));

            // Changing the overlap to 50 moves only the range starts. The ends stay at multiples
            // of 750.
            TypeInto(loaded, "txtOverlapNumber", "50");
            Ranges(loaded);
            Assert.Equal("750 1500 2250 3000", string.Join(" ", loaded.DivideRange.Select(r => r.End)));
        }

        [Fact]
        public void MergedHeaderHoldsTheTimeWeightedValuesOfTheRanges()
        {
            var form = NewForm(out string dir);
            Ranges(form);
            form.PatternFolder = dir;
            // lblTurnOnText contains a line break, while the files below write that row as "On
            // Loss".
            var names = new CycleModeCSVItemName
            {
                lblLossTotalArmText = "ArmLoss", lblLossTotalSysText = "SysLoss", lblLossTotalArmbyModuleText = "ArmMod", lblLossTotalSysbyModuleText = "SysMod",
                lblLossTotalText = "Total", lblCondText = "Cond", lblTurnOnText = "On\nLoss", lblTurnOffText = "Off",
                lblTjPeakText = "TjPk", lblTjAveText = "TjAv", lblTjMinText = "TjMn", lblDTjText = "dTj",
                lblTcPeakText = "TcPk", lblTcAveText = "TcAv", lblTfPeakText = "TfPk", lblTfAveText = "TfAv", lblTaText = "Ta", LossGraphTitle_X = "Time"
            };
            ((IPrevious)form).LoadPreviousDataEvent(names);

            // weights are each range's span in ms: 1000 rows 10 ms apart cover 9990, and 1100 rows
            // cover 10990. The merged peak of 130 and minimum of 50 both come from the second
            // file.
            double[] arm = { 10, 20, 40 }, peak = { 100, 130, 120 }, min = { 60, 50, 70 }, weights = { 9990, 10990, 10990 };
            for (int f = 0; f < 3; f++)
            {
                var csv = new StringBuilder("Title\n");
                csv.Append($"ArmLoss,{arm[f]},SysLoss,{6 * arm[f]}\nArmMod,{arm[f]},SysMod,{6 * arm[f]}\n,T1,D1,T2,D2,T5,D5\n");
                foreach (var l in new[] { "Total", "Cond", "On Loss" }) csv.Append($"{l},{arm[f]},1,,,,\n");
                csv.Append($"Off,1,,,,,\n\nTjPk,{peak[f]},1,,,,\nTjAv,80,1,,,,\nTjMn,{min[f]},1,,,,\ndTj,{peak[f] - min[f]},0,,,,\n\n");
                csv.Append($",Tc1,TcD1,Tc2,TcD2,Tc5,TcD5\nTcPk,50,1,,,,\nTcAv,45,1,,,,\n\nTfPk,40\nTfAv,{arm[f]}\nTa,25\nTime,T1\n");
                // Each file's times restart at 0, and its second column holds the file index, so
                // each merged row shows which file it came from.
                for (int row = 0; row < (f == 0 ? 1000 : 1100); row++) csv.Append($"{row * 10},{f}\n");
                File.WriteAllText(Path.Combine(dir, $"M_{f + 1:00}.csv"), csv.ToString(), Encoding.UTF8);
            }

            string output = Path.Combine(dir, "M.csv");
            Assert.True(form.MergeCSVFaile(output));
            var lines = File.ReadAllLines(output, Encoding.UTF8);
            // In the merged file, label lines begin with a quote, a space and then the label.
            Func<string, string[]> line = label => lines.First(s => s.StartsWith("\" " + label + "\"")).Split(',');
            // (10·9990 + 20·10990 + 40·10990) / 31970 = 759300 / 31970 ≈ 23.75.
            double weighted = arm.Zip(weights, (v, w) => v * w).Sum() / weights.Sum();
            Assert.Equal(weighted, double.Parse(line("ArmLoss")[1]), 9);
            Assert.Equal(6 * weighted, double.Parse(line("ArmLoss")[3]), 9);
            Assert.Equal(weighted, double.Parse(line("TfAv")[1]), 9);
            Assert.Equal(new[] { "130", "1", "", "", "", "" }, line("TjPk").Skip(1));
            Assert.Equal(new[] { "50", "1", "", "", "", "" }, line("TjMn").Skip(1));
            // dTj is 80, which equals the merged peak 130 minus the merged minimum 50.
            Assert.Equal("80", line("dTj")[1]);

            var data = lines.SkipWhile(s => s != "Time,T1").Skip(1).Select(s => s.Split(',')).ToList();
            Assert.Equal(3000, data.Count);
            Assert.Equal(Enumerable.Range(0, 3000).Select(i => (i * 10).ToString()), data.Select(d => d[0]));
            // The merged data has 3000 rows with continuous times. Merged row 1000 is the second
            // file's row 100, after its 100 overlap rows are dropped, and its time 1000 is shifted
            // by StartTime 9000 to 10000.
            Assert.Equal(new[] { "0", "1", "2" }, new[] { data[999][1], data[1000][1], data[2000][1] });
        }
    }
}
