/*
 * Checks the program's groundwork outside the calculation screens. It confirms that the module
 * catalogue parser yields one module per non-blank tab-separated row of Data/UserData.txt, with
 * all four Tj tables filled. It confirms that the selection filters on the main window narrow each
 * other and can be reset, and that the error log listener writes encrypted files and starts a new
 * file once the current one is large. Field validation must return null for valid input and a
 * formatted message otherwise.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brilanix.Cryptography;
using IGBTCommon.Bean;
using IGBTCommon.Define;
using IGBTSim.Error;
using IGBTSim.Parser;
using IGBTSim.Resources;
using Xunit;

namespace IGBTSim.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void CatalogueParsesEveryRowWithItsTjTables()
        {
            // The relative path "Data/UserData.txt" read on the next line resolves against this
            // folder, so the test output folder must hold the data file.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Blank and whitespace-only lines are dropped so that row i lines up with module i.
            // Each row is split on tabs, and column 3 is not checked here.
            string[][] rows = File.ReadAllLines("Data/UserData.txt").Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToArray();
            var modules = ModuleDataParser.parse(new FileInfo(DefVal.FILE_MODULE));

            // The parser must return exactly one module per row, in file order, or the
            // index-by-index checks below compare the wrong pairs.
            Assert.Equal(rows.Length, modules.Count);
            for (int i = 0; i < rows.Length; i++)
            {
                Assert.Equal(rows[i][0], modules[i].TypeName);
                Assert.Equal(rows[i][1], modules[i].Series);
                Assert.Equal(rows[i][2], modules[i].Circuit);
                // Column 4 holds the rated voltage as an integer. A non-numeric cell makes
                // int.Parse throw, which fails the test.
                Assert.Equal(int.Parse(rows[i][4]), modules[i].RatedVoltage);
                foreach (string key in new[] { DefVal.KEY_Tj_25, DefVal.KEY_Tj_125, DefVal.KEY_Tj_150, DefVal.KEY_Tj_175 })
                {
                    // Each of the four Tj keys must be present, and its Iv_I table must hold at
                    // least one non-zero value. The failure message names the module and the key.
                    Assert.True(modules[i].DataPerTjList[key].Iv_I.Any(a => a != 0), modules[i].TypeName + " Tj " + key);
                }
            }
        }

        [Fact]
        public void SelectionFiltersNarrowEachOtherAndFillTheInformation()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                var smc = TestEnv.Field<Controls.SelectModuleControl>(form, "selectModuleControl");
                var combSeries = TestEnv.Field<ComboBox>(smc, "combSeries");
                var combMdlType = TestEnv.Field<ComboBox>(smc, "combMdlType");
                var combVces = TestEnv.Field<ComboBox>(smc, "combVces");
                // With no filter set, the type list holds one entry per distinct type name.
                Assert.Equal(form.mbeanList.Select(m => m.TypeName).Distinct().Count(), combMdlType.Items.Count);

                string series = (string)combSeries.Items[0];
                combSeries.SelectedItem = series;
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, which
                // fires only on a user change, so the handler is invoked by hand.
                TestEnv.Raise(smc, "combSeries_SelectionChangeCommitted", combSeries);
                var expected = form.mbeanList.Where(m => m.Series == series).ToList();
                // After filtering, type names must be sorted alphabetically, and voltages must be
                // distinct and ascending.
                Assert.Equal(expected.Select(m => m.TypeName).OrderBy(t => t), combMdlType.Items.Cast<string>());
                Assert.Equal(expected.Select(m => m.RatedVoltage).Distinct().OrderBy(v => v), combVces.Items.Cast<int>());

                // No handler is invoked here, so the circuit label must update from the change
                // event the combo raises on its own.
                combMdlType.SelectedItem = expected[0].TypeName;
                Assert.Equal(expected[0].Circuit, TestEnv.Field<Label>(smc, "lblInfoValCircuit").Text);

                // Clear-all must drop the series selection, restore the full type list and show
                // "-" in the info label.
                TestEnv.Raise(smc, "btnClearAll_Click", null);
                Assert.Null(combSeries.SelectedItem);
                Assert.Equal(form.mbeanList.Count, combMdlType.Items.Count);
                Assert.Equal("-", TestEnv.Field<Label>(smc, "lblInfoValCircuit").Text);
            }
        }

        [Fact]
        public void ErrorLogIsAppendedEncryptedAndRollsOver()
        {
            // Deleting the Err folder gives a known start, so the first write lands in err0.log.
            string dir = Path.Combine(DefVal.CURRENTDIR.FullName, "Err");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            var listener = new ErrorLogListener();
            listener.Write("first");
            listener.WriteLine("second");
            string log0 = Path.Combine(dir, "err0.log");
            Assert.NotEqual("first", File.ReadAllText(log0));
            // Write followed by WriteLine must decrypt to "first\r\nsecond", with no trailing line
            // break.
            Assert.Equal("first\r\nsecond", Encoding.UTF8.GetString(CryptFileTool.LoadFromFile(log0, DefVal.PASS_CODE)));

            // Filling err0.log with 100000 zero bytes, encrypted with the same pass code, makes
            // the next write start err1.log, which then holds only the new text.
            CryptFileTool.SaveToFile(log0, DefVal.PASS_CODE, new byte[100000]);
            listener.Write("third");
            Assert.Equal("third", Encoding.UTF8.GetString(CryptFileTool.LoadFromFile(Path.Combine(dir, "err1.log"), DefVal.PASS_CODE)));
        }

        [Fact]
        public void ValidationAcceptsInRangeAndNamesTheLimitsOrTheBadNumber()
        {
            // Fo accepts 50. The value 1500.1 is over the upper limit, so the message is formatted
            // with the limits 0.1 and 1500, and text that is not a number gives the NotDbl
            // message.
            Assert.Null(Validation.ValidateFo("50"));
            Assert.Equal(string.Format(ErrorResource.Err_Validation_MissMatchVal, 0.1, 1500), Validation.ValidateFo("1500.1"));
            Assert.Equal(ErrorResource.Err_Validation_NotDbl, Validation.ValidateFo("fifty"));

            // The Vdc limit depends on the module: with DefaultVdc 600, 960 passes and 961 fails
            // with limits 150 and 960. A null module gives the no-module message.
            var mbean = new ModuleBean { DefaultVdc = 600 };
            Assert.Null(Validation.ValidateVdc("960", mbean));
            Assert.Equal(string.Format(ErrorResource.Err_Validation_MissMatchVal, 150, 960), Validation.ValidateVdc("961", mbean));
            Assert.Equal(ErrorResource.Err_Validation_NoSelectedMdl, Validation.ValidateMdl(null));
        }
    }
}
