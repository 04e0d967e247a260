/*
 * Collects the operating conditions for one operating point, or for one item swept over a
 * comma-separated list, validates them with the heat dissipation inputs, and opens the result
 * form. The circuit and modulation combo boxes index the parallel tables CIRCUITS, MODE_ITEMS and
 * MODES, so SelectedMode is MODES[circuit][mode]. The mode drives which boxes are enabled, and
 * that decides which fields are validated and which sweep checkboxes count. The module chosen
 * elsewhere arrives through ModuleSelectChangedEvent, is kept in mbean and supplies defaults and
 * limits. Calculate builds a UserPlotBean from these boxes plus HeatSinkControl.SetUserPlot and
 * passes it to Calculator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Bean.CommonParameter;
using IGBTCommon.Logic;
using IGBTSim.Bean.Control;
using IGBTSim.Error;
using IGBTSim.Interface;
using IGBTSim.Resources;
using IGBTSim.Util;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTSim.Controls
{
    /// <summary>
    /// シングルモード（1動作点、または1項目のスイープ）の動作条件の入力と計算の実行
    /// </summary>
    public partial class SingleModeControl : UserControl, IIGBTControl, IPrevious, IModuleSelectChanged, ILangChanged
    {
        /// <summary>
        /// 回路（CommonResource CircuitItem_*）
        /// </summary>
        private static readonly string[] CIRCUITS = { "Three_Ph_Inverter", "DC_Chopper", "Three_Ph_AT_NPC_Three_Level", "Three_Ph_I_NPC_Three_Level", "Three_Ph_T_NPC_Three_Level", "Three_Ph_A_NPC_Three_Level" };

        /// <summary>
        /// 3レベル回路の変調方式（CommonResource ModeItem_{回路}_*）
        /// </summary>
        private static readonly string[] NPC_MODES = { "Sinusoidal", "Space_Vector", "3rd_Harmonic_Injection", "Two_phase_A" };

        /// <summary>
        /// 回路ごとの変調方式（CommonResource ModeItem_*）
        /// </summary>
        internal static readonly string[][] MODE_ITEMS =
        {
            new[] { "Three_phase_Sinusoidal", "Three_phase_Space_Vector", "Three_phase_3rd_Harmonic_Injection", "Two_phase_A", "Two_phase_B_Siri", "DC_Lock_3_phase" },
            new[] { "Buck_Chopper_Single", "Boost_Chopper_Single" },
            NPC_MODES.Select(m => "AT_NPC_" + m).ToArray(),
            NPC_MODES.Select(m => "I_NPC_" + m).ToArray(),
            NPC_MODES.Select(m => "T_NPC_" + m).ToArray(),
            NPC_MODES.Select(m => "A_NPC_" + m).ToArray(),
        };

        /// <summary>
        /// 回路ごとの動作モード（MODE_ITEMS と同じ並び）
        /// </summary>
        internal static readonly ModeEnum[][] MODES =
        {
            new[] { ModeEnum.A_DC_AC, ModeEnum.A_2PhA_DC_AC, ModeEnum.A_2PhB_DC_AC, ModeEnum.A_3PhA_DC_AC, ModeEnum.A_3PhB_DC_AC, ModeEnum.A_DC_AC_Lock },
            new[] { ModeEnum.A_Chop_Buck_DCDC, ModeEnum.A_Chop_Boost_DCDC },
            new[] { ModeEnum.A_3PhA_DC_AC_AT_NPC, ModeEnum.A_3PhB_DC_AC_AT_NPC, ModeEnum.A_2PhA_DC_AC_AT_NPC, ModeEnum.A_2PhB_DC_AC_AT_NPC },
            new[] { ModeEnum.A_3PhA_DC_AC_I_NPC, ModeEnum.A_3PhB_DC_AC_I_NPC, ModeEnum.A_2PhA_DC_AC_I_NPC, ModeEnum.A_2PhB_DC_AC_I_NPC },
            new[] { ModeEnum.NPC_CLASS_T_3PhA_DC_AC, ModeEnum.NPC_CLASS_T_3PhB_DC_AC, ModeEnum.NPC_CLASS_T_2PhA_DC_AC, ModeEnum.NPC_CLASS_T_2PhB_DC_AC },
            new[] { ModeEnum.NPC_CLASS_A_3PhA_DC_AC, ModeEnum.NPC_CLASS_A_3PhB_DC_AC, ModeEnum.NPC_CLASS_A_2PhA_DC_AC, ModeEnum.NPC_CLASS_A_2PhB_DC_AC },
        };

        /// <summary>
        /// 選択中のモジュール
        /// </summary>
        private ModuleBean mbean;

        /// <summary>
        /// スイープ項目のチェックボックスと入力欄
        /// </summary>
        private readonly Dictionary<CheckBox, TextBox> sweepItems;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SingleModeControl()
        {
            InitializeComponent();
            HeatSinkControl.FitCells(this);
            // Built after InitializeComponent because the boxes must exist, and before the calls
            // below because updateModeItems and sweptBox enumerate this dictionary.
            sweepItems = new Dictionary<CheckBox, TextBox>
            {
                { chkSweepFo, txtFo }, { chkSweepIo, txtIo }, { chkSweepFsw, txtFsw }, { chkSweepPf, txtPf },
                { chkSweepModIdx, txtModIdx }, { chkSweepDuty, txtDuty }, { chkSweepVdc, txtVdc },
                { chkSweepRgOn, txtRgOn }, { chkSweepRgOff, txtRgOff }, { chkSweepRgOnR, txtRgOnR },
                { chkSweepRgOffR, txtRgOffR }, { chkSweepVgeMinus, txtVgeMinus },
            };
            // Tj dependency starts on, so the fixed-Tj box starts disabled; the culture call then
            // fills both combo lists and sets every enabled state.
            chkTjDependency.Checked = true;
            ((ILangChanged)this).CultureInfoChanged();
        }

        /// <summary>
        /// 選択中の動作モード（未選択は null）
        /// </summary>
        internal ModeEnum? SelectedMode
        {
            get
            {
                // -1 means nothing selected; e.g. circuit 1 and mode 1 give MODES[1][1],
                // A_Chop_Boost_DCDC.
                int c = comboCircuit.SelectedIndex, m = comboMode.SelectedIndex;
                return c < 0 || m < 0 ? (ModeEnum?)null : MODES[c][m];
            }
        }

        /// <summary>
        /// 直流のモード（直流ロック、チョッパ）か
        /// </summary>
        internal static bool isDc(ModeEnum? mode)
        {
            // Comparisons with a null mode are false, so no selection counts as not DC.
            return mode == ModeEnum.A_Chop_Buck_DCDC || mode == ModeEnum.A_Chop_Boost_DCDC || mode == ModeEnum.A_DC_AC_Lock;
        }

        /// <summary>
        /// T2 をスイッチングするモード（昇圧チョッパ、3レベル回路）か
        /// </summary>
        internal static bool hasT2(ModeEnum? mode)
        {
            // True for the boost chopper or any mode outside the two-level inverter row and the
            // chopper row, i.e. every mode of the four NPC rows; e.g. A_3PhA_DC_AC_I_NPC gives
            // true, while A_DC_AC, A_Chop_Buck_DCDC and null give false.
            return mode == ModeEnum.A_Chop_Boost_DCDC || (mode != null && Array.IndexOf(MODES[0], mode.Value) < 0 && Array.IndexOf(MODES[1], mode.Value) < 0);
        }

        #region 表示の更新

        /// <summary>
        /// 回路の一覧を作り直し、変調方式の一覧も作り直す（選択は保持）
        /// </summary>
        private void fillCircuits()
        {
            // On the first fill nothing is selected (-1), so the first circuit is chosen; later
            // the current index is kept, which works because the circuit list length never
            // changes.
            int idx = Math.Max(comboCircuit.SelectedIndex, 0);
            // Clearing drops the selection, which is why the index was captured first.
            comboCircuit.Items.Clear();
            comboCircuit.Items.AddRange(CIRCUITS.Select(c => (object)CommonResource.ResourceManager.GetString("CircuitItem_" + c, CommonResource.Culture)).ToArray());
            comboCircuit.SelectedIndex = idx;
            // Called directly so the mode list is rebuilt in the new language even on the first
            // fill, when the circuit change handler skips it because the mode list is still empty.
            fillModes();
        }

        /// <summary>
        /// 選択中の回路の変調方式の一覧を作り直す（選択は範囲内なら保持）
        /// </summary>
        private void fillModes()
        {
            // Captured before Clear resets it and kept only if the new circuit has that many
            // modes, e.g. mode 4 of the two-level inverter becomes 0 after switching to the
            // chopper, which has two.
            int idx = comboMode.SelectedIndex;
            // Needs a selected circuit, since -1 would throw here; MODE_ITEMS rows follow CIRCUITS
            // order and have the same lengths as the MODES rows (6, 2, 4, 4, 4, 4), so one combo
            // index serves both.
            string[] items = MODE_ITEMS[comboCircuit.SelectedIndex];
            comboMode.Items.Clear();
            // Resource keys are "ModeItem_" plus the item, e.g. "ModeItem_AT_NPC_Sinusoidal", read
            // in the current CommonResource culture.
            comboMode.Items.AddRange(items.Select(m => (object)CommonResource.ResourceManager.GetString("ModeItem_" + m, CommonResource.Culture)).ToArray());
            comboMode.SelectedIndex = idx >= 0 && idx < items.Length ? idx : 0;
        }

        /// <summary>
        /// 動作モードに応じて入力欄の有効／無効と電流の単位を切り替える
        /// </summary>
        private void updateModeItems()
        {
            ModeEnum? mode = SelectedMode;
            bool dc = isDc(mode);
            // DC modes disable the Fo, power-factor and modulation-index inputs and enable Duty;
            // all other modes do the opposite.
            setEnabled(!dc, lblFo, txtFo, lblPf, txtPf, lblModIdx, txtModIdx);
            setEnabled(dc, lblDuty, txtDuty);
            // The second pair of gate resistances is editable only when hasT2 is true.
            setEnabled(hasT2(mode), lblRgOnR, txtRgOnR, lblRgOffR, txtRgOffR);
            // A fixed Tj is typed only when Tj dependency is off.
            setEnabled(!chkTjDependency.Checked, lblCalcTj, txtCalcTj);
            // Runs after the boxes above are updated because each sweep checkbox copies its box's
            // new Enabled; a checked item whose box becomes disabled stays checked but is ignored
            // by sweptBox.
            foreach (var item in sweepItems)
            {
                item.Key.Enabled = chkSweep.Checked && item.Value.Enabled;
            }
            // The text is rebuilt from the control's resource each time, so the unit suffix is
            // replaced rather than appended; DC modes show peak current, all others RMS.
            lblIo.Text = string.Format("{0} [{1}]", new ComponentResourceManager(typeof(SingleModeControl)).GetString("lblIo.Text"),
                dc ? CommonResource.LblText_Io_Apeak : CommonResource.LblText_Io_Arms);
        }

        private static void setEnabled(bool enabled, params Control[] ctls)
        {
            foreach (Control c in ctls)
            {
                c.Enabled = enabled;
            }
        }

        private void comboCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the call while the mode list is still empty, which happens during the first
            // fillCircuits before it calls fillModes itself.
            if (comboCircuit.SelectedIndex >= 0 && comboMode.Items.Count > 0)
            {
                fillModes();
            }
        }

        /// <summary>
        /// 変調方式・スイープ・Tj依存性の変更
        /// </summary>
        private void modeItems_Changed(object sender, EventArgs e)
        {
            updateModeItems();
        }

        /// <summary>
        /// スイープ項目は1つだけ：チェックしたら他を外す
        /// </summary>
        private void chkSweepItem_CheckedChanged(object sender, EventArgs e)
        {
            // Acting only when a box becomes checked means that clearing the others below cannot
            // trigger a further round of clearing.
            if (((CheckBox)sender).Checked)
            {
                foreach (CheckBox c in sweepItems.Keys.Where(c => c != sender))
                {
                    c.Checked = false;
                }
            }
        }

        #endregion

        #region 計算

        /// <summary>
        /// スイープする入力欄（スイープしない場合は null）
        /// </summary>
        private TextBox sweptBox()
        {
            // Key.Enabled already combines the master sweep switch with the box's own state, so a
            // checked item is ignored when either is off; the first match in dictionary order
            // wins.
            return sweepItems.Where(i => i.Key.Enabled && i.Key.Checked).Select(i => i.Value).FirstOrDefault();
        }

        /// <summary>
        /// 同じフォームのモジュール選択・放熱条件・このコントロールのバリデーション（モジュール未選択ならそのメッセージのみ）
        /// </summary>
        /// <returns>メッセージ一覧（空なら計算できる）</returns>
        internal List<string> ValidateAll()
        {
            // An empty result is the precondition for Calculate, as btnCalculate_Click enforces.
            return UserControlHelper.validateForCalculation(this, this);
        }

        /// <summary>
        /// 入力値で計算し、結果画面を作る（表示はしない）。スイープする項目があれば一覧の値ごとに計算する
        /// </summary>
        /// <returns>結果画面</returns>
        internal ResultSingleModeForm Calculate()
        {
            var ucs = new List<UserControl>();
            UserControlHelper.getUserControl(ParentForm, ref ucs);
            // The heat dissipation inputs live in a sibling control on the same form; First throws
            // when the form has none.
            HeatSinkControl hs = ucs.OfType<HeatSinkControl>().First();
            TextBox swept = sweptBox();
            UserPlotBean ubean = makeUserPlot(hs, swept);
            // Without a swept item one operating point is calculated; otherwise Calculator gets
            // the raw comma-separated text along with the bean whose swept value holds the first
            // entry.
            if (swept == null)
            {
                return new ResultSingleModeForm(mbean, ubean, Calculator.Calculate(mbean, ubean));
            }
            return new ResultSingleModeForm(mbean, ubean, Calculator.CalculateSweep(mbean, ubean, swept.Text));
        }

        /// <summary>
        /// 計算条件を作る
        /// </summary>
        /// <param name="hs">放熱条件コントロール</param>
        /// <param name="swept">スイープする入力欄（無ければ null。値は一覧の最初の値）</param>
        private UserPlotBean makeUserPlot(HeatSinkControl hs, TextBox swept)
        {
            // SelectedMode.Value throws when no mode is selected, so validation must have passed
            // first.
            var u = new UserPlotBean
            {
                Mode = SelectedMode.Value,
                IsTjDependencyOn = chkTjDependency.Checked,
                CalcTj = HeatSinkControl.ToDouble(txtCalcTj.Text),
            };
            // Marks whether each input is the swept one and stores a number: the first list entry
            // for the swept box, the whole text for the others. E.g. swept txtFsw "5,10,15" gives
            // IsSweep true and Value 5, and unswept txtVdc "600" gives IsSweep false and Value
            // 600; unparsable text becomes 0.
            Action<SweepValueBean, TextBox> set = (b, t) =>
            {
                b.IsSweep = t == swept;
                b.Value = HeatSinkControl.ToDouble(t == swept ? t.Text.Split(',')[0] : t.Text);
            };
            set(u.Input.Fo, txtFo);
            set(u.Input.Io, txtIo);
            set(u.Input.Fsw, txtFsw);
            set(u.Input.Pf, txtPf);
            set(u.Input.M, txtModIdx);
            set(u.Input.Duty, txtDuty);
            set(u.Input.Vdc, txtVdc);
            set(u.Input.VgeMinus, txtVgeMinus);
            set(u.Rg.Rg_On, txtRgOn);
            set(u.Rg.Rg_Off, txtRgOff);
            set(u.Rg.Rg_On_R, txtRgOnR);
            set(u.Rg.Rg_Off_R, txtRgOffR);
            // These loss inputs and the parallel count have no sweep checkbox, so they are stored
            // as plain numbers.
            u.Input.IGBTConduction = HeatSinkControl.ToDouble(txtIGBTConduction.Text);
            u.Input.IGBTTurnOn = HeatSinkControl.ToDouble(txtIGBTTurnOn.Text);
            u.Input.IGBTTurnOff = HeatSinkControl.ToDouble(txtIGBTTurnOff.Text);
            u.Input.FWDConduction = HeatSinkControl.ToDouble(txtFWDConduction.Text);
            u.Input.FWDRecovery = HeatSinkControl.ToDouble(txtFWDRecovery.Text);
            // The cast truncates, e.g. "2.7" becomes 2 and non-numeric text becomes 0.
            u.Input.Parallel = (int)HeatSinkControl.ToDouble(txtParallel.Text);
            // The heat dissipation part goes in last; it also sets Input.Ta, which none of the
            // assignments above touch.
            hs.SetUserPlot(u);
            return u;
        }

        /// <summary>
        /// 計算ボタン：全コントロールを検証し、メッセージがあれば表示して終わる。無ければ計算して結果画面を開く
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            List<string> msgs = ValidateAll();
            if (msgs.Count > 0)
            {
                // All messages appear in one dialog, one per line, and nothing is calculated.
                ErrorHandle.ShowMessage(string.Join(Environment.NewLine, msgs));
                return;
            }
            // The result form is opened modeless.
            Calculate().Show();
        }

        #endregion

        #region IIGBTControlインターフェースの実装

        /// <summary>
        /// 入力値のバリデーション（無効な欄は対象外。スイープする欄は一覧の値ごと）
        /// </summary>
        /// <returns>複数のメッセージ</returns>
        List<string> IIGBTControl.Validation(Control sender)
        {
            var msgs = new List<string>();
            ModeEnum? mode = SelectedMode;
            // Module and mode are checked first, and if either fails only those messages are
            // returned, because the checks below depend on mbean and mode.
            msgs.AddRange(new[] { Validation.ValidateMdl(mbean), Validation.ValidateMode(mode) }.Where(m => m != null));
            if (msgs.Count > 0)
            {
                return msgs;
            }
            // Used as the parallel count for the current check and never below 1, e.g. "0", "" and
            // "abc" all give 1.
            double parallel = Math.Max(1, HeatSinkControl.ToDouble(txtParallel.Text));
            TextBox swept = sweptBox();
            // Skips disabled boxes, validates each trimmed entry of the swept box's list and the
            // whole text of any other box, and adds at most one message per field: the first
            // failing entry. E.g. a swept "10, x, y" reports only "x".
            Action<Label, TextBox, Func<string, string>> check = (lbl, t, validate) =>
            {
                if (!t.Enabled) return;
                foreach (string s in t == swept ? t.Text.Split(',') : new[] { t.Text })
                {
                    string msg = validate(s.Trim());
                    if (msg != null)
                    {
                        HeatSinkControl.AddMessage(msgs, lbl.Text, msg);
                        break;
                    }
                }
            };
            check(lblFo, txtFo, Validation.ValidateFo);
            // The current check depends on the module, the mode and the parallel count.
            check(lblIo, txtIo, s => Validation.ValidateIo(s, mbean, mode, parallel));
            check(lblFsw, txtFsw, Validation.ValidateFsw);
            check(lblPf, txtPf, Validation.ValidatePf);
            check(lblModIdx, txtModIdx, s => Validation.ValidateModIdx(s, mode));
            check(lblDuty, txtDuty, Validation.ValidateDuty);
            check(lblVdc, txtVdc, s => Validation.ValidateVdc(s, mbean));
            check(lblRgOn, txtRgOn, s => Validation.ValidateRgOn(s, mbean));
            check(lblRgOff, txtRgOff, s => Validation.ValidateRgOff(s, mbean));
            check(lblRgOnR, txtRgOnR, s => Validation.ValidateRgOnR(s, mbean));
            check(lblRgOffR, txtRgOffR, s => Validation.ValidateRgOffR(s, mbean));
            check(lblVgeMinus, txtVgeMinus, Validation.ValidateVgeMinus);
            check(lblIGBTConduction, txtIGBTConduction, Validation.ValidateIGBTConduction);
            check(lblIGBTTurnOn, txtIGBTTurnOn, Validation.ValidateIGBTTurnOn);
            check(lblIGBTTurnOff, txtIGBTTurnOff, Validation.ValidateIGBTTurnOff);
            check(lblFWDConduction, txtFWDConduction, Validation.ValidateFWDConduction);
            check(lblFWDRecovery, txtFWDRecovery, Validation.ValidateFWDRecovery);
            check(lblParallel, txtParallel, Validation.ValidateParallel);
            // The fixed junction temperature is checked with the Tc rule; the box is disabled, and
            // therefore skipped, while Tj dependency is on.
            check(lblCalcTj, txtCalcTj, Validation.ValidateTc);
            return msgs;
        }

        /// <summary>
        /// 入力情報ビーンの取得
        /// </summary>
        /// <returns>SingleModeControlBean</returns>
        object IIGBTControl.getInfo()
        {
            // Indices and raw texts are stored, so a restore reproduces the selections and the
            // typed text exactly.
            return new SingleModeControlBean
            {
                Circuit = comboCircuit.SelectedIndex,
                Mode = comboMode.SelectedIndex,
                IsTjDependencyOn = chkTjDependency.Checked,
                CalcTj = txtCalcTj.Text,
                Fo = txtFo.Text,
                Io = txtIo.Text,
                Fsw = txtFsw.Text,
                Pf = txtPf.Text,
                ModIdx = txtModIdx.Text,
                Duty = txtDuty.Text,
                Vdc = txtVdc.Text,
                RgOn = txtRgOn.Text,
                RgOff = txtRgOff.Text,
                RgOnR = txtRgOnR.Text,
                RgOffR = txtRgOffR.Text,
                VgeMinus = txtVgeMinus.Text,
                IsSweep = chkSweep.Checked,
                IsSweepFo = chkSweepFo.Checked,
                IsSweepIo = chkSweepIo.Checked,
                IsSweepFsw = chkSweepFsw.Checked,
                IsSweepPf = chkSweepPf.Checked,
                IsSweepModIdx = chkSweepModIdx.Checked,
                IsSweepDuty = chkSweepDuty.Checked,
                IsSweepVdc = chkSweepVdc.Checked,
                IsSweepRgOn = chkSweepRgOn.Checked,
                IsSweepRgOff = chkSweepRgOff.Checked,
                IsSweepRgOnR = chkSweepRgOnR.Checked,
                IsSweepRgOffR = chkSweepRgOffR.Checked,
                IsSweepVgeMinus = chkSweepVgeMinus.Checked,
                IGBTConduction = txtIGBTConduction.Text,
                IGBTTurnOn = txtIGBTTurnOn.Text,
                IGBTTurnOff = txtIGBTTurnOff.Text,
                FWDConduction = txtFWDConduction.Text,
                FWDRecovery = txtFWDRecovery.Text,
                Parallel = txtParallel.Text,
            };
        }

        #endregion

        #region IPreviousインターフェースの実装

        /// <summary>
        /// 直前データの保存
        /// </summary>
        void IPrevious.SavePreviousDataEvent(ref object bean)
        {
            // Copies into the caller's bean only when it is a SingleModeControlBean.
            if (bean is SingleModeControlBean)
            {
                ((SingleModeControlBean)bean).setData((SingleModeControlBean)((IIGBTControl)this).getInfo());
            }
        }

        /// <summary>
        /// 直前データの復元
        /// </summary>
        void IPrevious.LoadPreviousDataEvent(object bean)
        {
            var b = bean as SingleModeControlBean;
            if (b == null)
            {
                return;
            }
            // Nullable comparisons are false for null, so a missing or out-of-range circuit leaves
            // the current selection unchanged.
            if (b.Circuit >= 0 && b.Circuit < CIRCUITS.Length)
            {
                comboCircuit.SelectedIndex = b.Circuit.Value;
                // The mode range is checked against the mode list as it stands after the circuit
                // is set, so a saved mode beyond that list is ignored.
                if (b.Mode >= 0 && b.Mode < comboMode.Items.Count) comboMode.SelectedIndex = b.Mode.Value;
            }
            var texts = new Dictionary<TextBox, string>
            {
                { txtCalcTj, b.CalcTj }, { txtFo, b.Fo }, { txtIo, b.Io }, { txtFsw, b.Fsw }, { txtPf, b.Pf },
                { txtModIdx, b.ModIdx }, { txtDuty, b.Duty }, { txtVdc, b.Vdc }, { txtRgOn, b.RgOn }, { txtRgOff, b.RgOff },
                { txtRgOnR, b.RgOnR }, { txtRgOffR, b.RgOffR }, { txtVgeMinus, b.VgeMinus },
                { txtIGBTConduction, b.IGBTConduction }, { txtIGBTTurnOn, b.IGBTTurnOn }, { txtIGBTTurnOff, b.IGBTTurnOff },
                { txtFWDConduction, b.FWDConduction }, { txtFWDRecovery, b.FWDRecovery }, { txtParallel, b.Parallel },
            };
            // Null entries are skipped, so fields absent from the saved data keep their current
            // text.
            foreach (var t in texts.Where(t => t.Value != null))
            {
                t.Key.Text = t.Value;
            }
            var checks = new Dictionary<CheckBox, bool?>
            {
                { chkTjDependency, b.IsTjDependencyOn }, { chkSweep, b.IsSweep }, { chkSweepFo, b.IsSweepFo }, { chkSweepIo, b.IsSweepIo },
                { chkSweepFsw, b.IsSweepFsw }, { chkSweepPf, b.IsSweepPf }, { chkSweepModIdx, b.IsSweepModIdx }, { chkSweepDuty, b.IsSweepDuty },
                { chkSweepVdc, b.IsSweepVdc }, { chkSweepRgOn, b.IsSweepRgOn }, { chkSweepRgOff, b.IsSweepRgOff },
                { chkSweepRgOnR, b.IsSweepRgOnR }, { chkSweepRgOffR, b.IsSweepRgOffR }, { chkSweepVgeMinus, b.IsSweepVgeMinus },
            };
            // Check states are applied after the texts, and null flags leave a box as it is.
            foreach (var c in checks.Where(c => c.Value != null))
            {
                c.Key.Checked = c.Value.Value;
            }
        }

        #endregion

        #region IModuleSelectChanged・ILangChangedインターフェースの実装

        /// <summary>
        /// モジュール選択変更：直流電圧・ゲート抵抗・電流をモジュールの既定値にする
        /// </summary>
        void IModuleSelectChanged.ModuleSelectChangedEvent(ModuleBean mbean)
        {
            // Stored even when null, so validation reports the missing module instead of checking
            // against the previous one.
            this.mbean = mbean;
            if (mbean == null)
            {
                return;
            }
            // Vdc, the gate resistances and the current are overwritten with the module's defaults
            // on every module change, replacing whatever was typed.
            txtVdc.Text = mbean.DefaultVdc.ToString();
            txtRgOn.Text = mbean.DefaultGateResistance._MainRg_On;
            txtRgOff.Text = mbean.DefaultGateResistance._MainRg_Off;
            txtRgOnR.Text = mbean.DefaultGateResistance._RbRg_On;
            txtRgOffR.Text = mbean.DefaultGateResistance._RbRg_Off;
            // Half the rated current, rounded with Math.Round's default to-even rule: 150 gives
            // 75, 225 gives 112.5 and then 112, and 75 gives 37.5 and then 38.
            txtIo.Text = Math.Round(mbean.RatedCurrent / 2.0).ToString();
        }

        /// <summary>
        /// 言語変更：回路・変調方式の一覧を作り直す（選択は保持）
        /// </summary>
        void ILangChanged.CultureInfoChanged()
        {
            // Rebuilds the localized lists while keeping the selections, then refreshes the
            // enabled states and the unit text of the current label.
            fillCircuits();
            updateModeItems();
        }

        #endregion
    }
}
