using System.Collections.Generic;

namespace IGBTCommon.Bean.Calculate
{
    /// <summary>
    /// 素子の配列添字（CSV の列順 T1, D1, T2, D2, T5, D5）
    /// </summary>
    public static class DeviceIndex
    {
        /// <summary>T1</summary>
        public const int T1 = 0;
        /// <summary>D1</summary>
        public const int D1 = 1;
        /// <summary>T2</summary>
        public const int T2 = 2;
        /// <summary>D2</summary>
        public const int D2 = 3;
        /// <summary>T5</summary>
        public const int T5 = 4;
        /// <summary>D5</summary>
        public const int D5 = 5;
        /// <summary>素子数</summary>
        public const int Count = 6;
        /// <summary>素子名</summary>
        public static readonly string[] Names = { "T1", "D1", "T2", "D2", "T5", "D5" };
    }

    /// <summary>
    /// サイクルモードの計算結果。素子ごとの配列は DeviceIndex の順で、HasDevice が false の素子は 0（CSV では空欄）。
    /// </summary>
    public class CycleCalculationResultBean
    {
        /// <summary>いずれかの行のモードにある素子</summary>
        public bool[] HasDevice { get; set; } = new bool[DeviceIndex.Count];
        /// <summary>時間加重の集計</summary>
        public CycleSummaryBean Summary { get; set; } = new CycleSummaryBean();
        /// <summary>出力行（1行ごと、または範囲のサンプリング数）</summary>
        public List<CycleLineBean> Lines { get; set; } = new List<CycleLineBean>();
    }

    /// <summary>
    /// サイクルモードの集計（損失は時間加重平均 [W]、温度 [℃]）
    /// </summary>
    public class CycleSummaryBean
    {
        /// <summary>アーム損失（素子の合計 × 並列数）</summary>
        public double LossTotalArm { get; set; }
        /// <summary>システム損失（アーム損失 × スイッチ位置数: 3相回路 6、チョッパ 1）</summary>
        public double LossTotalSys { get; set; }
        /// <summary>1モジュールあたりのアーム損失</summary>
        public double LossTotalArmbyModule { get; set; }
        /// <summary>1モジュールあたりのシステム損失</summary>
        public double LossTotalSysbyModule { get; set; }
        /// <summary>素子ごとの総合損失</summary>
        public double[] LossTotal { get; set; } = new double[DeviceIndex.Count];
        /// <summary>素子ごとの導通損失</summary>
        public double[] Cond { get; set; } = new double[DeviceIndex.Count];
        /// <summary>IGBT のターンオン損失、FWD の逆回復損失</summary>
        public double[] TurnOn { get; set; } = new double[DeviceIndex.Count];
        /// <summary>IGBT のターンオフ損失（FWD は 0）</summary>
        public double[] TurnOff { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tj の最大</summary>
        public double[] TjPeak { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tj の時間平均</summary>
        public double[] TjAve { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tj の最小</summary>
        public double[] TjMin { get; set; } = new double[DeviceIndex.Count];
        /// <summary>ΔTj = 最大 − 最小</summary>
        public double[] DTj { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tc の最大</summary>
        public double[] TcPeak { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tc の時間平均</summary>
        public double[] TcAve { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tf の最大（Tc 固定時 0）</summary>
        public double TfPeak { get; set; }
        /// <summary>Tf の時間平均（Tc 固定時 0）</summary>
        public double TfAve { get; set; }
        /// <summary>周囲温度</summary>
        public double Ta { get; set; }
    }

    /// <summary>
    /// サイクルモードの出力1行
    /// </summary>
    public class CycleLineBean
    {
        /// <summary>時刻 [ms]（範囲の開始からの時間）</summary>
        public double Time { get; set; }
        /// <summary>素子ごとの損失 [W]</summary>
        public double[] Loss { get; set; } = new double[DeviceIndex.Count];
        /// <summary>素子ごとの Tj [℃]</summary>
        public double[] Tj { get; set; } = new double[DeviceIndex.Count];
        /// <summary>素子ごとの Tc [℃]</summary>
        public double[] Tc { get; set; } = new double[DeviceIndex.Count];
        /// <summary>Tf [℃]（Tc 固定時 0）</summary>
        public double Tf { get; set; }
        /// <summary>Ta [℃]</summary>
        public double Ta { get; set; }
    }
}
