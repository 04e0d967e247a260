using System.Linq;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Bean.CommonParameter;

namespace IGBTCommon.Logic
{
    /// <summary>
    /// 熱回路。接合－ケース: 素子ごとのフォスター4段回路（Rthjc.Rth/Tth）と定常熱抵抗 Rthjc_Inf、
    /// ケース－フィン: 素子ごとの Rth(c-f)、フィン－周囲: 定数 Rth か R1..R4/T1..T4 の4段回路。
    /// 熱回路は素子ごと（DeviceIndex）で、AT-NPC の D2（T2 の逆回復）は T2 の熱回路に入ります。
    /// </summary>
    internal sealed class ThermalModel
    {
        /// <summary>素子ごとの熱回路の番号</summary>
        public readonly int[] Node = { 0, 1, 2, 3, 4, 5 };
        /// <summary>熱回路ごとのフォスター熱抵抗 [K/W]</summary>
        public readonly double[][] R;
        /// <summary>熱回路ごとのフォスター時定数 [s]</summary>
        public readonly double[][] Tau;
        /// <summary>熱回路ごとの定常熱抵抗 Rth(j-c) [K/W]</summary>
        public readonly double[] RInf;
        /// <summary>熱回路ごとの Rth(c-f) [K/W]</summary>
        public readonly double[] Rthcf;
        /// <summary>フィン－周囲の4段回路の熱抵抗（定数 Rth、Tc/Tf 固定では 0）</summary>
        public readonly double[] FinR = new double[4];
        /// <summary>フィン－周囲の4段回路の時定数（定数 Rth では 0 = 静的）</summary>
        public readonly double[] FinTau = new double[4];
        /// <summary>Tc 固定</summary>
        public readonly bool IsTc_Fix;
        /// <summary>Tf 固定</summary>
        public readonly bool IsTf_Fix;
        private readonly HeatSinkBean heatSink;
        private readonly double ta;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="ubean">計算条件（モードと放熱条件）</param>
        public ThermalModel(ModuleBean mbean, UserPlotBean ubean)
        {
            CircuitKind circuit = LossModel.Circuit(ubean.Mode);
            bool threeLevel = LossModel.IsThreeLevel(circuit);
            RthjcBean[] nets = { mbean.Rthjc_Igbt, mbean.Rthjc_Fwd, threeLevel ? mbean.Rthjc_Rb : mbean.Rthjc_Igbt, mbean.Rthjc_D2, mbean.Rthjc_T5, mbean.Rthjc_D5 };
            R = nets.Select(n => n.Rth).ToArray();
            Tau = nets.Select(n => n.Tth).ToArray();
            RthjcInfBean inf = mbean.Rthjc_Inf;
            RInf = new[] { inf.Igbt, inf.Fwd, threeLevel ? inf.Rb : inf.Igbt, inf.D2, inf.T5, inf.D5 };
            heatSink = ubean.HeatSink;
            Rthcf = new[] { heatSink.RthcfT1, heatSink.RthcfD1, heatSink.RthcfT2, heatSink.RthcfD2, heatSink.RthcfT5, heatSink.RthcfD5 };
            if (circuit == CircuitKind.AtNpc) Node[DeviceIndex.D2] = DeviceIndex.T2;
            IsTc_Fix = ubean.IsTc_Fix;
            IsTf_Fix = !IsTc_Fix && ubean.IsTf_Fix;
            ta = ubean.Input.Ta;
            if (!IsTc_Fix && !IsTf_Fix)
            {
                if (heatSink.IsUserDefinedRth)
                {
                    heatSink.R.CopyTo(FinR, 0);
                    heatSink.Tth.CopyTo(FinTau, 0);
                }
                else
                {
                    FinR[0] = heatSink.Rth;
                }
            }
        }

        /// <summary>Tj 依存性の繰り返しの初期温度（Tc, Tf, Ta のうち固定されているもの）</summary>
        public double ReferenceTemperature
        {
            get { return IsTc_Fix ? heatSink.Tc : IsTf_Fix ? heatSink.Tf : ta; }
        }

        /// <summary>素子ごとの値を熱回路ごとに合計します。</summary>
        public double[] NodeSum(double[] perDevice)
        {
            double[] sum = new double[DeviceIndex.Count];
            for (int d = 0; d < DeviceIndex.Count; d++) sum[Node[d]] += perDevice[d];
            return sum;
        }

        /// <summary>
        /// フィン温度 [℃]（Tc 固定: なし = 0、Tf 固定: Tf、放熱器: Ta + フィン－周囲の各段の温度上昇の和）
        /// </summary>
        /// <param name="finRise">フィン－周囲の各段の温度上昇 [K]</param>
        public double Fin(double[] finRise)
        {
            return IsTc_Fix ? 0 : IsTf_Fix ? heatSink.Tf : ta + finRise.Sum();
        }

        /// <summary>ケース温度 [℃] = Tf + Rth(c-f)·P（Tc 固定: Tc）</summary>
        public double Case(int node, double tf, double p)
        {
            return IsTc_Fix ? heatSink.Tc : tf + Rthcf[node] * p;
        }
    }
}
