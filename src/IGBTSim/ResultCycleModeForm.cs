/*
 * Shows the results of a cycle calculation in a window and writes them to CSV. The constructor
 * stores the module, conditions and result, then fills the summary table and both graphs. The CSV
 * export and getCSVItemName read back label texts and the loss graph, so they rely on that setup
 * having run. deviceRows is the one list of per-device summary rows, used by both the table and
 * the CSV, so both show the same rows in the same order. Fin temperature is shown, plotted and
 * exported only when the case temperature is not fixed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GraphPictureBoxLibrary.bean;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Define;
using IGBTSim.Bean.Control;
using IGBTSim.Controls;
using IGBTSim.Error;
using IGBTSim.Resources;

namespace IGBTSim
{
    /// <summary>
    /// サイクルモードの計算結果（集計、損失・温度の時間変化のグラフ、CSV出力）
    /// </summary>
    public partial class ResultCycleModeForm : Form
    {
        /// <summary>
        /// IGBT（T1, T2, T5）の添字
        /// </summary>
        private static readonly int[] IGBTS = { DeviceIndex.T1, DeviceIndex.T2, DeviceIndex.T5 };

        private readonly ModuleBean mbean;
        private readonly CycleUserPlotBean cbean;
        private readonly CycleCalculationResultBean result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="cbean">計算条件</param>
        /// <param name="result">計算結果</param>
        internal ResultCycleModeForm(ModuleBean mbean, CycleUserPlotBean cbean, CycleCalculationResultBean result)
        {
            this.mbean = mbean;
            this.cbean = cbean;
            this.result = result;
            // Runs before the table and graphs are filled because those steps add to and read
            // designer controls; the title suffix comes after it so the designer's title is kept.
            InitializeComponent();
            Text += " - " + mbean.TypeName;
            showSummary();
            showGraphs();
        }

        /// <summary>
        /// フィン温度があるか（ケース温度固定では無い）
        /// </summary>
        private bool hasFin
        {
            // False when IsTc_Fix is set; then Tf peak and average become empty cells and no Tf
            // graph line is drawn.
            get { return !cbean.Common.IsTc_Fix; }
        }

        private static string fmt(double value)
        {
            // Rounds to five decimals (Math.Round's default half-to-even) and formats with the
            // invariant culture, so the decimal point is always '.' and never clashes with the CSV
            // comma; for example 0.1234567 becomes "0.12346".
            return Math.Round(value, 5).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 素子ごとの値（その素子が無い、または対象外の欄は空）
        /// </summary>
        /// <param name="values">素子ごとの値</param>
        /// <param name="igbtOnly">IGBT のみ（ターンオフ損失）</param>
        private string[] cells(double[] values, bool igbtOnly = false)
        {
            // Yields one string per device index 0..Count-1 so results line up with the device
            // columns; a device absent from HasDevice, or with igbtOnly an index other than T1, T2
            // or T5, gives an empty string.
            return Enumerable.Range(0, DeviceIndex.Count)
                .Select(i => result.HasDevice[i] && (!igbtOnly || IGBTS.Contains(i)) ? fmt(values[i]) : string.Empty).ToArray();
        }

        /// <summary>
        /// 集計の行（ラベルと素子ごとの値）
        /// </summary>
        private List<KeyValuePair<Label, string[]>> deviceRows()
        {
            // The order matters: writeCSV inserts breaks by position, before index 4 (Tj peak) and
            // index 8 (Tc peak).
            CycleSummaryBean s = result.Summary;
            return new List<KeyValuePair<Label, string[]>>
            {
                new KeyValuePair<Label, string[]>(lblLossTotal, cells(s.LossTotal)),
                new KeyValuePair<Label, string[]>(lblCond, cells(s.Cond)),
                new KeyValuePair<Label, string[]>(lblTurnOn, cells(s.TurnOn)),
                new KeyValuePair<Label, string[]>(lblTurnOff, cells(s.TurnOff, true)),
                new KeyValuePair<Label, string[]>(lblTjPeak, cells(s.TjPeak)),
                new KeyValuePair<Label, string[]>(lblTjAve, cells(s.TjAve)),
                new KeyValuePair<Label, string[]>(lblTjMin, cells(s.TjMin)),
                new KeyValuePair<Label, string[]>(lblDTj, cells(s.DTj)),
                new KeyValuePair<Label, string[]>(lblTcPeak, cells(s.TcPeak)),
                new KeyValuePair<Label, string[]>(lblTcAve, cells(s.TcAve)),
            };
        }

        /// <summary>
        /// 集計値を表に置く（素子ごとの値は左の表、損失の合計と Tf・Ta は右の列）
        /// </summary>
        private void showSummary()
        {
            // Adds a new right-anchored label at the given column and row; column 0 holds the
            // designer's captions, so device values start at column 1.
            Action<int, int, string> put = (col, row, text) =>
                tlpSummary.Controls.Add(new NotLangChangeLabel { AutoSize = true, Anchor = AnchorStyles.Right, Text = text }, col, row);
            CycleSummaryBean s = result.Summary;
            for (int i = 0; i < DeviceIndex.Count; i++)
            {
                put(i + 1, 0, DeviceIndex.Names[i]);
            }
            foreach (var row in deviceRows())
            {
                // The row comes from where the caption label sits in the designer layout, so
                // moving a caption moves its values with it.
                int r = tlpSummary.GetRow(row.Key);
                for (int i = 0; i < DeviceIndex.Count; i++)
                {
                    put(i + 1, r, row.Value[i]);
                }
            }
            // These seven values fill rows 0 to 6 of column 8 in this order.
            string[] values = { fmt(s.LossTotalArm), fmt(s.LossTotalSys), fmt(s.LossTotalArmbyModule), fmt(s.LossTotalSysbyModule),
                hasFin ? fmt(s.TfPeak) : string.Empty, hasFin ? fmt(s.TfAve) : string.Empty, fmt(s.Ta) };
            for (int r = 0; r < values.Length; r++)
            {
                put(8, r, values[r]);
            }
        }

        /// <summary>
        /// 損失と温度（Tj、フィン）の時間変化のグラフを作る
        /// </summary>
        private void showGraphs()
        {
            var loss = new GraphBean { Title_X = GraphResource.Unit_X_Time, Title_Y = GraphResource.Unit_Y_Loss, Unit_X = "ms", Unit_Y = "W" };
            var temp = new GraphBean { Title_X = GraphResource.Unit_X_Time, Title_Y = GraphResource.Unit_Y_Temp, Unit_X = "ms", Unit_Y = "℃" };
            // X is each line's Time and Y the given selector; AddRange enumerates both at once, so
            // the graph holds copied values rather than a live query over result.Lines.
            Func<string, Func<CycleLineBean, double>, LineBean> line = (name, y) =>
            {
                var l = new LineBean { PlotName = name };
                l.Data_X.AddRange(result.Lines.Select(c => c.Time));
                l.Data_Y.AddRange(result.Lines.Select(y));
                return l;
            };
            for (int i = 0; i < DeviceIndex.Count; i++)
            {
                int d = i;
                if (!result.HasDevice[d]) continue;
                loss.LineBeans.Add(line(DeviceIndex.Names[d], c => c.Loss[d]));
                temp.LineBeans.Add(line("Tj " + DeviceIndex.Names[d], c => c.Tj[d]));
            }
            if (hasFin)
            {
                temp.LineBeans.Add(line("Tf", c => c.Tf));
            }
            // A fixed horizontal line at the module's Tj_Op value on the temperature graph.
            temp.AddLine_FixedY = new SupportLineBean { Name = "Tj(op)", Value = mbean.Tj_Op };
            picLossGraph.Graph = loss;
            picTempGraph.Graph = temp;
        }

        /// <summary>
        /// CSV の項目名（ラベルの文字列と損失グラフの横軸タイトル）。分割計算の結合はこの名前で行を探す
        /// </summary>
        internal CycleModeCSVItemName getCSVItemName()
        {
            // Reads picLossGraph.Graph, which is set only by showGraphs in the constructor.
            return new CycleModeCSVItemName
            {
                lblLossTotalArmText = lblLossTotalArm.Text,
                lblLossTotalSysText = lblLossTotalSys.Text,
                lblLossTotalArmbyModuleText = lblLossTotalArmbyModule.Text,
                lblLossTotalSysbyModuleText = lblLossTotalSysbyModule.Text,
                lblLossTotalText = lblLossTotal.Text,
                lblCondText = lblCond.Text,
                lblTurnOnText = lblTurnOn.Text,
                lblTurnOffText = lblTurnOff.Text,
                lblTjPeakText = lblTjPeak.Text,
                lblTjAveText = lblTjAve.Text,
                lblTjMinText = lblTjMin.Text,
                lblDTjText = lblDTj.Text,
                lblTcPeakText = lblTcPeak.Text,
                lblTcAveText = lblTcAve.Text,
                lblTfPeakText = lblTfPeak.Text,
                lblTfAveText = lblTfAve.Text,
                lblTaText = lblTa.Text,
                LossGraphTitle_X = picLossGraph.Graph.Title_X,
            };
        }

        /// <summary>
        /// CSV の項目名（改行を置き換え、引用符で囲む）
        /// </summary>
        private static string item(string text)
        {
            // CRLF is replaced before LF; in the other order each CRLF would leave its '\r'
            // behind.
            return "\"" + text.Replace("\r\n", DefVal.CR_REPLACE_ITEM).Replace("\n", DefVal.CR_REPLACE_ITEM) + "\"";
        }

        /// <summary>
        /// 結果を CSV に書く（条件、集計、1行ごとの時刻・損失・Tj・Tc・Tf・Ta）
        /// </summary>
        /// <param name="path">出力先</param>
        internal void writeCSV(string path)
        {
            CycleSummaryBean s = result.Summary;
            var sb = new StringBuilder();
            // Joins the label and values with commas as given, so text values must already have
            // passed through item.
            Action<string, IEnumerable<string>> row = (label, values) => sb.AppendLine(string.Join(",", new[] { label }.Concat(values)));
            sb.AppendLine(item(CommonResource.ExportCycleSubject_CalcResult));
            sb.AppendLine(item(mbean.TypeName));
            row(item(CommonResource.ExportCycleSubject_RgOn), new[] { fmt(cbean.Common.Rg.Rg_On.Value) });
            row(item(CommonResource.ExportCycleSubject_RgOff), new[] { fmt(cbean.Common.Rg.Rg_Off.Value) });
            row(item(CommonResource.ExportCycleSubject_VgeMinus), new[] { fmt(cbean.Common.Input.VgeMinus.Value) });
            sb.AppendLine();
            // Arm and system totals share one line as label, value, label, value; the next line
            // does the same for the by-module totals.
            row(item(lblLossTotalArm.Text), new[] { fmt(s.LossTotalArm), item(lblLossTotalSys.Text), fmt(s.LossTotalSys) });
            row(item(lblLossTotalArmbyModule.Text), new[] { fmt(s.LossTotalArmbyModule), item(lblLossTotalSysbyModule.Text), fmt(s.LossTotalSysbyModule) });
            List<KeyValuePair<Label, string[]>> devRows = deviceRows();
            row(string.Empty, DeviceIndex.Names);
            for (int i = 0; i < devRows.Count; i++)
            {
                // Of the ten rows from deviceRows, index 4 is Tj peak and index 8 is Tc peak, so
                // blank lines separate the loss, Tj and Tc groups, and the Tc group gets its own
                // header of case-temperature names.
                if (i == 4 || i == 8) sb.AppendLine();
                if (i == 8) row(string.Empty, new[] { "Tc1", "TcD1", "Tc2", "TcD2", "Tc5", "TcD5" });
                row(item(devRows[i].Key.Text), devRows[i].Value);
            }
            sb.AppendLine();
            row(item(lblTfPeak.Text), new[] { hasFin ? fmt(s.TfPeak) : string.Empty });
            row(item(lblTfAve.Text), new[] { hasFin ? fmt(s.TfAve) : string.Empty });
            row(item(lblTa.Text), new[] { fmt(s.Ta) });
            // Header of the time series: the loss graph's X-axis title, then loss, Tj and Tc
            // columns for every device, then Tf and Ta.
            row(item(picLossGraph.Graph.Title_X), DeviceIndex.Names.Select(n => GraphResource.Title_Y_Loss + " " + n + " [W]")
                .Concat(DeviceIndex.Names.Select(n => "Tj " + n + " [℃]"))
                .Concat(DeviceIndex.Names.Select(n => "Tc " + n + " [℃]"))
                .Concat(new[] { "Tf [℃]", "Ta [℃]" }));
            foreach (CycleLineBean l in result.Lines)
            {
                // cells leaves empty strings for absent devices, so every data line keeps the
                // header's column count.
                row(fmt(l.Time), cells(l.Loss).Concat(cells(l.Tj)).Concat(cells(l.Tc))
                    .Concat(new[] { hasFin ? fmt(l.Tf) : string.Empty, fmt(l.Ta) }));
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            using (var dlg = new SaveFileDialog { FileName = mbean.TypeName + ".csv", Filter = "csv(*.csv)|*.csv", OverwritePrompt = true })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    writeCSV(dlg.FileName);
                }
                catch (Exception ex)
                {
                    // Any failure while writing is shown as a message and the form stays open.
                    ErrorHandle.ShowMessage(ex.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
