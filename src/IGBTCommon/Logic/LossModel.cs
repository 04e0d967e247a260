/*
 * Computes the losses of the power devices at one operating point. The constructor reads the
 * module's per-junction-temperature tables and the user's conditions. BuildDevices then decides,
 * for each device slot, which voltage and energy curves it uses, its conduction duty and when it
 * switches as functions of reference m and current i. Evaluate samples one output cycle in Steps
 * points and sums average and per-step losses for each device. Curves are polynomials per table,
 * evaluated at the current and then interpolated linearly over Tj.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Bean.CommonParameter;
using IGBTCommon.Define;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTCommon.Logic
{
    /// <summary>回路方式</summary>
    internal enum CircuitKind { TwoLevel, DcLock, Buck, Boost, AtNpc, INpc, TNpc, ANpc }

    /// <summary>変調方式</summary>
    internal enum ModulationKind { Sinusoidal, SpaceVector, ThirdHarmonic, TwoPhaseA, TwoPhaseB }

    /// <summary>
    /// スイッチング1回の損失の特性（E-Ic、E-Rg、E-Vge と測定条件）
    /// </summary>
    internal sealed class EnergyModel
    {
        /// <summary>E(I) [mJ]</summary>
        public Func<DataPerTjBean, double[]> E;
        /// <summary>C(Rg)</summary>
        public Func<DataPerTjBean, double[]> C;
        /// <summary>K(Vge-)（125℃の表）</summary>
        public Func<DataPerTjBean, double[]> K;
        /// <summary>ゲート抵抗（NaN: 既定のゲート抵抗）</summary>
        public double Rg;
        /// <summary>既定のゲート抵抗（NaN: 不明）</summary>
        public double RgDefault;
        /// <summary>測定電圧 [V]</summary>
        public double VceE;
    }

    /// <summary>
    /// 素子1つの損失モデル
    /// </summary>
    internal sealed class DeviceModel
    {
        /// <summary>オン電圧 V(I)（null: 導通しない）</summary>
        public Func<DataPerTjBean, double[]> Iv;
        /// <summary>(m, i) での導通デューティ</summary>
        public Func<double, double, double> Conduction;
        /// <summary>(m, i) でスイッチング（逆回復）するか</summary>
        public Func<double, double, bool> Switching;
        /// <summary>IGBT: {ターンオン, ターンオフ}、FWD: {逆回復}</summary>
        public EnergyModel[] Energies;
    }

    /// <summary>
    /// 素子1つの平均損失と瞬時損失（損失係数を掛けたもの）[W]
    /// </summary>
    internal sealed class DeviceLoss
    {
        /// <summary>導通損失</summary>
        public double Cond;
        /// <summary>IGBT: ターンオン、FWD: 逆回復</summary>
        public double Sw1;
        /// <summary>IGBT: ターンオフ</summary>
        public double Sw2;
        /// <summary>瞬時損失（1ステップごと）</summary>
        public double[] Wave;
        /// <summary>合計</summary>
        public double Total { get { return Cond + Sw1 + Sw2; } }
    }

    /// <summary>
    /// 1動作点の損失モデル。モジュールデータの特性を入力条件で評価し、出力1周期を Steps 分割して損失を求めます。
    /// </summary>
    internal sealed class LossModel
    {
        /// <summary>出力1周期の分割数</summary>
        internal const int AC_STEPS = 240;

        /// <summary>
        /// Sorted by ascending parsed Tj, which Interpolate relies on; a key that does not parse as
        /// an invariant-culture number makes the constructor throw.
        /// </summary>
        private readonly List<KeyValuePair<double, DataPerTjBean>> tables;
        /// <summary>
        /// Stays null when the module has no "125" table; SwitchingEnergy then skips the K(Vge-)
        /// factor.
        /// </summary>
        private readonly DataPerTjBean table125;
        private readonly ModulationKind modulation;
        private readonly double vsw, io, phi, mod, fsw, vgeMinus;
        /// <summary>
        /// Order is IGBT conduction, turn-on, turn-off, then FWD conduction and recovery; Evaluate
        /// indexes it from 0 for even device slots and from 3 for odd ones.
        /// </summary>
        private readonly double[] factors;

        /// <summary>素子（DeviceIndex の順、モードにない素子は null）</summary>
        public readonly DeviceModel[] Devices = new DeviceModel[DeviceIndex.Count];
        /// <summary>直流モード（直流ロック・チョッパ）か</summary>
        public readonly bool IsDc;
        /// <summary>分割数（直流モードは 1）</summary>
        public readonly int Steps;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mbean">モジュール</param>
        /// <param name="ubean">計算条件</param>
        public LossModel(ModuleBean mbean, UserPlotBean ubean)
        {
            tables = mbean.DataPerTjList
                .Select(kv => new KeyValuePair<double, DataPerTjBean>(double.Parse(kv.Key, CultureInfo.InvariantCulture), kv.Value))
                .OrderBy(kv => kv.Key).ToList();
            mbean.DataPerTjList.TryGetValue(DefVal.KEY_Tj_125, out table125);
            CircuitKind circuit = Circuit(ubean.Mode);
            modulation = Modulation(ubean.Mode);
            IsDc = circuit == CircuitKind.DcLock || circuit == CircuitKind.Buck || circuit == CircuitKind.Boost;
            Steps = IsDc ? 1 : AC_STEPS;
            InputBean input = ubean.Input;
            // Three-level circuits switch half the DC link, e.g. Vdc 800 V gives vsw 400 V, which
            // later scales switching energy.
            vsw = IsThreeLevel(circuit) ? input.Vdc.Value / 2 : input.Vdc.Value;
            // Current per parallel module: Io 300 A with Parallel 2 gives 150 A; Parallel 0 or
            // below is treated as 1, so there is no division by zero.
            io = input.Io.Value / Math.Max(1, input.Parallel);
            // Pf is clamped to [-1, 1] so Acos never returns NaN; Pf 0.8 gives phi of about 0.644
            // rad.
            phi = Math.Acos(Math.Max(-1, Math.Min(1, input.Pf.Value)));
            mod = input.M.Value;
            fsw = input.Fsw.Value;
            vgeMinus = input.VgeMinus.Value;
            // IGBT: 導通、ターンオン、ターンオフ／FWD: 導通、逆回復
            factors = new[] { input.IGBTConduction, input.IGBTTurnOn, input.IGBTTurnOff, input.FWDConduction, input.FWDRecovery };
            BuildDevices(mbean, ubean, circuit);
        }

        #region モード
        /// <summary>モードの回路方式を返します。</summary>
        internal static CircuitKind Circuit(ModeEnum mode)
        {
            // Single modes are tested before the ranges; 1 to 4 and 15 fall through to TwoLevel,
            // as would any value outside the listed ranges.
            int m = (int)mode;
            if (mode == ModeEnum.A_Chop_Buck_DCDC) return CircuitKind.Buck;
            if (mode == ModeEnum.A_Chop_Boost_DCDC) return CircuitKind.Boost;
            if (mode == ModeEnum.A_DC_AC_Lock) return CircuitKind.DcLock;
            if (m >= 6 && m <= 9) return CircuitKind.AtNpc;
            if (m >= 10 && m <= 13) return CircuitKind.INpc;
            if (m >= 17 && m <= 20) return CircuitKind.TNpc;
            if (m >= 23 && m <= 26) return CircuitKind.ANpc;
            return CircuitKind.TwoLevel;
        }

        /// <summary>モードの変調方式を返します。</summary>
        internal static ModulationKind Modulation(ModeEnum mode)
        {
            int m = (int)mode;
            if (mode == ModeEnum.A_3PhB_DC_AC) return ModulationKind.TwoPhaseB;
            // k is the position within each group of four modes, e.g. mode 8 gives 8 - 5 = 3
            // (ThirdHarmonic) and mode 24 gives 2 (SpaceVector); DC modes also land on Sinusoidal,
            // but Point never uses the reference for them.
            int k = m <= 4 ? m : m <= 9 ? m - 5 : m <= 13 ? m - 9 : m <= 20 ? m - 16 : m - 22;
            return k == 2 ? ModulationKind.SpaceVector : k == 3 ? ModulationKind.ThirdHarmonic : k == 4 ? ModulationKind.TwoPhaseA : ModulationKind.Sinusoidal;
        }

        /// <summary>3レベル回路か</summary>
        internal static bool IsThreeLevel(CircuitKind c)
        {
            return c == CircuitKind.AtNpc || c == CircuitKind.INpc || c == CircuitKind.TNpc || c == CircuitKind.ANpc;
        }

        /// <summary>回路のスイッチ位置数（3相回路 6、チョッパ 1）</summary>
        internal static int SwitchPositions(ModeEnum mode)
        {
            CircuitKind c = Circuit(mode);
            // Only the two choppers count as one position; DC lock counts as six like the
            // three-phase circuits.
            return c == CircuitKind.Buck || c == CircuitKind.Boost ? 1 : 6;
        }
        #endregion

        #region 素子の表
        /// <summary>
        /// モードの素子ごとに、使う特性、導通・スイッチングの条件、ゲート抵抗を決めます。
        /// 逆回復は逆回復させるスイッチのターンオン抵抗による: i&gt;0 側（T1 が逆回復させる）は Rg_On、
        /// 3レベル回路の D1 は中間スイッチ（T2 側、A-NPC では既定抵抗の T5）。
        /// </summary>
        private void BuildDevices(ModuleBean mbean, UserPlotBean ubean, CircuitKind circuit)
        {
            double rgOn = ubean.Rg.Rg_On.Value, rgOff = ubean.Rg.Rg_Off.Value;
            double rgOnR = ubean.Rg.Rg_On_R.Value, rgOffR = ubean.Rg.Rg_Off_R.Value;
            // Module defaults are strings; unreadable ones become NaN, which makes Ratio fall back
            // to 1.
            double defOn = ParseRg(mbean.DefaultGateResistance._MainRg_On), defOff = ParseRg(mbean.DefaultGateResistance._MainRg_Off);
            double defOnR = ParseRg(mbean.DefaultGateResistance._RbRg_On), defOffR = ParseRg(mbean.DefaultGateResistance._RbRg_Off);

            // Index 0 is turn-on and index 1 is turn-off; Evaluate books them into Sw1 and Sw2
            // with factors f+1 and f+2.
            EnergyModel[] mainSw =
            {
                Energy(t => t.MainSW_E_VS_Ic.Eon_I, t => t.MainSW_E_VS_Rg.Crgon, t => t.MainSW_E_VS_Vge.Cvgon, rgOn, defOn, mbean.VceEon),
                Energy(t => t.MainSW_E_VS_Ic.Eoff_I, t => t.MainSW_E_VS_Rg.Crgoff, t => t.MainSW_E_VS_Vge.Cvgoff, rgOff, defOff, mbean.VceEoff),
            };
            EnergyModel[] rbSw =
            {
                Energy(t => t.RbSW_E_VS_Ic.Eon_R, t => t.RbSW_E_VS_Rg.Crgon_R, t => t.RbSW_E_VS_Vge.Cvgon_R, rgOnR, defOnR, mbean.VceEon),
                Energy(t => t.RbSW_E_VS_Ic.Eoff_R, t => t.RbSW_E_VS_Rg.Crgoff_R, t => t.RbSW_E_VS_Vge.Cvgoff_R, rgOffR, defOffR, mbean.VceEoff),
            };
            // NaN resistances make Poly return NaN, so Ratio is 1 and the T5 curves are used
            // without Rg scaling.
            EnergyModel[] t5Sw =
            {
                Energy(t => t.T5_E_VS_Ic.Eon_I, t => t.T5_E_VS_Rg.Crgon, t => t.T5_E_VS_Vge.Cvgon, double.NaN, double.NaN, mbean.VceEon),
                Energy(t => t.T5_E_VS_Ic.Eoff_I, t => t.T5_E_VS_Rg.Crgoff, t => t.T5_E_VS_Vge.Cvgoff, double.NaN, double.NaN, mbean.VceEoff),
            };
            // Takes the resistance as a parameter because the recovery energy is scaled by the
            // turn-on resistance of whichever switch causes it, and that differs per circuit.
            Func<double, double, EnergyModel> mainRr = (rg, def) =>
                Energy(t => t.MainSW_E_VS_Ic.Err_I, t => t.MainSW_E_VS_Rg.Crgrr, t => t.MainSW_E_VS_Vge.Cvgrr, rg, def, mbean.VceErr);
            EnergyModel rbRr = Energy(t => t.RbSW_E_VS_Ic.Err_R, t => t.RbSW_E_VS_Rg.Crgrr_R, t => t.RbSW_E_VS_Vge.Cvgrr_R, rgOn, defOn, mbean.VceErr);
            EnergyModel d5Rr = Energy(t => t.D5_E_VS_Ic.Err_D5, t => t.D5_E_VS_Rg.Crgrr_D5, t => t.T5_E_VS_Vge.Cvgrr, rgOn, defOn, mbean.VceErr);

            double duty = ubean.Input.Duty.Value;
            Func<DataPerTjBean, double[]> ivI = t => t.Iv_I, ivD = t => t.Iv_D, ivR = t => t.Iv_R, ivD2 = t => t.Iv_D2, ivD5 = t => t.Iv_D5, ivI5 = t => t.Iv_I5;
            Func<double, double, bool> always = (m, i) => true;
            // posP: m > 0 and i > 0; posN: m > 0 and i < 0; negP: m < 0 and i > 0. Zero in either
            // argument matches none of them.
            Func<double, double, bool> posP = (m, i) => m > 0 && i > 0, posN = (m, i) => m > 0 && i < 0, negP = (m, i) => m < 0 && i > 0;
            // Clamp-path duty for positive current, e.g. m = 0.6 gives 0.4; negative current gives
            // 0.
            Func<double, double, double> clampDuty = (m, i) => i > 0 ? 1 - Math.Abs(m) : 0;
            // T1 and D1 of all three-level circuits are set here, and the switch below adds only
            // the middle and clamp devices; T1 conducts |m| only while m > 0 and i > 0.
            if (IsThreeLevel(circuit))
            {
                Devices[DeviceIndex.T1] = Dev(ivI, (m, i) => posP(m, i) ? Math.Abs(m) : 0, posP, mainSw);
                Devices[DeviceIndex.D1] = Dev(ivD, (m, i) => posN(m, i) ? Math.Abs(m) : 0, posN,
                    circuit == CircuitKind.ANpc ? mainRr(double.NaN, double.NaN) : mainRr(rgOnR, defOnR));
            }
            switch (circuit)
            {
                case CircuitKind.TwoLevel:
                    // Two-level duty (1 + m) / 2, e.g. m = 0.6 gives 0.8 for T1 while current is
                    // positive.
                    Devices[DeviceIndex.T1] = Dev(ivI, (m, i) => i > 0 ? (1 + m) / 2 : 0, (m, i) => i > 0, mainSw);
                    Devices[DeviceIndex.D1] = Dev(ivD, (m, i) => i < 0 ? (1 + m) / 2 : 0, (m, i) => i < 0, mainRr(rgOn, defOn));
                    break;
                case CircuitKind.DcLock:
                    // DC modes use the fixed user duty, and the complementary device conducts 1 -
                    // duty; both switch at every (single) step.
                    Devices[DeviceIndex.T1] = Dev(ivI, (m, i) => duty, always, mainSw);
                    Devices[DeviceIndex.D1] = Dev(ivD, (m, i) => 1 - duty, always, mainRr(rgOn, defOn));
                    break;
                case CircuitKind.Buck:
                    Devices[DeviceIndex.T1] = Dev(ivI, (m, i) => duty, always, mainSw);
                    Devices[DeviceIndex.D2] = Dev(ivD2, (m, i) => 1 - duty, always, mainRr(rgOn, defOn));
                    break;
                case CircuitKind.Boost:
                    Devices[DeviceIndex.T2] = Dev(ivI, (m, i) => duty, always, mainSw);
                    Devices[DeviceIndex.D1] = Dev(ivD, (m, i) => 1 - duty, always, mainRr(rgOn, defOn));
                    break;
                case CircuitKind.INpc:
                    Devices[DeviceIndex.T2] = Dev(ivR, (m, i) => i > 0 ? (m > 0 ? 1 : 1 - Math.Abs(m)) : 0, negP, rbSw);
                    // No energy models and null Switching mean D2 contributes conduction loss
                    // only.
                    Devices[DeviceIndex.D2] = Dev(ivD2, (m, i) => posN(m, i) ? Math.Abs(m) : 0, null);
                    Devices[DeviceIndex.D5] = Dev(ivD5, clampDuty, posP, d5Rr);
                    break;
                case CircuitKind.TNpc:
                    Devices[DeviceIndex.T2] = Dev(ivR, clampDuty, negP, rbSw);
                    Devices[DeviceIndex.D2] = Dev(ivD2, clampDuty, posP, rbRr);
                    break;
                case CircuitKind.AtNpc:
                    // 逆阻止IGBT: D2 はなく、T2 自身の逆回復を D2 の Prr として持つ（熱は T2）
                    Devices[DeviceIndex.T2] = Dev(ivR, clampDuty, negP, rbSw);
                    // Iv is null, so Evaluate gives it zero conduction loss and only the recovery
                    // energy rbRr.
                    Devices[DeviceIndex.D2] = Dev(null, null, posP, rbRr);
                    break;
                case CircuitKind.ANpc:
                    // The A-NPC middle devices conduct for the whole matching half-period (duty 1)
                    // and are never switched.
                    Devices[DeviceIndex.T2] = Dev(ivR, (m, i) => posP(m, i) ? 1 : 0, null);
                    Devices[DeviceIndex.D2] = Dev(ivD2, (m, i) => posN(m, i) ? 1 : 0, null);
                    Devices[DeviceIndex.T5] = Dev(ivI5, (m, i) => posN(m, i) ? 1 - Math.Abs(m) : 0, posN, t5Sw);
                    Devices[DeviceIndex.D5] = Dev(ivD5, (m, i) => posP(m, i) ? 1 - Math.Abs(m) : 0, posP, d5Rr);
                    break;
            }
        }

        private static DeviceModel Dev(Func<DataPerTjBean, double[]> iv, Func<double, double, double> cond, Func<double, double, bool> sw, params EnergyModel[] energies)
        {
            return new DeviceModel { Iv = iv, Conduction = cond, Switching = sw, Energies = energies };
        }

        private static EnergyModel Energy(Func<DataPerTjBean, double[]> e, Func<DataPerTjBean, double[]> c, Func<DataPerTjBean, double[]> k, double rg, double rgDefault, double vceE)
        {
            return new EnergyModel { E = e, C = c, K = k, Rg = rg, RgDefault = rgDefault, VceE = vceE };
        }

        /// <summary>既定のゲート抵抗（文字列）を数値にします。読めなければ NaN。</summary>
        private static double ParseRg(string text)
        {
            double value;
            // Float style with invariant culture; null, empty or badly formed text yields NaN.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : double.NaN;
        }
        #endregion

        #region 損失
        /// <summary>
        /// 素子ごとの損失を求めます。
        /// </summary>
        /// <param name="tj">素子ごとの、特性を評価する接合温度 [℃]</param>
        /// <returns>素子ごとの損失（モードにない素子は 0）</returns>
        public DeviceLoss[] Evaluate(double[] tj)
        {
            // Every slot gets a zeroed loss object, so slots with no device still return 0 rather
            // than null.
            DeviceLoss[] result = new DeviceLoss[DeviceIndex.Count];
            for (int d = 0; d < DeviceIndex.Count; d++)
                result[d] = new DeviceLoss { Wave = new double[Steps] };

            for (int k = 0; k < Steps; k++)
            {
                double m, i;
                Point(k, out m, out i);
                double a = Math.Abs(i);
                for (int d = 0; d < DeviceIndex.Count; d++)
                {
                    DeviceModel dev = Devices[d];
                    if (dev == null) continue;
                    // Even slots take IGBT factors 0 to 2 and odd slots take FWD factors 3 and 4;
                    // index f + 2 is only reached by a device with two energy models.
                    int f = d % 2 == 0 ? 0 : 3;
                    double cond = dev.Iv == null ? 0 : dev.Conduction(m, i);
                    double pc = 0, p1 = 0, p2 = 0;
                    if (cond > 0 && a > 0)
                        pc = Math.Max(0, Interpolate(tj[d], t => Poly(dev.Iv(t), a))) * a * cond * factors[f];
                    if (dev.Switching != null && a > 0 && dev.Switching(m, i))
                    {
                        // Switching power per step is the energy of one event times fsw and the
                        // user factor.
                        p1 = fsw * SwitchingEnergy(dev.Energies[0], a, tj[d]) * factors[f + 1];
                        if (dev.Energies.Length > 1)
                            p2 = fsw * SwitchingEnergy(dev.Energies[1], a, tj[d]) * factors[f + 2];
                    }
                    DeviceLoss loss = result[d];
                    // Dividing by Steps makes the sums over all steps the cycle average, while
                    // Wave keeps each step's undivided value.
                    loss.Cond += pc / Steps;
                    loss.Sw1 += p1 / Steps;
                    loss.Sw2 += p2 / Steps;
                    loss.Wave[k] = pc + p1 + p2;
                }
            }
            return result;
        }

        /// <summary>
        /// k 番目のステップの変調信号 m と1モジュールの電流 i を返します。
        /// i(θ) = √2·Io·sin(θ − φ), φ = acos(Pf)。直流モードは i = Io。
        /// </summary>
        private void Point(int k, out double m, out double i)
        {
            if (IsDc)
            {
                m = 0;
                i = io;
                return;
            }
            // Samples step midpoints: with 240 steps, k = 0 gives th = π/240, so th never lands on
            // exactly 0 or 2π.
            double th = 2 * Math.PI * (k + 0.5) / Steps;
            // Peak is √2·io, e.g. io 150 A gives about 212 A, lagging the reference by phi.
            i = Math.Sqrt(2) * io * Math.Sin(th - phi);
            m = Reference(th);
        }

        /// <summary>
        /// 変調信号 m(θ)（[-1, 1] にクランプ）を返します。
        /// </summary>
        private double Reference(double th)
        {
            // All three phase references are built so the zero-sequence variants can use their max
            // and min; a is the phase being evaluated.
            double a = mod * Math.Sin(th);
            double b = mod * Math.Sin(th - 2 * Math.PI / 3);
            double c = mod * Math.Sin(th + 2 * Math.PI / 3);
            double max = Math.Max(a, Math.Max(b, c)), min = Math.Min(a, Math.Min(b, c));
            double m = a;
            switch (modulation)
            {
                // Subtracts the midpoint of max and min, flattening the peaks so the reference
                // reaches the same output with a smaller peak.
                case ModulationKind.SpaceVector: m = a - (max + min) / 2; break;
                // Adds one sixth of the modulation depth at three times the angle.
                case ModulationKind.ThirdHarmonic: m = a + mod / 6 * Math.Sin(3 * th); break;
                // Shifts all phases so the lowest reaches exactly -1, clamping one phase to the
                // negative rail at each instant; TwoPhaseB below does the same with the highest at
                // +1.
                case ModulationKind.TwoPhaseA: m = a - 1 - min; break;
                case ModulationKind.TwoPhaseB: m = a + 1 - max; break;
            }
            // Overmodulation is clipped, e.g. mod 1.2 sinusoidal at th = π/2 returns 1.
            return Math.Max(-1, Math.Min(1, m));
        }

        /// <summary>
        /// スイッチング1回の損失 [mJ]: E(I)·C(Rg)/C(既定Rg) を Tj で補間し、K(Vge-) と Vsw/VceE を掛けます。
        /// </summary>
        private double SwitchingEnergy(EnergyModel e, double a, double tj)
        {
            // The Rg ratio is applied within each table before interpolating, so each Tj uses its
            // own C(Rg) curve.
            double energy = Interpolate(tj, t =>
            {
                double v = Poly(e.E(t), a);
                return double.IsNaN(v) ? v : v * Ratio(e.C(t), e.Rg, e.RgDefault);
            });
            // K(Vge-) comes only from the 125 table; when that table or its coefficients are
            // missing, k is NaN and the energy is left unscaled.
            double k = table125 == null ? double.NaN : Poly(e.K(table125), vgeMinus);
            if (!double.IsNaN(k)) energy *= k;
            // Scales from the measurement voltage, e.g. VceE 600 V and vsw 400 V multiply by about
            // 0.667; a VceE of 0 or below skips this.
            if (e.VceE > 0) energy *= vsw / e.VceE;
            return Math.Max(0, energy);
        }

        /// <summary>C(Rg)/C(既定Rg)。係数がない・既定値が不明なときは 1。</summary>
        private static double Ratio(double[] c, double rg, double rgDefault)
        {
            double num = Poly(c, rg), den = Poly(c, rgDefault);
            // E.g. C(10 Ω) = 1.2 and C(default 5 Ω) = 0.8 give 1.5; missing data or a zero
            // denominator gives 1.
            return double.IsNaN(num) || double.IsNaN(den) || den == 0 ? 1 : num / den;
        }

        /// <summary>
        /// 表ごとの値を Tj で線形補間します。値のない表（NaN）は除き、範囲外は最も近い表の値、どの表にもなければ 0。
        /// </summary>
        private double Interpolate(double tj, Func<DataPerTjBean, double> value)
        {
            // Walks the ascending tables keeping the last valid point, e.g. 2 at 25 ℃ and 3 at 125
            // ℃ give 2.75 at tj 100; tables returning NaN are skipped, below the first valid table
            // its value is used, above the last the last value, and no valid table gives 0.
            double t0 = double.NaN, v0 = double.NaN;
            foreach (KeyValuePair<double, DataPerTjBean> table in tables)
            {
                double v = value(table.Value);
                if (double.IsNaN(v)) continue;
                if (tj <= table.Key)
                    return double.IsNaN(v0) ? v : v0 + (v - v0) * (tj - t0) / (table.Key - t0);
                t0 = table.Key;
                v0 = v;
            }
            return double.IsNaN(v0) ? 0 : v0;
        }

        /// <summary>多項式 Σ c_k·x^k。係数がすべて 0（データなし）か x が NaN なら NaN。</summary>
        internal static double Poly(double[] c, double x)
        {
            // Null or all-zero coefficients mean no data and return NaN, so callers can skip that
            // table or factor.
            if (c == null || double.IsNaN(x) || c.All(v => v == 0)) return double.NaN;
            double sum = 0;
            // Horner's scheme from the highest coefficient, e.g. c = {1, 2, 3} at x = 2: (3·2 +
            // 2)·2 + 1 = 17.
            for (int k = c.Length - 1; k >= 0; k--) sum = sum * x + c[k];
            return sum;
        }
        #endregion
    }
}
