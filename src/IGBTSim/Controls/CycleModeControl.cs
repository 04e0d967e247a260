/*
 * A WinForms control for entering a drive cycle. The grid holds one operating point per time row,
 * and text boxes hold conditions shared by every row. Grid edits (copy, cut, paste, insert, clear,
 * delete) run through a DgvController. The remembered copy range and text decide whether a paste
 * has a source range. The mode column keeps numeric mode values in the cells and shows localized
 * names through modeTable. Validation checks the module first, then the shared fields, then stops
 * at the first bad row. Calculate turns the fields and a range of rows into beans for
 * Calculator.CalculateCycle, either once or once per range of a split run that writes CSV files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Define;
using IGBTCommon.Logic;
using IGBTSim.Bean.Control;
using IGBTSim.Error;
using IGBTSim.Interface;
using IGBTSim.Resources;
using IGBTSim.Util;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;
using CtlType = IGBTSim.Util.DgvController.DGVControlTypeEnum;

namespace IGBTSim.Controls
{
    /// <summary>
    /// サイクルモード：運転パターン（時刻ごとの動作条件の表）と共通条件の入力
    /// </summary>
    public partial class CycleModeControl : UserControl, IIGBTControl, IPrevious, IModuleSelectChanged, ILangChanged
    {
        /// <summary>
        /// 0 行目（サイクル開始前の状態）の時刻欄
        /// </summary>
        internal const string TIME_ROW0 = "-∞≦t<0";

        /// <summary>
        /// 計算できる最大行数（これを超える表は分割計算）
        /// </summary>
        internal const int MAX_ROWS = 2047;

        /// <summary>
        /// モード列の項目（CommonResource ModeItem_*。シングルモードの回路ごとの一覧を並べたもの）
        /// </summary>
        private static readonly string[] MODE_ITEMS = SingleModeControl.MODE_ITEMS.SelectMany(m => m).ToArray();

        /// <summary>
        /// モード列の値（MODE_ITEMS と同じ並び）
        /// </summary>
        private static readonly ModeEnum[] MODES = SingleModeControl.MODES.SelectMany(m => m).ToArray();

        /// <summary>
        /// 選択中のモジュール
        /// </summary>
        private ModuleBean mbean;

        /// <summary>
        /// 表の編集（コピー・貼り付け・挿入・削除）
        /// </summary>
        private readonly DgvController dgvc;

        /// <summary>
        /// モード列の項目（表示と値）。値は動作モードの数値の文字列（空の項目はクリア用）
        /// </summary>
        private readonly DataTable modeTable = new DataTable();

        /// <summary>
        /// 最後にコピー・切り取りした範囲（貼り付けの対象を限定する）と、そのときの文字列
        /// </summary>
        private DgvController.DGVControlInfo copiedInfo;
        /// <summary>
        /// Text placed on the clipboard by the last successful copy or cut; pasteSource compares
        /// the clipboard with it to tell whether copiedInfo still applies.
        /// </summary>
        private string copiedText;

        /// <summary>
        /// 分割計算の画面（開き直しても分割の設定を保つ）
        /// </summary>
        private DivideCalculationForm divideForm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CycleModeControl()
        {
            // The designer must create dgvCycle before the DgvController is built around it.
            InitializeComponent();
            dgvc = new DgvController(dgvCycle);
            modeTable.Columns.Add(DgvController.KEY_DISPLAY, typeof(string));
            modeTable.Columns.Add(DgvController.KEY_VALUE, typeof(string));
            // Item 0 is the blank entry used to clear a mode cell, so mode item i sits at
            // modeTable row i + 1.
            modeTable.Rows.Add(string.Empty, string.Empty);
            foreach (ModeEnum m in MODES)
            {
                // Display names are left null here; CultureInfoChanged fills them from resources.
                modeTable.Rows.Add(null, ((int)m).ToString());
            }
            colMode.DisplayMember = DgvController.KEY_DISPLAY;
            colMode.ValueMember = DgvController.KEY_VALUE;
            colMode.DataSource = modeTable;
            // Setting Checked raises the handler that disables the calculation Tj box.
            chkTjDependency.Checked = true;
            ((ILangChanged)this).CultureInfoChanged();
            // The first data row is row 0, the state before the cycle starts; renumber gives it
            // the fixed time text.
            dgvCycle.Rows.Add();
        }

        #region 表

        /// <summary>
        /// 入力行（新規行を除く）
        /// </summary>
        private List<DataGridViewRow> dataRows()
        {
            // The grid's trailing new-row placeholder is excluded, so every row here holds user
            // input.
            return dgvCycle.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
        }

        private static string text(DataGridViewRow row, DataGridViewColumn col)
        {
            // A null cell becomes an empty string through Convert.ToString, so callers never get
            // null.
            return Convert.ToString(row.Cells[col.Index].Value).Trim();
        }

        private static ModeEnum? modeOf(DataGridViewRow row, DataGridViewColumn col)
        {
            int v;
            // Both non-numeric text and numbers that are not defined ModeEnum values give null,
            // for example an empty cell or a blank mode.
            return int.TryParse(text(row, col), out v) && Enum.IsDefined(typeof(ModeEnum), v) ? (ModeEnum?)v : null;
        }

        /// <summary>
        /// 行番号を振り直し、0 行目の時刻欄を「-∞≦t&lt;0」（編集不可）にする
        /// </summary>
        private void renumber()
        {
            foreach (DataGridViewRow r in dataRows())
            {
                // Numbering is 1-based, so row index 0 shows No.1.
                r.Cells[colNo.Index].Value = (r.Index + 1).ToString();
            }
            // Skips the case where only the new-row placeholder remains, so the placeholder is
            // never given the fixed time text.
            if (dgvCycle.RowCount > 0 && !dgvCycle.Rows[0].IsNewRow)
            {
                dgvCycle[colTime.Index, 0].Value = TIME_ROW0;
                dgvCycle[colTime.Index, 0].ReadOnly = true;
            }
        }

        /// <summary>
        /// 指定行を選択して表示する
        /// </summary>
        private void selectRow(int index)
        {
            // Out-of-range indexes are ignored, so callers may pass a computed index such as idx -
            // 1 without checking it.
            if (index < 0 || index >= dgvCycle.RowCount) return;
            dgvCycle.ClearSelection();
            dgvCycle.CurrentCell = dgvCycle[colTime.Index, index];
            dgvCycle.Rows[index].Selected = true;
        }

        private void dgvCycle_RowsChanged(object sender, EventArgs e)
        {
            renumber();
        }

        private void dgvCycle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Data errors from cell values are not rethrown, so a bad cell value does not raise an
            // exception dialog.
            e.ThrowException = false;
        }

        /// <summary>
        /// モード列の項目（列 key の値が value のもの。無ければ null）
        /// </summary>
        private DataRow modeItem(string key, object value)
        {
            string v = Convert.ToString(value);
            // An empty value returns null, so the blank clearing item is never matched and is
            // shown as empty.
            return v.Length == 0 ? null : modeTable.Rows.Cast<DataRow>().FirstOrDefault(r => v.Equals(r[key]));
        }

        /// <summary>
        /// モード列は値（動作モードの数値）を表示名で見せる（Mono のコンボボックスセルは値を表示名に変換しないため）
        /// </summary>
        private void dgvCycle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the mode column is translated; other cells keep their default formatting.
            DataRow item = e.ColumnIndex == colMode.Index ? modeItem(DgvController.KEY_VALUE, e.Value) : null;
            if (item != null)
            {
                e.Value = item[DgvController.KEY_DISPLAY];
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// モード列に表示名が入ったら値に直す（Mono のコンボボックスは選んだ表示名をセルの値にするため）
        /// </summary>
        private void dgvCycle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 skips the header row. Writing the numeric value raises this event
            // again, now with the number instead of a display name.
            DataRow item = e.ColumnIndex == colMode.Index && e.RowIndex >= 0 ? modeItem(DgvController.KEY_DISPLAY, dgvCycle[e.ColumnIndex, e.RowIndex].Value) : null;
            if (item != null)
            {
                dgvCycle[e.ColumnIndex, e.RowIndex].Value = item[DgvController.KEY_VALUE];
            }
        }

        /// <summary>
        /// Ctrl+C / Ctrl+X / Ctrl+V / Delete を右クリックメニューと同じ処理にする
        /// </summary>
        private void dgvCycle_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete maps to clearing cell contents, not to deleting rows.
            ToolStripMenuItem item = e.Control && e.KeyCode == Keys.C ? menuCopy
                : e.Control && e.KeyCode == Keys.X ? menuCut
                : e.Control && e.KeyCode == Keys.V ? menuPaste
                : e.KeyCode == Keys.Delete ? menuClear : null;
            if (item != null)
            {
                item.PerformClick();
                e.Handled = true;
            }
        }

        private void dgvCycle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Unsubscribing first keeps one subscription when the grid shows the same editing
            // control again; removing an absent handler does nothing.
            e.Control.KeyDown -= editingControl_KeyDown;
            e.Control.KeyDown += editingControl_KeyDown;
        }

        /// <summary>
        /// セルの編集中でも、表の形（タブ・改行を含む）の文字列を貼るときは表への貼り付けにする
        /// </summary>
        private void editingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Trailing line breaks are trimmed first. Thus "12.5\r\n" copied from one cell is
            // typed into the editor as usual, while "1\t2" or "1\n2" goes to the table paste.
            if (e.Control && e.KeyCode == Keys.V && Clipboard.GetText().TrimEnd('\r', '\n').IndexOfAny(new[] { '\t', '\n' }) >= 0)
            {
                e.Handled = e.SuppressKeyPress = true;
                menuPaste.PerformClick();
            }
        }

        /// <summary>
        /// 編集中のセルを確定する（変更が無ければ取り消す）。Mono は新規行を確定すると選択を次の新規行へ移すため、選択を戻す
        /// </summary>
        private void endEdit()
        {
            // Returns when no cell is being edited, so the selection is left alone.
            if (!dgvCycle.IsCurrentCellInEditMode) return;
            // The selection is captured before EndEdit or CancelEdit, because committing can move
            // it.
            DgvController.DGVControlInfo sel = dgvc.getselectedcells(CtlType.NONE);
            if (dgvCycle.IsCurrentCellDirty) dgvCycle.EndEdit(); else dgvCycle.CancelEdit();
            dgvCycle.ClearSelection();
            dgvc.reselectcells(sel);
        }

        /// <summary>
        /// 選択範囲をクリップボードにコピーし、範囲を覚える（矩形でなければ何もしない）
        /// </summary>
        private void copy(CtlType type)
        {
            DgvController.DGVControlInfo info = dgvc.getselectedcells(type);
            // copiedInfo and copiedText change only on success, so a failed copy keeps the
            // previous source.
            if (!info.isControl) return;
            copiedInfo = info;
            copiedText = dgvc.copytoclip(info);
            Clipboard.SetText(copiedText);
        }

        /// <summary>
        /// 貼り付けの元：この表でコピー・切り取りした文字列のままならその範囲、他から来た文字列なら指定なし
        /// </summary>
        private DgvController.DGVControlInfo pasteSource()
        {
            // If the clipboard text was replaced from outside, the stored range is not used, and
            // the paste is treated as text with no source.
            return copiedInfo != null && Clipboard.GetText() == copiedText ? copiedInfo : new DgvController.DGVControlInfo(CtlType.NONE);
        }

        private void menuCopy_Click(object sender, EventArgs e)
        {
            endEdit();
            copy(CtlType.COPY);
        }

        private void menuCut_Click(object sender, EventArgs e)
        {
            endEdit();
            copy(CtlType.CUT);
        }

        /// <summary>
        /// 貼り付け：1セルを選んで複数行を貼るときは、新規行に掛からないよう先に行を足す（足した行に選択が移らないよう選び直す）
        /// </summary>
        private void menuPaste_Click(object sender, EventArgs e)
        {
            endEdit();
            DgvController.DGVControlInfo sel = dgvc.getselectedcells(CtlType.PASTE);
            string clip = Clipboard.GetText();
            // Rows are added only when a single cell is selected and the clipboard has text; a
            // multi-cell selection is pasted as is.
            if (sel.XYIdxs.Count == 1 && !string.IsNullOrEmpty(clip))
            {
                // Example: YMinIdx 3 and getclip returning 5 entries give needed = 8. With 6 data
                // rows, 2 rows are added.
                int needed = sel.YMinIdx + dgvc.getclip(clip).Length;
                if (dataRows().Count < needed)
                {
                    dgvCycle.Rows.Add(needed - dataRows().Count);
                }
                dgvCycle.ClearSelection();
                dgvc.reselectcells(sel);
            }
            // The source is taken after any rows are added, so the clipboard comparison reflects
            // the current text.
            DgvController.DGVControlInfo source = pasteSource();
            dgvc.Paste(source);
            // After a cut is pasted, the range is forgotten, so a later paste of the same text has
            // no source range.
            if (source.ControlType == CtlType.CUT)
            {
                copiedInfo = null;
            }
        }

        private void menuInsert_Click(object sender, EventArgs e)
        {
            endEdit();
            dgvc.insert(dgvc.getselectedcells(CtlType.INSERT));
            // 行がずれるので、覚えた範囲（切り取り元）は使わない
            copiedInfo = null;
        }

        private void menuInsertCopy_Click(object sender, EventArgs e)
        {
            endEdit();
            // Unlike insert, copiedInfo is kept, so the same copied block can be inserted again.
            dgvc.insertcopy(pasteSource(), dgvc.getselectedcells(CtlType.INSERTCOPY));
        }

        private void menuClear_Click(object sender, EventArgs e)
        {
            endEdit();
            dgvc.clear(dgvc.getselectedcells(CtlType.CLEAR), new Dictionary<int, object>());
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            endEdit();
            dgvc.delete(dgvc.getselectedcells(CtlType.DELETE));
            // 行がずれるので、覚えた範囲（切り取り元）は使わない
            copiedInfo = null;
        }

        #endregion

        #region 計算

        private void chkTjDependency_CheckedChanged(object sender, EventArgs e)
        {
            // Because the check in Validation only validates enabled boxes, the calculation Tj is
            // validated only when Tj dependency is off.
            lblCalcTj.Enabled = txtCalcTj.Enabled = !chkTjDependency.Checked;
        }

        /// <summary>
        /// 同じフォームのモジュール選択・放熱条件・このコントロールのバリデーション（モジュール未選択ならそのメッセージのみ）
        /// </summary>
        /// <param name="sender">分割計算ボタンなら行数の上限を調べない</param>
        /// <returns>メッセージ一覧（空なら計算できる）</returns>
        internal List<string> ValidateAll(Control sender = null)
        {
            // With no sender, the control itself is passed, so the row-count limit stays in force.
            return UserControlHelper.validateForCalculation(this, sender ?? this);
        }

        /// <summary>
        /// 入力値で計算し、結果画面を作る（表示はしない）
        /// </summary>
        /// <param name="start">最初の行（1 から。分割計算の範囲）</param>
        /// <param name="end">最後の行</param>
        /// <param name="samplingNumber">出力行数（0 以下: 1行ごと）</param>
        /// <returns>結果画面</returns>
        internal ResultCycleModeForm Calculate(int start = 1, int end = int.MaxValue, int samplingNumber = 0)
        {
            // All user controls of the parent form are gathered so the heat sink control can be
            // found. First() throws if the form has none.
            var ucs = new List<UserControl>();
            UserControlHelper.getUserControl(ParentForm, ref ucs);
            Func<string, double> d = HeatSinkControl.ToDouble;
            var common = new UserPlotBean { IsTjDependencyOn = chkTjDependency.Checked, CalcTj = d(txtCalcTj.Text) };
            common.Input.VgeMinus.Value = d(txtVgeMinus.Text);
            common.Rg.Rg_On.Value = d(txtRgOn.Text);
            common.Rg.Rg_Off.Value = d(txtRgOff.Text);
            common.Rg.Rg_On_R.Value = d(txtRgOnR.Text);
            common.Rg.Rg_Off_R.Value = d(txtRgOffR.Text);
            common.Input.IGBTConduction = d(txtIGBTConduction.Text);
            common.Input.IGBTTurnOn = d(txtIGBTTurnOn.Text);
            common.Input.IGBTTurnOff = d(txtIGBTTurnOff.Text);
            common.Input.FWDConduction = d(txtFWDConduction.Text);
            common.Input.FWDRecovery = d(txtFWDRecovery.Text);
            // The parallel count is cast to int, so "2.9" becomes 2.
            common.Input.Parallel = (int)d(txtParallel.Text);
            // The heat sink control adds its conditions to common before the cycle bean copies it.
            ucs.OfType<HeatSinkControl>().First().SetUserPlot(common);
            var cbean = new CycleUserPlotBean(common, chkCyclic.Checked);
            // start and end are 1-based and inclusive against 0-based indexes. start 1 and end
            // 2047 take indexes 0 to 2046.
            foreach (DataGridViewRow r in dataRows().Where(r => r.Index >= start - 1 && r.Index < end))
            {
                // Only index 0 gets a null time. The first row of a later range keeps its own time
                // value.
                cbean.AddRow(r.Index == 0 ? (double?)null : d(text(r, colTime)), d(text(r, colFo)), d(text(r, colFsw)), d(text(r, colIo)),
                    d(text(r, colPf)), d(text(r, colModRate)), d(text(r, colVdc)), modeOf(r, colMode).Value, d(text(r, colDuty)));
            }
            // The result form is built with the module selected at that moment.
            return new ResultCycleModeForm(mbean, cbean, Calculator.CalculateCycle(mbean, cbean, samplingNumber));
        }

        /// <summary>
        /// 計算ボタン：全コントロールを検証し、メッセージがあれば表示して終わる。無ければ計算して結果画面を開く
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            List<string> msgs = ValidateAll();
            if (msgs.Count > 0)
            {
                ErrorHandle.ShowMessage(string.Join(Environment.NewLine, msgs));
                return;
            }
            // The result form is shown modeless, so several results can stay open.
            Calculate().Show();
        }

        /// <summary>
        /// 分割計算ボタン：2048 行未満ならそのメッセージ。検証ののち分割計算の画面を開き、OK なら選択した範囲をそれぞれ計算して
        /// &lt;モジュール名&gt;_&lt;No&gt;.csv と CSV の項目名を DefVal.DIR_CSVDATA に書く
        /// </summary>
        private void btnDivide_Click(object sender, EventArgs e)
        {
            // The row count check comes first. When it gives a message, the full validation is
            // skipped and only that message is shown.
            int count = dataRows().Count;
            string msg = Validation.ValidateCycleDataNumber(count);
            // Passing btnDivide makes Validation skip the MAX_ROWS limit, since the split run
            // handles large tables range by range.
            List<string> msgs = msg != null ? new List<string> { msg } : ValidateAll(btnDivide);
            if (msgs.Count > 0)
            {
                ErrorHandle.ShowMessage(string.Join(Environment.NewLine, msgs));
                return;
            }
            // CreateDirectory does nothing when the directory already exists.
            Directory.CreateDirectory(DefVal.DIR_CSVDATA);
            // The form is created once and reused, so ranges chosen earlier are still there the
            // next time.
            divideForm = divideForm ?? new DivideCalculationForm();
            divideForm.ModuleName = mbean.TypeName;
            divideForm.CycleDataNumber = count;
            // The form gets the grid itself, not a copy of the rows.
            divideForm.dgCycleData = dgvCycle;
            if (divideForm.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return;
            }
            // Sets the wait cursor while the ranges are calculated.
            Cursor.Current = Cursors.WaitCursor;
            foreach (DivideCalculationForm.DivideRangeBean range in divideForm.DivideRange.Where(r => r.Select))
            {
                ResultCycleModeForm result = Calculate(range.Start, range.End, range.SamplingNumber);
                // "{1:00}" pads the number to two digits: module name M and range No 3 give
                // M_03.csv.
                result.writeCSV(Path.Combine(DefVal.DIR_CSVDATA, string.Format("{0}_{1:00}.csv", divideForm.ModuleName, range.No)));
                // Each earlier result form is disposed, and only the last one is kept in
                // ResultCycle.
                divideForm.ResultCycle?.Dispose();
                divideForm.ResultCycle = result;
            }
            // The CSV item names come from the result of the last range calculated.
            XmlHelper.save(DefVal.FILE_CYCLEMODE_CSVITEM, divideForm.ResultCycle.getCSVItemName());
        }

        #endregion

        #region IIGBTControlインターフェースの実装

        /// <summary>
        /// 入力値のバリデーション。表は最初に誤りのある行のみ報告し、その行を選択する
        /// </summary>
        /// <returns>複数のメッセージ</returns>
        List<string> IIGBTControl.Validation(Control sender)
        {
            var msgs = new List<string>();
            // With no module the rest is skipped, because the Rg and current checks need mbean.
            string msg = Validation.ValidateMdl(mbean);
            if (msg != null)
            {
                msgs.Add(msg);
                return msgs;
            }
            List<DataGridViewRow> rows = dataRows();
            // The reverse Rg fields are checked only if some row's mode has a T2 according to
            // hasT2.
            bool t2 = rows.Any(r => SingleModeControl.hasT2(modeOf(r, colMode)));
            Action<Label, TextBox, Func<string, string>> check = (lbl, t, validate) =>
            {
                // Disabled text boxes are skipped, and messages are prefixed with the field's
                // label text.
                if (t.Enabled) HeatSinkControl.AddMessage(msgs, lbl.Text, validate(t.Text.Trim()));
            };
            check(lblRgOn, txtRgOn, s => Validation.ValidateRgOn(s, mbean));
            check(lblRgOff, txtRgOff, s => Validation.ValidateRgOff(s, mbean));
            if (t2)
            {
                check(lblRgOnR, txtRgOnR, s => Validation.ValidateRgOnR(s, mbean));
                check(lblRgOffR, txtRgOffR, s => Validation.ValidateRgOffR(s, mbean));
            }
            check(lblVgeMinus, txtVgeMinus, Validation.ValidateVgeMinus);
            check(lblIGBTConduction, txtIGBTConduction, Validation.ValidateIGBTConduction);
            check(lblIGBTTurnOn, txtIGBTTurnOn, Validation.ValidateIGBTTurnOn);
            check(lblIGBTTurnOff, txtIGBTTurnOff, Validation.ValidateIGBTTurnOff);
            check(lblFWDConduction, txtFWDConduction, Validation.ValidateFWDConduction);
            check(lblFWDRecovery, txtFWDRecovery, Validation.ValidateFWDRecovery);
            check(lblParallel, txtParallel, Validation.ValidateParallel);
            check(lblCalcTj, txtCalcTj, Validation.ValidateTc);
            // The row limit is checked after the shared fields but before any row. A table that is
            // too large reports that message and no row messages.
            if (rows.Count > MAX_ROWS && sender != btnDivide)
            {
                msgs.Add(string.Format("{0} ({1} > {2})", ErrorResource.Err_Validation_CycleDataNumber, rows.Count, MAX_ROWS));
                return msgs;
            }

            // The parallel count is kept at least 1 for the current check, even when the box is
            // empty or zero.
            double parallel = Math.Max(1, HeatSinkControl.ToDouble(txtParallel.Text));
            foreach (DataGridViewRow r in rows)
            {
                var rowMsgs = new List<string>();
                ModeEnum? mode = modeOf(r, colMode);
                // Messages are prefixed with the row number and the header with line breaks made
                // spaces, such as "No.3 Time [ms]" in English.
                Action<DataGridViewColumn, Func<string, string>> cell = (c, validate) =>
                    HeatSinkControl.AddMessage(rowMsgs, string.Format("No.{0} {1}", r.Index + 1, c.HeaderText.Replace("\n", " ")), validate(text(r, c)));
                // Row 0 has a fixed, read-only time, so its time cell is not checked.
                if (r.Index > 0) cell(colTime, Validation.ValidateTime);
                cell(colMode, s => Validation.ValidateMode(mode));
                if (mode != null)
                {
                    // DC modes use Duty; other modes use fo, power factor and the modulation
                    // value, which is checked against the mode.
                    if (SingleModeControl.isDc(mode))
                    {
                        cell(colDuty, Validation.ValidateDuty);
                    }
                    else
                    {
                        cell(colFo, Validation.ValidateFo);
                        cell(colPf, Validation.ValidatePf);
                        cell(colModRate, s => Validation.ValidateModIdx(s, mode));
                    }
                    cell(colFsw, Validation.ValidateFsw);
                    cell(colIo, s => Validation.ValidateIo(s, mbean, mode, parallel));
                    cell(colVdc, s => Validation.ValidateVdc(s, mbean));
                }
                // Checking stops at the first row with errors, selects it, and reports only that
                // row.
                if (rowMsgs.Count > 0)
                {
                    selectRow(r.Index);
                    msgs.AddRange(rowMsgs);
                    return msgs;
                }
            }

            // getInfo stores row 0's time as "0", so the whole-table time checks see a numeric
            // first time.
            var bean = (CycleModeControlBean)((IIGBTControl)this).getInfo();
            int idx = 0;
            // The illegal-time check runs only when the all-zero check passes. idx is used as a
            // 1-based row number, so idx - 1 selects the row.
            msg = Validation.ValidateTimeAllZero(bean, ref idx) ?? Validation.ValidateTimeIllegal(bean, ref idx);
            if (msg != null)
            {
                // If idx stays 0, selectRow(-1) does nothing.
                selectRow(idx - 1);
                HeatSinkControl.AddMessage(msgs, string.Format("No.{0} {1}", idx, colTime.HeaderText.Replace("\n", " ")), msg);
            }
            return msgs;
        }

        /// <summary>
        /// 入力情報ビーンの取得（0 行目の時刻は 0）
        /// </summary>
        /// <returns>CycleModeControlBean</returns>
        object IIGBTControl.getInfo()
        {
            var bean = new CycleModeControlBean
            {
                IsTjDependencyOn = chkTjDependency.Checked,
                RgOn = txtRgOn.Text,
                RgOff = txtRgOff.Text,
                RgOnR = txtRgOnR.Text,
                RgOffR = txtRgOffR.Text,
                VgeMinus = txtVgeMinus.Text,
                IsBoundaryCondCyclic = chkCyclic.Checked,
                CalcTj = txtCalcTj.Text,
                IGBTConduction = txtIGBTConduction.Text,
                IGBTTurnOn = txtIGBTTurnOn.Text,
                IGBTTurnOff = txtIGBTTurnOff.Text,
                FWDConduction = txtFWDConduction.Text,
                FWDRecovery = txtFWDRecovery.Text,
                Parallel = txtParallel.Text,
            };
            foreach (DataGridViewRow r in dataRows())
            {
                bean.RowDatas.Add(new CycleModeControlBean.DGVRowData
                {
                    Time = r.Index == 0 ? "0" : text(r, colTime),
                    Fo = text(r, colFo),
                    Fsw = text(r, colFsw),
                    Io = text(r, colIo),
                    Pf = text(r, colPf),
                    ModRate = text(r, colModRate),
                    Vdc = text(r, colVdc),
                    Mode = text(r, colMode),
                    Duty = text(r, colDuty),
                });
            }
            return bean;
        }

        #endregion

        #region IPreviousインターフェースの実装

        /// <summary>
        /// 直前データの保存
        /// </summary>
        void IPrevious.SavePreviousDataEvent(ref object bean)
        {
            // Any other bean type is ignored.
            if (bean is CycleModeControlBean)
            {
                ((CycleModeControlBean)bean).setData((CycleModeControlBean)((IIGBTControl)this).getInfo());
            }
        }

        /// <summary>
        /// 直前データの復元（表は保存された行で置き換える）
        /// </summary>
        void IPrevious.LoadPreviousDataEvent(object bean)
        {
            var b = bean as CycleModeControlBean;
            if (b == null)
            {
                return;
            }
            var texts = new Dictionary<TextBox, string>
            {
                { txtRgOn, b.RgOn }, { txtRgOff, b.RgOff }, { txtRgOnR, b.RgOnR }, { txtRgOffR, b.RgOffR }, { txtVgeMinus, b.VgeMinus },
                { txtCalcTj, b.CalcTj }, { txtIGBTConduction, b.IGBTConduction }, { txtIGBTTurnOn, b.IGBTTurnOn }, { txtIGBTTurnOff, b.IGBTTurnOff },
                { txtFWDConduction, b.FWDConduction }, { txtFWDRecovery, b.FWDRecovery }, { txtParallel, b.Parallel },
            };
            // A null saved value leaves the current text, so older saves lacking a field do not
            // blank it.
            foreach (var t in texts.Where(t => t.Value != null))
            {
                t.Key.Text = t.Value;
            }
            // The checkboxes are set only when a value was saved.
            if (b.IsTjDependencyOn != null) chkTjDependency.Checked = b.IsTjDependencyOn.Value;
            if (b.IsBoundaryCondCyclic != null) chkCyclic.Checked = b.IsBoundaryCondCyclic.Value;
            // With no saved rows, the current table is kept unchanged.
            if (b.RowDatas.Count == 0)
            {
                return;
            }
            dgvCycle.Rows.Clear();
            // Rows are added in one call and filled by position, so the order of RowDatas becomes
            // the order of the rows.
            dgvCycle.Rows.Add(b.RowDatas.Count);
            int row = 0;
            foreach (CycleModeControlBean.DGVRowData d in b.RowDatas)
            {
                DataGridViewRow r = dgvCycle.Rows[row++];
                string[] values = { d.Time, d.Fo, d.Fsw, d.Io, d.Pf, d.ModRate, d.Vdc, d.Mode, d.Duty };
                DataGridViewColumn[] cols = { colTime, colFo, colFsw, colIo, colPf, colModRate, colVdc, colMode, colDuty };
                for (int i = 0; i < cols.Length; i++)
                {
                    // Null saved values become empty cells. Mode gets its numeric string, which
                    // CellFormatting shows by name.
                    DgvController.setCellValue(r.Cells[cols[i].Index], values[i] ?? string.Empty);
                }
            }
            // Renumbering restores No. values and puts the fixed text back over row 0's saved "0".
            renumber();
        }

        #endregion

        #region IModuleSelectChanged・ILangChangedインターフェースの実装

        /// <summary>
        /// モジュール選択変更：ゲート抵抗をモジュールの既定値にする
        /// </summary>
        void IModuleSelectChanged.ModuleSelectChangedEvent(ModuleBean mbean)
        {
            // The module is stored even when null, so the module check in Validation reports it.
            this.mbean = mbean;
            if (mbean == null)
            {
                return;
            }
            // Every module change overwrites the four gate resistance boxes with that module's
            // defaults, replacing what the user typed.
            txtRgOn.Text = mbean.DefaultGateResistance._MainRg_On;
            txtRgOff.Text = mbean.DefaultGateResistance._MainRg_Off;
            txtRgOnR.Text = mbean.DefaultGateResistance._RbRg_On;
            txtRgOffR.Text = mbean.DefaultGateResistance._RbRg_Off;
        }

        /// <summary>
        /// 言語変更：列見出し、モード列の表示（値は保持）、右クリックメニュー
        /// </summary>
        void ILangChanged.CultureInfoChanged()
        {
            // The "\n" breaks headers onto two lines. Validation messages replace it with a space.
            var heads = new Dictionary<DataGridViewColumn, string>
            {
                { colNo, "No." },
                { colTime, CommonResource.DriveCond_Time + "\n[ms]" },
                { colFo, CommonResource.DriveCond_Fo + "\n[Hz]" },
                { colFsw, CommonResource.DriveCond_Fc + "\n[kHz]" },
                { colIo, CommonResource.DriveCond_Ic + "\n[A]" },
                { colPf, CommonResource.DriveCond_PowerFactor },
                { colModRate, CommonResource.DriveCond_ModRate },
                { colVdc, CommonResource.DriveCond_Vdc + "\n[V]" },
                { colMode, CommonResource.DriveCond_Mode },
                { colDuty, CommonResource.DriveCond_Duty },
            };
            foreach (var h in heads)
            {
                h.Key.HeaderText = h.Value;
            }
            for (int i = 0; i < MODES.Length; i++)
            {
                // The offset i + 1 skips the blank item. Names are looked up as "ModeItem_" plus
                // the item in the current CommonResource culture.
                modeTable.Rows[i + 1][DgvController.KEY_DISPLAY] = CommonResource.ResourceManager.GetString("ModeItem_" + MODE_ITEMS[i], CommonResource.Culture);
            }
            // Menu texts are reapplied from this control's resources by item name.
            var res = new System.ComponentModel.ComponentResourceManager(typeof(CycleModeControl));
            foreach (ToolStripItem item in cmsGrid.Items)
            {
                res.ApplyResources(item, item.Name);
            }
            // Repaints the grid, so mode cells are formatted again with the new names.
            dgvCycle.Invalidate();
        }

        #endregion
    }
}
