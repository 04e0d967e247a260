/*
 * Computes losses and temperatures per module for one operating point, for a sweep of one input,
 * or for a cycle table, which CycleCalculator handles. Calculate alternates between
 * LossModel.Evaluate and the steady-state temperatures from ThermalModel until junction
 * temperatures settle. BuildResult then adds the within-period ripple from the Foster stages and
 * fills the result beans and waveforms. CalculateSweep changes one value on a cloned condition per
 * point and calls Calculate for each. TJ_TOLERANCE, MAX_ROUNDS and Fill are also used by
 * CycleCalculator's iterations.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Bean.CommonParameter;

namespace IGBTCommon.Logic
{
    /// <summary>
    /// 損失と温度の計算（1動作点、スイープ、サイクル）
    /// </summary>
    public static class Calculator
    {
        /// <summary>Tj 依存性の収束判定 [K]</summary>
        internal const double TJ_TOLERANCE = 0.01;
        /// <summary>Tj 依存性の繰り返しの上限</summary>
        internal const int MAX_ROUNDS = 50;

        /// <summary>
        /// 1動作点の損失と温度を計算します。
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="ubean">計算条件</param>
        /// <returns>計算結果（1モジュールあたり）</returns>
        public static CalculationResultBean Calculate(ModuleBean mbean, UserPlotBean ubean)
        {
            LossModel model = new LossModel(mbean, ubean);
            ThermalModel thermal = new ThermalModel(mbean, ubean);
            // With Tj dependency on, the first loss evaluation uses the fixed boundary temperature
            // (Tc, Tf or Ta) for every device; otherwise the user's CalcTj is used for the single
            // round.
            double[] tj = Fill(ubean.IsTjDependencyOn ? thermal.ReferenceTemperature : ubean.CalcTj);
            DeviceLoss[] loss;
            double[] p, tc = new double[DeviceIndex.Count], tjAve = new double[DeviceIndex.Count];
            double tf;
            for (int round = 1; ; round++)
            {
                loss = model.Evaluate(tj);
                // Losses are summed per thermal node, so in AT-NPC the loss of D2 heats T2's node.
                p = thermal.NodeSum(loss.Select(l => l.Total).ToArray());
                double sum = p.Sum();
                // Each fin stage rises by its resistance times the total loss of all nodes, which
                // is the steady state of the fin network; Fin ignores this when Tc or Tf is fixed.
                tf = thermal.Fin(thermal.FinR.Select(r => r * sum).ToArray());
                for (int n = 0; n < DeviceIndex.Count; n++)
                {
                    tc[n] = thermal.Case(n, tf, p[n]);
                    // The average junction temperature uses the steady Rth(j-c) RInf; BuildResult
                    // uses the Foster stages only for the ripple.
                    tjAve[n] = tc[n] + thermal.RInf[n] * p[n];
                }
                // Maps nodes back to devices, so devices that share a node get the same Tj for the
                // next round.
                double[] next = thermal.Node.Select(n => tjAve[n]).ToArray();
                // Convergence means the largest change over all devices is below 0.01 K.
                bool converged = next.Zip(tj, (a, b) => Math.Abs(a - b)).Max() < TJ_TOLERANCE;
                // Without Tj dependency the loop stops after one round; with it, after at most
                // MAX_ROUNDS even if not converged, keeping the last round's values.
                if (!ubean.IsTjDependencyOn || converged || round >= MAX_ROUNDS) break;
                tj = next;
            }
            return BuildResult(model, thermal, ubean, loss, p, tf, tc, tjAve);
        }

        /// <summary>
        /// スイープ計算をします。スイープ対象（IsSweep の項目）の値を一覧の値に替えて1点ずつ計算します。
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="ubean">計算条件</param>
        /// <param name="sweepList">スイープ値のカンマ区切りの一覧（例 "50,100,150"）</param>
        /// <returns>一覧の順の条件と結果</returns>
        /// <exception cref="FormatException">一覧が読めないとき</exception>
        public static SweepCalculationResultBean CalculateSweep(ModuleBean mbean, UserPlotBean ubean, string sweepList)
        {
            List<double> values = ParseSweepList(sweepList);
            // An empty or unreadable list raises FormatException with the raw text, before any
            // point is computed.
            if (values == null) throw new FormatException(sweepList);
            SweepCalculationResultBean result = new SweepCalculationResultBean();
            foreach (double value in values)
            {
                // The value is set on a clone, and that clone is stored as the point's condition.
                UserPlotBean condition = ubean.Clone();
                SweepValueBean target = SweepTarget(condition);
                // If no item is marked for sweep, every point is computed with unchanged
                // conditions; duplicate values give duplicate entries.
                if (target != null) target.Value = value;
                result.Results.Add(new SweepResultBean { Condition = condition, Result = Calculate(mbean, condition) });
            }
            return result;
        }

        /// <summary>
        /// スイープ値のカンマ区切りの一覧を読みます。
        /// </summary>
        /// <param name="text">一覧</param>
        /// <returns>値の一覧。空か、数値でない項目があれば null</returns>
        public static List<double> ParseSweepList(string text)
        {
            // Null, empty or whitespace text returns null.
            if (string.IsNullOrWhiteSpace(text)) return null;
            List<double> values = new List<double>();
            foreach (string item in text.Split(','))
            {
                double value;
                // Items are trimmed, so "50, 100" gives 50 and 100; an empty item from "50,,100"
                // or a trailing comma fails to parse and the whole list is null. Parsing follows
                // the current culture and accepts a sign and an exponent.
                if (!double.TryParse(item.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return null;
                values.Add(value);
            }
            return values;
        }

        /// <summary>
        /// サイクルモードの計算をします。
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="cbean">計算条件（0 行目は開始前の状態）</param>
        /// <param name="samplingNumber">出力行数（0 以下: 1行ごと。正: 最初の行の時刻から最後の行の時刻まで等間隔）</param>
        /// <returns>計算結果</returns>
        public static CycleCalculationResultBean CalculateCycle(ModuleBean mbean, CycleUserPlotBean cbean, int samplingNumber = 0)
        {
            return new CycleCalculator(mbean, cbean, samplingNumber).Run();
        }

        /// <summary>スイープ対象の値（グラフの横軸と同じ優先順）。なければ null。</summary>
        private static SweepValueBean SweepTarget(UserPlotBean u)
        {
            InputBean i = u.Input;
            // Only the first flagged item in this order is swept; any other flagged items keep
            // their own values.
            return new[] { i.Fo, i.Io, i.Fsw, i.Pf, i.M, i.Duty, i.Vdc, u.Rg.Rg_On, u.Rg.Rg_Off, u.Rg.Rg_On_R, u.Rg.Rg_Off_R, i.VgeMinus }
                .FirstOrDefault(v => v.IsSweep);
        }

        /// <summary>全素子に同じ値を入れた配列を返します。</summary>
        internal static double[] Fill(double value)
        {
            return Enumerable.Repeat(value, DeviceIndex.Count).ToArray();
        }

        /// <summary>
        /// 平均値とリプルから結果ビーンを作ります。
        /// Tj(t) = Tj_Ave + Σ_k (x_k(t) − R_k·P)、x_k は τ_k·dx/dt = R_k·p(t) − x の周期定常解。
        /// </summary>
        private static CalculationResultBean BuildResult(LossModel model, ThermalModel thermal, UserPlotBean ubean,
            DeviceLoss[] loss, double[] p, double tf, double[] tc, double[] tjAve)
        {
            int steps = model.Steps;
            bool ripple = !model.IsDc && ubean.Input.Fo.Value > 0;
            // With ripple the period is 1000/Fo; for example, Fo = 50 gives 20, and with 100 steps
            // the step passed to Ripple is 20/1000/100 = 0.0002 s. Otherwise it is 1/Fsw, or 1
            // when Fsw is not positive.
            double period = ripple ? 1000 / ubean.Input.Fo.Value : ubean.Input.Fsw.Value > 0 ? 1 / ubean.Input.Fsw.Value : 1;
            double[][] nodeWave = new double[DeviceIndex.Count][];
            for (int n = 0; n < DeviceIndex.Count; n++)
            {
                double[] wave = new double[steps];
                for (int d = 0; d < DeviceIndex.Count; d++)
                    if (thermal.Node[d] == n)
                        for (int k = 0; k < steps; k++) wave[k] += loss[d].Wave[k];
                // Without ripple the deviation is all zeros, so the node's waveform stays flat at
                // tjAve.
                double[] dev = ripple ? Ripple(thermal.R[n], thermal.Tau[n], wave, period / 1000 / steps) : new double[steps];
                nodeWave[n] = dev.Select(x => tjAve[n] + x).ToArray();
            }

            // 直流モードは1スイッチング周期の一定値（2点）
            int points = ripple ? steps : 2;
            // The ripple axis has steps points from 0 up to just under one period; the DC axis is
            // just 0 and period.
            double[] time = Enumerable.Range(0, points).Select(k => period * k / (ripple ? steps : 1)).ToArray();
            // Absent devices get all-zero waves; the index is clamped to steps − 1 so the
            // two-point DC wave still works when steps is 1.
            Func<int, double[], double[]> waveOf = (d, w) =>
                model.Devices[d] == null ? new double[points] : Enumerable.Range(0, points).Select(k => w[Math.Min(k, steps - 1)]).ToArray();

            CalculationResultBean result = new CalculationResultBean();
            DeviceLossBean lr = result.LossResults.LossResults;
            // Below, d/2 indexes igbts and fwds and d indexes junctions and cases, with even d
            // taken as an IGBT and odd d as a FWD, so these arrays follow the T1, D1, T2, D2, T5,
            // D5 pairing.
            IgbtLossBean[] igbts = { lr.Igbt1, lr.Igbt2, lr.Igbt5 };
            FwdLossBean[] fwds = { lr.Fwd1, lr.Fwd2, lr.Fwd5 };
            DeviceTempBean tr = result.TempResults.TempResults;
            JunctionTempBean[] junctions = { tr.Igbt1, tr.Fwd1, tr.Igbt2, tr.Fwd2, tr.Igbt5, tr.Fwd5 };
            CaseTempBean[] cases = { tr.Case1, tr.FwdCase1, tr.Case2, tr.FwdCase2, tr.Case5, tr.FwdCase5 };
            double[][] lossWaves = new double[DeviceIndex.Count][], tjWaves = new double[DeviceIndex.Count][];
            for (int d = 0; d < DeviceIndex.Count; d++)
            {
                lossWaves[d] = waveOf(d, loss[d].Wave);
                tjWaves[d] = waveOf(d, nodeWave[thermal.Node[d]]);
                // Absent devices keep the beans' default values but still get the zero waveforms
                // above.
                if (model.Devices[d] == null) continue;
                if (d % 2 == 0)
                {
                    igbts[d / 2].P_Sat = loss[d].Cond;
                    igbts[d / 2].P_On = loss[d].Sw1;
                    igbts[d / 2].P_Off = loss[d].Sw2;
                }
                else
                {
                    fwds[d / 2].Pf = loss[d].Cond;
                    // A FWD reports only Sw1, as recovery loss; its Sw2 is not stored.
                    fwds[d / 2].Prr = loss[d].Sw1;
                }
                int n = thermal.Node[d];
                junctions[d].Tj_Ave = tjAve[n];
                // Max and min come from the node waveform, so both equal Tj_Ave when there is no
                // ripple.
                junctions[d].Tj_Max = nodeWave[n].Max();
                junctions[d].Tj_Min = nodeWave[n].Min();
                junctions[d].Tjc_Ave = tjAve[n] - tc[n];
                // Case and fin temperatures have no ripple model, so their maximum is their
                // average.
                cases[d].Tc_Ave = cases[d].Tc_Max = tc[n];
            }
            tr.Tf_Ave = tr.Tf_Max = tf;
            result.LossResults.Waveform = Waveform(time, lossWaves);
            result.TempResults.Waveform = Waveform(time, tjWaves);
            return result;
        }

        /// <summary>
        /// フォスター回路の周期定常解から、各ステップ開始時の Tj − Tj_Ave を返します。
        /// </summary>
        /// <param name="r">熱抵抗 R_k [K/W]</param>
        /// <param name="tau">時定数 τ_k [s]</param>
        /// <param name="p">ステップごとの損失 [W]</param>
        /// <param name="dt">ステップの時間 [s]</param>
        private static double[] Ripple(double[] r, double[] tau, double[] p, double dt)
        {
            double mean = p.Average();
            double[] dev = new double[p.Length];
            for (int k = 0; k < r.Length; k++)
            {
                if (r[k] == 0) continue;
                // e is the decay per step; a non-positive τ gives e = 0, so that stage follows
                // each step's loss at once.
                double e = tau[k] > 0 ? Math.Exp(-dt / tau[k]) : 0;
                double x = 0;
                // One period from zero state, with loss held constant per step, ends at b; a
                // period started from x0 ends at e^N·x0 + b, so the periodic start is b/(1 − e^N).
                foreach (double pj in p) x = e * x + (1 - e) * r[k] * pj;
                double denominator = 1 - Math.Pow(e, p.Length);
                // If e^N rounds to 1 (τ far longer than the period), the start falls back to
                // R·mean. Example: p = [2, 0], R = 1, e = 0.5 give b = 0.5, x0 = 0.5/0.75 ≈ 0.667,
                // dev = [−0.333, +0.333], and the second step brings x back to 0.667.
                x = denominator > 0 ? x / denominator : r[k] * mean;
                for (int j = 0; j < p.Length; j++)
                {
                    // The deviation is taken at each step's start, before that step's loss is
                    // applied; subtracting R·mean leaves only the ripple around the mean rise.
                    dev[j] += x - r[k] * mean;
                    x = e * x + (1 - e) * r[k] * p[j];
                }
            }
            return dev;
        }

        /// <summary>
        /// Maps the arrays indexed by device onto the named waveform properties, which all share
        /// one time axis.
        /// </summary>
        private static WaveformBean Waveform(double[] time, double[][] w)
        {
            return new WaveformBean
            {
                Time = time,
                Igbt1 = w[DeviceIndex.T1], Fwd1 = w[DeviceIndex.D1], Igbt2 = w[DeviceIndex.T2],
                Fwd2 = w[DeviceIndex.D2], Igbt5 = w[DeviceIndex.T5], Fwd5 = w[DeviceIndex.D5],
            };
        }
    }
}
