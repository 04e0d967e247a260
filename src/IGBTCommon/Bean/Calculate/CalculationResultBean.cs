using System.Collections.Generic;

namespace IGBTCommon.Bean.Calculate
{
    /// <summary>
    /// 単一モードの計算結果（1動作点、1モジュールあたり）。モードにない素子は 0。
    /// </summary>
    public class CalculationResultBean
    {
        /// <summary>損失</summary>
        public LossResultBean LossResults { get; set; } = new LossResultBean();
        /// <summary>温度</summary>
        public TempResultBean TempResults { get; set; } = new TempResultBean();
    }

    /// <summary>
    /// 損失の結果
    /// </summary>
    public class LossResultBean
    {
        /// <summary>素子ごとの平均損失 [W]</summary>
        public DeviceLossBean LossResults { get; set; } = new DeviceLossBean();
        /// <summary>出力1周期の瞬時損失 [W]</summary>
        public WaveformBean Waveform { get; set; }
    }

    /// <summary>
    /// 素子ごとの平均損失 [W]
    /// </summary>
    public class DeviceLossBean
    {
        /// <summary>T1</summary>
        public IgbtLossBean Igbt1 { get; set; } = new IgbtLossBean();
        /// <summary>T2</summary>
        public IgbtLossBean Igbt2 { get; set; } = new IgbtLossBean();
        /// <summary>T5</summary>
        public IgbtLossBean Igbt5 { get; set; } = new IgbtLossBean();
        /// <summary>D1</summary>
        public FwdLossBean Fwd1 { get; set; } = new FwdLossBean();
        /// <summary>D2（AT-NPC では T2 の逆回復損失を Prr に持つ）</summary>
        public FwdLossBean Fwd2 { get; set; } = new FwdLossBean();
        /// <summary>D5</summary>
        public FwdLossBean Fwd5 { get; set; } = new FwdLossBean();
    }

    /// <summary>
    /// IGBT の損失 [W]
    /// </summary>
    public class IgbtLossBean
    {
        /// <summary>導通損失</summary>
        public double P_Sat { get; set; }
        /// <summary>ターンオン損失</summary>
        public double P_On { get; set; }
        /// <summary>ターンオフ損失</summary>
        public double P_Off { get; set; }
        /// <summary>合計</summary>
        public double Total { get { return P_Sat + P_On + P_Off; } }
    }

    /// <summary>
    /// FWD の損失 [W]
    /// </summary>
    public class FwdLossBean
    {
        /// <summary>導通損失</summary>
        public double Pf { get; set; }
        /// <summary>逆回復損失</summary>
        public double Prr { get; set; }
        /// <summary>合計</summary>
        public double Total { get { return Pf + Prr; } }
    }

    /// <summary>
    /// 温度の結果
    /// </summary>
    public class TempResultBean
    {
        /// <summary>素子ごとの温度 [℃]</summary>
        public DeviceTempBean TempResults { get; set; } = new DeviceTempBean();
        /// <summary>出力1周期の接合温度 Tj [℃]</summary>
        public WaveformBean Waveform { get; set; }
    }

    /// <summary>
    /// 素子ごとの温度 [℃]（Tc 固定時はフィン温度なし = 0）
    /// </summary>
    public class DeviceTempBean
    {
        /// <summary>T1</summary>
        public JunctionTempBean Igbt1 { get; set; } = new JunctionTempBean();
        /// <summary>T2</summary>
        public JunctionTempBean Igbt2 { get; set; } = new JunctionTempBean();
        /// <summary>T5</summary>
        public JunctionTempBean Igbt5 { get; set; } = new JunctionTempBean();
        /// <summary>D1</summary>
        public JunctionTempBean Fwd1 { get; set; } = new JunctionTempBean();
        /// <summary>D2（AT-NPC では T2）</summary>
        public JunctionTempBean Fwd2 { get; set; } = new JunctionTempBean();
        /// <summary>D5</summary>
        public JunctionTempBean Fwd5 { get; set; } = new JunctionTempBean();
        /// <summary>T1 のケース</summary>
        public CaseTempBean Case1 { get; set; } = new CaseTempBean();
        /// <summary>T2 のケース</summary>
        public CaseTempBean Case2 { get; set; } = new CaseTempBean();
        /// <summary>T5 のケース</summary>
        public CaseTempBean Case5 { get; set; } = new CaseTempBean();
        /// <summary>D1 のケース</summary>
        public CaseTempBean FwdCase1 { get; set; } = new CaseTempBean();
        /// <summary>D2 のケース</summary>
        public CaseTempBean FwdCase2 { get; set; } = new CaseTempBean();
        /// <summary>D5 のケース</summary>
        public CaseTempBean FwdCase5 { get; set; } = new CaseTempBean();
        /// <summary>フィン温度の最大</summary>
        public double Tf_Max { get; set; }
        /// <summary>フィン温度の平均</summary>
        public double Tf_Ave { get; set; }
    }

    /// <summary>
    /// 接合温度 [℃]
    /// </summary>
    public class JunctionTempBean
    {
        /// <summary>最大（出力周期内のリプルを含む）</summary>
        public double Tj_Max { get; set; }
        /// <summary>平均</summary>
        public double Tj_Ave { get; set; }
        /// <summary>最小</summary>
        public double Tj_Min { get; set; }
        /// <summary>平均の接合－ケース間温度差 [K]</summary>
        public double Tjc_Ave { get; set; }
    }

    /// <summary>
    /// ケース温度 [℃]
    /// </summary>
    public class CaseTempBean
    {
        /// <summary>最大</summary>
        public double Tc_Max { get; set; }
        /// <summary>平均</summary>
        public double Tc_Ave { get; set; }
    }

    /// <summary>
    /// 出力1周期の波形（直流モードは1スイッチング周期の一定値）
    /// </summary>
    public class WaveformBean
    {
        /// <summary>時刻 [ms]</summary>
        public double[] Time { get; set; }
        /// <summary>T1</summary>
        public double[] Igbt1 { get; set; }
        /// <summary>T2</summary>
        public double[] Igbt2 { get; set; }
        /// <summary>T5</summary>
        public double[] Igbt5 { get; set; }
        /// <summary>D1</summary>
        public double[] Fwd1 { get; set; }
        /// <summary>D2</summary>
        public double[] Fwd2 { get; set; }
        /// <summary>D5</summary>
        public double[] Fwd5 { get; set; }
    }

    /// <summary>
    /// スイープ計算の結果
    /// </summary>
    public class SweepCalculationResultBean
    {
        /// <summary>スイープ値ごとの条件と結果（入力順）</summary>
        public List<SweepResultBean> Results { get; set; } = new List<SweepResultBean>();
    }

    /// <summary>
    /// スイープ値1つの条件と結果
    /// </summary>
    public class SweepResultBean
    {
        /// <summary>条件（スイープ対象の Value がこの点の値）</summary>
        public UserPlotBean Condition { get; set; }
        /// <summary>結果</summary>
        public CalculationResultBean Result { get; set; }
    }
}
