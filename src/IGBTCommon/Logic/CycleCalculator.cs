/*
 * Simulates temperatures over a table of rows, each holding a constant average loss from its start
 * time to the next row's time. The state vector holds every Foster stage rise, four per thermal
 * node followed by four fin stages, and Advance moves all stages exactly under a constant loss.
 * Run fixes or iterates the losses, builds a steady start from row 0 and refines it with
 * CyclicStart for a cyclic boundary. A final recorded Pass then writes lines, peaks and
 * time-weighted sums, and Summarize turns them into averages and totals. Pass, Accumulate and
 * Summarize share result and the average fields, so Summarize must follow a recorded Pass.
 */
using System;
using System.Linq;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;

namespace IGBTCommon.Logic
{
    /// <summary>
    /// サイクルモードの過渡計算。
    /// 行ごとの平均損失（1動作点の計算、Tj 依存性ありでは行の開始時の Tj で評価）で熱回路を時間方向に解きます:
    /// 接合－ケースは素子ごとのフォスター4段回路、ケース－フィンは静的、フィン－周囲は4段回路か静的。
    /// 各段は行の間 τ·dx/dt = R·P − x の厳密解で進めます。熱回路の定数は 0 行目のモードによります。
    /// </summary>
    internal sealed class CycleCalculator
    {
        /// <summary>熱回路1つの段数</summary>
        private const int STAGES = 4;
        /// <summary>フィン－周囲の段の状態の先頭</summary>
        private const int FIN = DeviceIndex.Count * STAGES;

        private readonly CycleUserPlotBean cbean;
        private readonly ThermalModel thermal;
        /// <summary>
        /// One loss model per row, built from that row's condition, so rows may differ in mode
        /// while sharing one thermal model.
        /// </summary>
        private readonly LossModel[] models;
        /// <summary>
        /// Losses per row and device; a row stays null until evaluated.
        /// </summary>
        private readonly DeviceLoss[][] losses;
        private readonly double[] time;
        /// <summary>
        /// Stage resistances and time constants flattened in state order; a non-positive τ marks a
        /// static stage.
        /// </summary>
        private readonly double[] stateR = new double[FIN + STAGES], stateTau = new double[FIN + STAGES];
        private readonly int rows, samplingNumber;
        private readonly bool dependency;
        /// <summary>巡回境界で 0 行目が開始前の状態（時刻なし）: 0 行目は最後の行の続き（最後の行の損失）</summary>
        private readonly bool wrapRow0;
        private CycleCalculationResultBean result;
        private double[] averageTj, averageTc;
        private double averageTf;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CycleCalculator(ModuleBean mbean, CycleUserPlotBean cbean, int samplingNumber)
        {
            this.cbean = cbean;
            this.samplingNumber = samplingNumber;
            rows = cbean.Rows.Count;
            models = cbean.Rows.Select(r => new LossModel(mbean, r.Condition)).ToArray();
            losses = new DeviceLoss[rows][];
            UserPlotBean common = cbean.Common.Clone();
            // Thermal constants, such as whether D2 shares T2's node, follow row 0's mode for
            // every row; the other heat-sink settings come from Common.
            if (rows > 0) common.Mode = cbean.Rows[0].Condition.Mode;
            thermal = new ThermalModel(mbean, common);
            dependency = cbean.Common.IsTjDependencyOn;
            wrapRow0 = cbean.IsBoundaryCondCyclic && rows > 1 && !cbean.Rows[0].Time.HasValue;
            for (int n = 0; n < DeviceIndex.Count; n++)
                for (int k = 0; k < STAGES; k++)
                {
                    // Node n, stage k sits at n*STAGES + k, so node 2, stage 1 is index 9; fin
                    // stage k is at FIN + k.
                    stateR[n * STAGES + k] = thermal.R[n][k];
                    stateTau[n * STAGES + k] = thermal.Tau[n][k];
                }
            for (int k = 0; k < STAGES; k++)
            {
                stateR[FIN + k] = thermal.FinR[k];
                stateTau[FIN + k] = thermal.FinTau[k];
            }
            // 時刻 [ms]: null は次の行の時刻（0 行目）か前の行の時刻
            time = new double[rows];
            // A missing time copies the previous row's; a missing row-0 time takes row 1's, or 0.
            // For example, [null, 5, null, 20] gives [5, 5, 5, 20], so rows 0 and 1 last zero
            // time.
            for (int r = 0; r < rows; r++)
                time[r] = cbean.Rows[r].Time ?? (r > 0 ? time[r - 1] : rows > 1 && cbean.Rows[1].Time.HasValue ? cbean.Rows[1].Time.Value : 0);
        }

        /// <summary>
        /// 計算します。
        /// </summary>
        public CycleCalculationResultBean Run()
        {
            result = new CycleCalculationResultBean();
            // An empty table returns an empty result without running Summarize.
            if (rows == 0) return result;
            // A device counts as present if any row's mode has it.
            for (int d = 0; d < DeviceIndex.Count; d++)
                result.HasDevice[d] = models.Any(m => m.Devices[d] != null);
            // Without Tj dependency every row's losses are evaluated once at CalcTj, and Pass
            // never recomputes them.
            if (!dependency)
                for (int r = 0; r < rows; r++) losses[r] = models[r].Evaluate(Calculator.Fill(cbean.Common.CalcTj));

            double[] start = SteadyRow0();
            if (cbean.IsBoundaryCondCyclic)
            {
                // With dependency, a first pass fills every row's losses along the trajectory from
                // the steady start before the periodic start is solved.
                if (dependency) Pass(start, true, false);
                for (int round = 1; ; round++)
                {
                    double[] next = CyclicStart(start);
                    // Both start states are turned into device Tj under the last row's losses,
                    // since the cycle wraps from the last row into row 0.
                    double change = DeviceTj(next, NodeLoss(rows - 1)).Zip(DeviceTj(start, NodeLoss(rows - 1)), (a, b) => Math.Abs(a - b)).Max();
                    start = next;
                    if (!dependency || change < Calculator.TJ_TOLERANCE || round >= Calculator.MAX_ROUNDS) break;
                    // Re-evaluates the losses along the new start's trajectory so the next
                    // CyclicStart uses them.
                    Pass(start, true, false);
                }
            }
            // The recorded pass recomputes losses only for non-cyclic runs with dependency; cyclic
            // runs keep the losses from the last iteration.
            Pass(start, dependency && !cbean.IsBoundaryCondCyclic, true);
            Summarize();
            return result;
        }

        /// <summary>0 行目の定常状態（Tj 依存性ありでは収束まで繰り返す）を返します。</summary>
        private double[] SteadyRow0()
        {
            double[] tj = Calculator.Fill(thermal.ReferenceTemperature);
            for (int round = 1; ; round++)
            {
                // losses[0] is re-evaluated at each round's Tj; without dependency Run has already
                // set it.
                if (dependency) losses[0] = models[0].Evaluate(tj);
                double[] p = NodeLoss(0);
                double[] x = Target(p);
                double[] next = DeviceTj(x, p);
                bool converged = next.Zip(tj, (a, b) => Math.Abs(a - b)).Max() < Calculator.TJ_TOLERANCE;
                // Returns the stage state, not Tj; one round without dependency, otherwise until
                // converged or MAX_ROUNDS.
                if (!dependency || converged || round >= Calculator.MAX_ROUNDS) return x;
                tj = next;
            }
        }

        /// <summary>
        /// 巡回境界の開始状態: 状態 0 から1周した状態 b と減衰 a = exp(−T/τ) から x0 = b/(1 − a)。
        /// </summary>
        private double[] CyclicStart(double[] current)
        {
            // The cycle spans the first to the last row time, in seconds; the last row itself has
            // no duration.
            double period = (time[rows - 1] - time[0]) / 1000;
            // A zero or negative span keeps the current start unchanged.
            if (period <= 0) return current;
            // A pass from all-zero state with the losses held fixed gives b, the response to one
            // cycle alone; each stage is linear, so a cycle from x0 ends at a·x0 + b.
            double[] end = Pass(new double[stateR.Length], false, false);
            // Static stages keep b, which Pass replaces with their target anyway.
            return end.Select((b, s) => stateTau[s] > 0 ? b / (1 - Math.Exp(-period / stateTau[s])) : b).ToArray();
        }

        /// <summary>
        /// 全行を1回進めます。
        /// </summary>
        /// <param name="start">開始状態</param>
        /// <param name="recompute">行の損失を行の開始時の Tj で計算し直すか（開始前の定常状態の 0 行目を除く）</param>
        /// <param name="record">出力行と集計を作るか</param>
        /// <returns>最後の行の時刻の状態</returns>
        private double[] Pass(double[] start, bool recompute, bool record)
        {
            // Works on a copy so the caller's start array is not changed.
            double[] x = (double[])start.Clone();
            int sample = 0;
            if (record)
            {
                CycleSummaryBean s = result.Summary;
                // Extreme values start at sentinels so the first Peak overwrites them.
                s.TjPeak = Calculator.Fill(double.MinValue);
                s.TjMin = Calculator.Fill(double.MaxValue);
                s.TcPeak = Calculator.Fill(double.MinValue);
                s.TfPeak = double.MinValue;
                averageTj = new double[DeviceIndex.Count];
                averageTc = new double[DeviceIndex.Count];
                averageTf = 0;
            }
            for (int r = 0; r < rows; r++)
            {
                // A row's losses use the Tj at its start, with Tc taken under the preceding row's
                // loss (the last row for r = 0). Row 0 is skipped unless cyclic without wrapRow0,
                // which keeps SteadyRow0's losses; a row not yet evaluated counts as zero loss.
                if (recompute && (r > 0 || cbean.IsBoundaryCondCyclic && !wrapRow0))
                    losses[r] = models[r].Evaluate(DeviceTj(x, NodeLoss(LossRow(r > 0 ? r - 1 : rows - 1))));
                int lr = LossRow(r);
                double[] p = NodeLoss(lr);
                double[] target = Target(p);
                for (int s = 0; s < x.Length; s++)
                    if (stateTau[s] <= 0) x[s] = target[s];
                // The last row has zero duration and only marks the end time.
                double duration = r < rows - 1 ? time[r + 1] - time[r] : 0;
                if (record)
                {
                    // Without sampling, one line is written at each row's start.
                    if (samplingNumber <= 0)
                        AddLine(time[r], lr, x, p);
                    Peak(x, p);
                    // sample carries over between rows, and each row emits the evenly spaced times
                    // before the next row's time, computed from this row's start state. For
                    // example, 3 samples over 0–20 ms fall at 0, 10 and 20; a sample exactly on a
                    // boundary belongs to the later row.
                    for (; samplingNumber > 0 && sample < samplingNumber; sample++)
                    {
                        double at = samplingNumber == 1 ? time[0] : time[0] + (time[rows - 1] - time[0]) * sample / (samplingNumber - 1);
                        if (r < rows - 1 && at >= time[r + 1]) break;
                        double[] xs = Advance(x, target, (at - time[r]) / 1000, false);
                        AddLine(at, lr, xs, p);
                        Peak(xs, p);
                    }
                    Accumulate(x, p, lr, Weight(r, duration), duration, target);
                }
                // Row times are in ms and stage time constants in s, hence the division by 1000.
                x = Advance(x, target, duration / 1000, false);
                // Checks peaks at the row's end, still under this row's loss.
                if (record) Peak(x, p);
            }
            return x;
        }

        /// <summary>損失 p が続いたときの各段の定常状態 R·P（フィン－周囲の段は全素子の損失の和）</summary>
        private double[] Target(double[] p)
        {
            double sum = p.Sum();
            // Junction stage s uses the loss of node s/STAGES, and fin stages use the total loss;
            // for example, R = 0.1 K/W at 50 W gives a 5 K target rise.
            return stateR.Select((r, s) => r * (s < FIN ? p[s / STAGES] : sum)).ToArray();
        }

        /// <summary>行 r の損失を持つ行（巡回境界の時刻なしの 0 行目は最後の行）</summary>
        private int LossRow(int r)
        {
            return r == 0 && wrapRow0 ? rows - 1 : r;
        }

        /// <summary>
        /// 状態を dt 進めます（average: dt の間の平均を返す）。x(t) = X + (x0 − X)·exp(−t/τ)。
        /// </summary>
        private double[] Advance(double[] x, double[] target, double dt, bool average)
        {
            double[] next = new double[x.Length];
            for (int s = 0; s < x.Length; s++)
            {
                double tau = stateTau[s];
                // Stages with τ ≤ 0 equal their target; a zero dt leaves the other stages
                // unchanged, which is also the limit of the average.
                if (tau <= 0 || dt <= 0)
                    next[s] = tau <= 0 ? target[s] : x[s];
                else if (average)
                    next[s] = target[s] + (x[s] - target[s]) * tau * (1 - Math.Exp(-dt / tau)) / dt;
                else
                    next[s] = target[s] + (x[s] - target[s]) * Math.Exp(-dt / tau);
            }
            return next;
        }

        /// <summary>行の損失を熱回路ごとに合計します（モードにない素子は 0）。</summary>
        private double[] NodeLoss(int r)
        {
            // A row whose losses are still null counts as zero loss on every node.
            return thermal.NodeSum(losses[r] == null ? new double[DeviceIndex.Count] : losses[r].Select(l => l.Total).ToArray());
        }

        /// <summary>状態と損失から素子ごとの Tj を返します。</summary>
        private double[] DeviceTj(double[] x, double[] p)
        {
            double tf;
            double[] tc;
            double[] tj = Temperatures(x, p, out tf, out tc);
            return thermal.Node.Select(n => tj[n]).ToArray();
        }

        /// <summary>
        /// 状態と損失から熱回路ごとの Tj, Tc とフィン温度を返します。Tj = Tc + Σ_k x_k、Tc = Tf + Rth(c-f)·P。
        /// </summary>
        private double[] Temperatures(double[] x, double[] p, out double tf, out double[] tc)
        {
            // The fin temperature comes from the fin stages only; Fin ignores them when Tc or Tf
            // is fixed.
            tf = thermal.Fin(x.Skip(FIN).ToArray());
            tc = new double[DeviceIndex.Count];
            double[] tj = new double[DeviceIndex.Count];
            for (int n = 0; n < DeviceIndex.Count; n++)
            {
                tc[n] = thermal.Case(n, tf, p[n]);
                // The junction rise over the case is the sum of the node's Foster stage states,
                // whereas Calculate uses RInf.
                tj[n] = tc[n] + x.Skip(n * STAGES).Take(STAGES).Sum();
            }
            return tj;
        }

        /// <summary>出力行を加えます。</summary>
        private void AddLine(double at, int r, double[] x, double[] p)
        {
            double tf;
            double[] tc;
            double[] tj = Temperatures(x, p, out tf, out tc);
            // Line time is relative to the first row's time.
            CycleLineBean line = new CycleLineBean { Time = at - time[0], Tf = tf, Ta = cbean.Common.Input.Ta };
            for (int d = 0; d < DeviceIndex.Count; d++)
            {
                if (!result.HasDevice[d]) continue;
                // r is the loss row, so a wrapped row 0 shows the last row's loss.
                line.Loss[d] = losses[r][d].Total;
                line.Tj[d] = tj[thermal.Node[d]];
                line.Tc[d] = tc[thermal.Node[d]];
            }
            result.Lines.Add(line);
        }

        /// <summary>最大・最小を更新します（行の始めと終わり、出力行の時刻で見る）。</summary>
        private void Peak(double[] x, double[] p)
        {
            double tf;
            double[] tc;
            double[] tj = Temperatures(x, p, out tf, out tc);
            CycleSummaryBean s = result.Summary;
            for (int d = 0; d < DeviceIndex.Count; d++)
            {
                int n = thermal.Node[d];
                s.TjPeak[d] = Math.Max(s.TjPeak[d], tj[n]);
                s.TjMin[d] = Math.Min(s.TjMin[d], tj[n]);
                s.TcPeak[d] = Math.Max(s.TcPeak[d], tc[n]);
            }
            s.TfPeak = Math.Max(s.TfPeak, tf);
        }

        /// <summary>行の損失と温度を時間加重で加えます（温度は状態の行内平均から厳密に）。</summary>
        private void Accumulate(double[] x, double[] p, int r, double weight, double duration, double[] target)
        {
            double tf;
            double[] tc;
            // Temperatures use the state averaged over the row rather than its start value; p is
            // constant over the row, so Tc follows it directly.
            double[] tj = Temperatures(Advance(x, target, duration / 1000, true), p, out tf, out tc);
            CycleSummaryBean s = result.Summary;
            for (int d = 0; d < DeviceIndex.Count; d++)
            {
                DeviceLoss loss = losses[r][d];
                s.Cond[d] += weight * loss.Cond;
                s.TurnOn[d] += weight * loss.Sw1;
                s.TurnOff[d] += weight * loss.Sw2;
                averageTj[d] += weight * tj[thermal.Node[d]];
                averageTc[d] += weight * tc[thermal.Node[d]];
            }
            averageTf += weight * tf;
            // System loss scales the row's total by the switch positions of that row's own mode,
            // so rows with different modes weigh differently.
            s.LossTotalSysbyModule += weight * losses[r].Sum(l => l.Total) * LossModel.SwitchPositions(cbean.Rows[r].Condition.Mode);
        }

        /// <summary>行の時間加重（全体の時間が 0 なら 0 行目だけ）。</summary>
        private double Weight(int r, double duration)
        {
            double total = time[rows - 1] - time[0];
            // For example, times 0, 10, 30 give weights 1/3, 2/3 and 0; with a zero total span
            // only row 0 counts.
            return total > 0 ? duration / total : r == 0 ? 1 : 0;
        }

        /// <summary>集計を仕上げます（モードにない素子は 0）。</summary>
        private void Summarize()
        {
            CycleSummaryBean s = result.Summary;
            // A parallel count below 1 is treated as 1.
            int parallel = Math.Max(1, cbean.Common.Input.Parallel);
            for (int d = 0; d < DeviceIndex.Count; d++)
            {
                if (!result.HasDevice[d])
                {
                    // Absent devices are zeroed, which also clears the sentinel peaks; their
                    // averages and totals are not set.
                    s.Cond[d] = s.TurnOn[d] = s.TurnOff[d] = s.TjPeak[d] = s.TjMin[d] = s.TcPeak[d] = 0;
                    continue;
                }
                s.LossTotal[d] = s.Cond[d] + s.TurnOn[d] + s.TurnOff[d];
                s.TjAve[d] = averageTj[d];
                s.TcAve[d] = averageTc[d];
                s.DTj[d] = s.TjPeak[d] - s.TjMin[d];
            }
            s.TfAve = averageTf;
            s.Ta = cbean.Common.Input.Ta;
            s.LossTotalArmbyModule = s.LossTotal.Sum();
            // Arm and system totals scale the per-module values by the parallel count.
            s.LossTotalArm = s.LossTotalArmbyModule * parallel;
            s.LossTotalSys = s.LossTotalSysbyModule * parallel;
        }
    }
}
