/*
 * Drives the single-operating-point screen through the main window. A module is chosen on the
 * selection tab, inputs are set directly on private controls, and the screen's own validation must
 * pass before the calculate handler opens a result window. The result's bean, graphs and loss grid
 * are then checked. Other tests cover messages for empty, non-numeric and out-of-range input, and
 * fields that are skipped for some circuit or cooling choices. They also cover an Fo sweep that
 * gives one graph point per value, and selections surviving a language switch and a save/load of
 * previous settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTSim.Controls;
using IGBTSim.Resources;
using Xunit;

namespace IGBTSim.Tests
{
    public class SingleModeTests
    {
        /// <summary>Selects a module on the module tab and returns the single-mode and cooling controls.</summary>
        private static SingleModeControl Select(MainForm form, string type, out HeatSinkControl hs)
        {
            // Only the type combo is set. Its own change event must pass the module to the other
            // tabs, as the default values checked after selection show.
            var smc = TestEnv.Field<SelectModuleControl>(form, "selectModuleControl");
            TestEnv.Field<ComboBox>(smc, "combMdlType").SelectedItem = type;
            hs = TestEnv.Field<HeatSinkControl>(form, "heatSinkControl");
            return TestEnv.Field<SingleModeControl>(form, "singleModeControl");
        }

        /// <summary>
        /// Dispatches on the control kind. A combo takes an index, and a check box or radio button
        /// takes Checked through dynamic because ButtonBase has no Checked property. Anything else
        /// is cast to TextBox, so a mismatched value type throws InvalidCastException.
        /// </summary>
        private static void Set(object ctl, string name, object value)
        {
            object c = TestEnv.Field<object>(ctl, name);
            if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)value;
            else if (c is ButtonBase) ((dynamic)c).Checked = (bool)value;
            else ((TextBox)c).Text = (string)value;
        }

        /// <summary>Calculate as the button does and return the result window it opens.</summary>
        private static ResultSingleModeForm Calculate(SingleModeControl sm)
        {
            // Asserting no validation messages first makes a bad input fail here, rather than as a
            // missing result window.
            Assert.Empty(sm.ValidateAll());
            TestEnv.Raise(sm, "btnCalculate_Click", null);
            // The newest open result window is taken, so each click is expected to open a new one.
            // The caller disposes it with using.
            return Application.OpenForms.OfType<ResultSingleModeForm>().Last();
        }

        /// <summary>
        /// Each row gives the type, the circuit and mode combo indexes, and the space-separated
        /// devices that must carry loss.
        /// </summary>
        [Theory]
        [InlineData("IGS2-300B12", 0, 0, "T1 D1")]        // 2-level inverter, sinusoidal
        [InlineData("IGS2-300B12", 1, 0, "T1 D2")]        // buck chopper
        [InlineData("TNX3-200T12", 4, 1, "T1 D1 T2 D2")]  // T-NPC, space vector
        [InlineData("TNX3-150A06", 5, 0, "T1 D1 T2 D2 T5 D5")] // A-NPC
        public void CalculatesOneOperatingPointAndShowsLossesTemperaturesAndGraphs(string type, int circuit, int mode, string devices)
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                HeatSinkControl hs;
                SingleModeControl sm = Select(form, type, out hs);
                ModuleBean m = form.mbeanList.First(b => b.TypeName == type);
                // Selection must copy the module's DefaultVdc into the Vdc box and its T1 Rthcf
                // into the cooling tab.
                Assert.Equal(m.DefaultVdc.ToString(), TestEnv.Field<TextBox>(sm, "txtVdc").Text);
                Assert.Equal(m.Rthcf.T1.ToString(), TestEnv.Field<TextBox>(hs, "txtRthcfT1").Text);
                Set(sm, "comboCircuit", circuit);
                Set(sm, "comboMode", mode);
                // Circuit index 1 enables duty and disables Fo. Every other circuit index does the
                // reverse.
                Assert.Equal(circuit == 1, TestEnv.Field<TextBox>(sm, "txtDuty").Enabled);
                Assert.Equal(circuit != 1, TestEnv.Field<TextBox>(sm, "txtFo").Enabled);

                using (ResultSingleModeForm result = Calculate(sm))
                {
                    var b = result.Bean;
                    Assert.Equal(type, b.ModuleName);
                    // The six arrays share their index with the names at all. Devices not listed
                    // in the row are skipped, and their values are not checked at all.
                    double?[] totals = { b.T1_Total, b.D1_Total, b.T2_Total, b.D2_Total, b.T5_Total, b.D5_Total };
                    double?[] tjMax = { b.T1_TjMax, b.D1_TjMax, b.T2_TjMax, b.D2_TjMax, b.T5_TjMax, b.D5_TjMax };
                    double?[] tjAve = { b.T1_TjAve, b.D1_TjAve, b.T2_TjAve, b.D2_TjAve, b.T5_TjAve, b.D5_TjAve };
                    string[] all = { "T1", "D1", "T2", "D2", "T5", "D5" };
                    for (int i = 0; i < all.Length; i++)
                    {
                        if (!devices.Split(' ').Contains(all[i])) continue;
                        Assert.True(totals[i] > 0, all[i]);
                        // For each active device, the maximum Tj must be at least the average Tj,
                        // and the average Tj must be above b.TfAve.
                        Assert.True(tjMax[i] >= tjAve[i] && tjAve[i] > b.TfAve, all[i]);
                    }
                    // The T1 total must equal conduction plus turn-on plus turn-off, to six
                    // decimal places.
                    Assert.Equal((b.T1_Conduction + b.T1_TurnOn + b.T1_TurnOff).Value, b.T1_Total.Value, 6);
                    Assert.True(b.TfAve > 40);
                    // The loss graph has one line per active device, in the order given in the
                    // row.
                    Assert.Equal(devices.Split(' '), b.LossGraph.LineBeans.Select(l => l.PlotName));
                    Assert.Equal(GraphResource.Unit_X_Time, b.TempGraph.Title_X);
                    // The temperature graph draws a fixed horizontal line at the module's Tj_Op.
                    Assert.Equal(m.Tj_Op, b.TempGraph.AddLine_FixedY.Value);
                    var loss = TestEnv.Field<DataGridView>(result, "dgvLoss");
                    // The visible grid columns are exactly the active devices. Row 3 of the T1
                    // column holds the total as an F2-formatted string in the current culture.
                    Assert.Equal(devices.Split(' '), loss.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                    Assert.Equal(b.T1_Total.Value.ToString("F2"), loss.Rows[3].Cells["T1"].Value);
                }
            }
        }

        [Fact]
        public void EmptyOrOutOfRangeFieldsAreReportedAndNothingIsCalculated()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                var sm = TestEnv.Field<SingleModeControl>(form, "singleModeControl");
                // Before any module is chosen, the only message is the no-module one, and no
                // per-field message appears.
                Assert.Equal(new[] { ErrorResource.Err_Validation_NoSelectedMdl }, sm.ValidateAll());

                HeatSinkControl hs;
                Select(form, "IGS2-300B12", out hs);
                Set(sm, "txtIo", "");
                Set(sm, "txtFo", "2000");
                Set(hs, "txtTa", "warm");
                // Each bad field gives one message, prefixed with its label text and ": ". Empty
                // Io and non-numeric Ta give NotDbl, and an Fo of 2000 gives the range message.
                var msgs = sm.ValidateAll();
                Assert.Equal(3, msgs.Count);
                Assert.Contains(TestEnv.Field<Label>(hs, "lblTa").Text + ": " + ErrorResource.Err_Validation_NotDbl, msgs);
                Assert.Contains(TestEnv.Field<Label>(sm, "lblIo").Text + ": " + ErrorResource.Err_Validation_NotDbl, msgs);
                Assert.Contains(TestEnv.Field<Label>(sm, "lblFo").Text + ": " + string.Format(ErrorResource.Err_Validation_MissMatchVal, 0.1, 1500), msgs);

                Set(sm, "comboCircuit", 1); // chopper: Fo is not used, so not checked
                Set(hs, "rdoFixedTc", true); // fixed Tc: Ta is not used
                // Once Fo and Ta are no longer checked, only the empty Io message remains.
                Assert.Single(sm.ValidateAll());
            }
        }

        [Fact]
        public void SweepOfFoGivesOnePointPerValueWithFoOnTheXAxis()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                HeatSinkControl hs;
                SingleModeControl sm = Select(form, "TNX3-200T12", out hs);
                // With sweep on Fo, the box takes a comma-separated list. The non-number "x" must
                // produce exactly one message.
                Set(sm, "txtFo", "20,50,x");
                Set(sm, "chkSweep", true);
                Set(sm, "chkSweepFo", true);
                Assert.Single(sm.ValidateAll());
                Set(sm, "txtFo", "20,50,100");
                using (ResultSingleModeForm result = Calculate(sm))
                {
                    var b = result.Bean;
                    // A sweep result shows "Sweep" for Fo and titles the X axis with Fo. Every
                    // line on both graphs has the X values 20, 50 and 100 in input order.
                    // Single-point totals such as T1_Total stay null.
                    Assert.Equal("Sweep", b.Fo);
                    Assert.StartsWith(GraphResource.Title_X_Fo, b.LossGraph.Title_X);
                    Assert.All(b.LossGraph.LineBeans.Concat(b.TempGraph.LineBeans), l => Assert.Equal(new[] { 20.0, 50, 100 }, l.Data_X));
                    Assert.True(b.TempGraph.LineBeans[0].Data_Y.All(y => y > 40));
                    Assert.Null(b.T1_Total);
                }
            }
        }

        [Fact]
        public void LanguageChangeKeepsTheCircuitAndPreviousSettingsRoundTrip()
        {
            using (MainForm form = TestEnv.NewMainForm())
            {
                HeatSinkControl hs;
                SingleModeControl sm = Select(form, "IGS2-300B12", out hs);
                // Circuit index 4 with mode index 2 is chosen so the mode combo must be rebuilt in
                // Japanese, yet keep its index.
                Set(sm, "comboCircuit", 4);
                Set(sm, "comboMode", 2);
                var ui = System.Threading.Thread.CurrentThread.CurrentUICulture;
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                Util.LangChange.changeUILanguage(form, IGBTCommon.Define.DefVal.CULTURE_JP);
                try
                {
                    var combo = TestEnv.Field<ComboBox>(sm, "comboMode");
                    Assert.Equal(2, combo.SelectedIndex);
                    // CommonResource now resolves through the Japanese UI culture, so combo.Text
                    // must match the translated item.
                    Assert.Equal(CommonResource.ModeItem_T_NPC_3rd_Harmonic_Injection, combo.Text);
                }
                finally
                {
                    // Restoring the captured cultures even on failure keeps the later steps and
                    // tests in the original language.
                    Util.LangChange.changeUILanguage(form, ui);
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }

                Set(sm, "txtCalcTj", "100");
                // SavePreviousDataEvent writes into the object passed by ref. The circuit, Fsw and
                // CalcTj are then changed, and LoadPreviousDataEvent must undo those changes.
                object saved = new Bean.Control.SingleModeControlBean();
                ((Interface.IPrevious)sm).SavePreviousDataEvent(ref saved);
                Set(sm, "comboCircuit", 0);
                Set(sm, "txtFsw", "3");
                Set(sm, "txtCalcTj", "125");
                ((Interface.IPrevious)sm).LoadPreviousDataEvent(saved);
                // After loading, the saved circuit and mode give this mode enum, Fsw is back to
                // "10" (its value when saved), and CalcTj is back to "100".
                Assert.Equal(IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC, sm.SelectedMode);
                Assert.Equal("10", TestEnv.Field<TextBox>(sm, "txtFsw").Text);
                Assert.Equal("100", TestEnv.Field<TextBox>(sm, "txtCalcTj").Text);
            }
        }
    }
}
