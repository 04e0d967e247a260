/*
 * Shows a single-mode or sweep result: a conditions table, per-device loss and temperature tables,
 * and loss and temperature graphs. Both public constructors chain to the private one, which sets
 * up the three grids, then wrap their inputs in a ResultSingleModeBean and call showBean to fill
 * everything from it. addRow shows each value as two-decimal text but keeps the raw value in the
 * cell's Tag, which showBean uses to hide devices with no loss. When T1_Total is null, as for a
 * sweep, only the conditions and graphs are shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTSim.Bean.Result;
using IGBTSim.Controls;

namespace IGBTSim
{
    /// <summary>
    /// シングルモードの計算結果画面（計算条件、素子ごとの損失と温度、損失・温度グラフ）
    /// </summary>
    public partial class ResultSingleModeForm : Form
    {
        /// <summary>
        /// 表示している結果
        /// </summary>
        internal ResultSingleModeBean Bean { get; private set; }

        private ResultSingleModeForm()
        {
            InitializeComponent();
            foreach (DataGridView g in new[] { dgvCond, dgvLoss, dgvTemp })
            {
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.AllowUserToResizeRows = false;
                // Row headers carry the captions: 260 pixels for the conditions grid, 150 for the
                // other two.
                g.RowHeadersWidth = g == dgvCond ? 260 : 150;
                g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Selection colours equal the normal window colours, so a selected cell shows no
                // highlight.
                g.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
                g.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                // The conditions grid gets a single "Value" column; the other grids get one column
                // per device name, and showBean later looks columns up by those names.
                g.Columns.AddRange((g == dgvCond ? new[] { "Value" } : DeviceIndex.Names).Select(d => new DataGridViewTextBoxColumn { Name = d, HeaderText = d }).ToArray());
            }
            dgvCond.ColumnHeadersVisible = false;
        }

        /// <summary>
        /// 1動作点の結果画面
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="ubean">計算条件</param>
        /// <param name="cbean">計算結果</param>
        internal ResultSingleModeForm(ModuleBean mbean, UserPlotBean ubean, CalculationResultBean cbean)
            : this()
        {
            // The bean is built with this form before showBean reads it; the sweep constructor
            // keeps the same order.
            Bean = new ResultSingleModeBean(this, mbean, ubean, cbean);
            showBean();
        }

        /// <summary>
        /// スイープ計算の結果画面（グラフのＸ軸はスイープした項目）
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="ubean">計算条件（スイープした項目は IsSweep）</param>
        /// <param name="scbean">スイープ値ごとの計算結果</param>
        internal ResultSingleModeForm(ModuleBean mbean, UserPlotBean ubean, SweepCalculationResultBean scbean)
            : this()
        {
            Bean = new ResultSingleModeBean(this, mbean, ubean, scbean);
            showBean();
        }

        /// <summary>
        /// 結果を表と グラフに表示する
        /// </summary>
        private void showBean()
        {
            ResultSingleModeBean b = Bean;
            var res = new ComponentResourceManager(typeof(ResultSingleModeForm));
            var sm = new ComponentResourceManager(typeof(SingleModeControl));
            // Captions are read from the input control's resources under "<label name>.Text", so
            // each condition row is labelled like its input field.
            Func<string, string> lbl = name => sm.GetString(name + ".Text");
            var conds = new[]
            {
                Tuple.Create(new ComponentResourceManager(typeof(SelectModuleControl)).GetString("lblMdlType.Text"), b.ModuleName),
                Tuple.Create(lbl("lblCircuit"), b.CircuitName),
                Tuple.Create(lbl("lblMode"), b.PWMModeName),
                Tuple.Create(lbl("lblFo"), b.Fo),
                Tuple.Create(string.Format("{0} [{1}]", lbl("lblIo"), b.LblIo), b.Io),
                Tuple.Create(lbl("lblFsw"), b.Fc),
                Tuple.Create(lbl("lblPf"), b.Pf),
                Tuple.Create(lbl("lblModIdx"), b.Mod),
                Tuple.Create(lbl("lblDuty"), b.Duty),
                Tuple.Create(lbl("lblVdc"), b.Vdc),
                Tuple.Create(lbl("lblRgOn"), b.RgOn),
                Tuple.Create(lbl("lblRgOff"), b.RgOff),
                Tuple.Create(lbl("lblRgOnR"), b.RgOnR),
                Tuple.Create(lbl("lblRgOffR"), b.RgOffR),
                Tuple.Create(lbl("lblVgeMinus"), b.VgeMinus),
                Tuple.Create(lbl("lblIGBTConduction"), b.IGBTConduction),
                Tuple.Create(lbl("lblIGBTTurnOn"), b.IGBTTurnOn),
                Tuple.Create(lbl("lblIGBTTurnOff"), b.IGBTTurnOff),
                Tuple.Create(lbl("lblFWDConduction"), b.FWDConduction),
                Tuple.Create(lbl("lblFWDRecovery"), b.FWDRecovery),
                Tuple.Create(lbl("lblParallel"), b.Parallel),
                Tuple.Create(new ComponentResourceManager(typeof(HeatSinkControl)).GetString("lblTa.Text"), b.Ta),
            };
            // A condition whose value is null gets no row; a null Duty, for example, leaves the
            // duty row out.
            foreach (var c in conds.Where(c => c.Item2 != null))
            {
                dgvCond.Rows[dgvCond.Rows.Add(c.Item2)].HeaderCell.Value = c.Item1;
            }

            addRow(dgvLoss, res.GetString("rowCond"), b.T1_Conduction, b.D1_Conduction, b.T2_Conduction, b.D2_Conduction, b.T5_Conduction, b.D5_Conduction);
            addRow(dgvLoss, res.GetString("rowTurnOn"), b.T1_TurnOn, b.D1_Recovery, b.T2_TurnOn, b.D2_Recovery, b.T5_TurnOn, b.D5_Recovery);
            // Diodes take null here, so their turn-off cells stay blank.
            addRow(dgvLoss, res.GetString("rowTurnOff"), b.T1_TurnOff, null, b.T2_TurnOff, null, b.T5_TurnOff, null);
            addRow(dgvLoss, res.GetString("rowTotal"), b.T1_Total, b.D1_Total, b.T2_Total, b.D2_Total, b.T5_Total, b.D5_Total);
            addRow(dgvTemp, res.GetString("rowTjMax"), b.T1_TjMax, b.D1_TjMax, b.T2_TjMax, b.D2_TjMax, b.T5_TjMax, b.D5_TjMax);
            addRow(dgvTemp, res.GetString("rowTjAve"), b.T1_TjAve, b.D1_TjAve, b.T2_TjAve, b.D2_TjAve, b.T5_TjAve, b.D5_TjAve);
            addRow(dgvTemp, res.GetString("rowTcMax"), b.Tc1Max, b.TcD1Max, b.Tc2Max, b.TcD2Max, b.Tc5Max, b.TcD5Max);
            addRow(dgvTemp, res.GetString("rowTcAve"), b.Tc1Ave, b.TcD1Ave, b.Tc2Ave, b.TcD2Ave, b.Tc5Ave, b.TcD5Ave);
            if (b.LblLossD2 != null)
            {
                dgvLoss.Columns["D2"].HeaderText = b.LblLossD2;
            }
            // 損失の無い素子の列は表示しない（温度も同じ）
            foreach (string d in DeviceIndex.Names)
            {
                // A loss column stays visible only if some cell holds a value whose Tag is
                // non-zero; a non-null Value means the Tag holds a double, since format returns
                // null only for null. If every D5 loss is 0 or blank, D5 is hidden here and so
                // also in the temperature table.
                dgvLoss.Columns[d].Visible = dgvLoss.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[d].Value != null && (double)r.Cells[d].Tag != 0);
                dgvTemp.Columns[d].Visible = dgvLoss.Columns[d].Visible && dgvTemp.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[d].Value != null);
            }
            // format(null) gives null, which string.Format writes as empty; the label is hidden
            // then anyway.
            lblTf.Text = string.Format(res.GetString("fmtTf"), format(b.TfMax), format(b.TfAve));
            lblTf.Visible = b.TfMax != null;
            // スイープ計算では表は無く、グラフのみ
            bool single = b.T1_Total != null;
            grpLoss.Visible = grpTemp.Visible = single;
            if (!single)
            {
                // With the tables hidden, the conditions group takes both columns.
                tblMain.SetColumnSpan(grpCond, 2);
            }
            graphLoss.Graph = b.LossGraph;
            graphTemp.Graph = b.TempGraph;
        }

        /// <summary>
        /// 表に行を追加する（値の無い欄は空欄。値そのものは Tag に持つ）
        /// </summary>
        private static void addRow(DataGridView g, string header, params double?[] values)
        {
            // One cell per value in the given order, so callers must pass values in the grid's
            // device-column order.
            DataGridViewRow row = g.Rows[g.Rows.Add(values.Select(v => (object)format(v)).ToArray())];
            row.HeaderCell.Value = header;
            for (int i = 0; i < values.Length; i++)
            {
                row.Cells[i].Tag = values[i];
            }
        }

        private static string format(double? value)
        {
            // Two decimals in the current culture, e.g. 3.14159 becomes "3.14"; null stays null so
            // the cell is empty.
            return value == null ? null : value.Value.ToString("F2");
        }
    }
}
