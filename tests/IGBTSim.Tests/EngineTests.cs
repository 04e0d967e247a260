/*
 * Compares Calculator's loss and temperature results with values worked out by hand, using a
 * module whose tables are all flat. Module fills every per-Tj table, thermal stage and default
 * gate resistance with round numbers. Plot gives a fixed-Tc operating point, and Loss runs
 * Calculator.Calculate on the pair and keeps the device losses. Each test changes a few inputs and
 * traces the expected number: conduction, switching scaled by voltage and Rg, the three-level
 * circuits, Tj feedback, ripple, heat-sink paths, sweeps and cycles.
 */
using System;
using System.Linq;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Logic;
using Xunit;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTSim.Tests
{
    public class EngineTests
    {
        // Every table: V(I) = 2 V; Eon 10, Eoff 20, Err 5 (main), Err_R 4, Err_D5 3 mJ at 600 V; C(Rg) = Rg for turn-on; Rth(j-c) 0.1 K/W.
        private static ModuleBean Module()
        {
            var m = new ModuleBean { VceEon = 600, VceEoff = 600, VceErr = 600 };
            var rg = m.DefaultGateResistance;
            // The default gate resistances of 10 match Plot's Rg values, so the Rg ratio is 1
            // unless a test changes it.
            rg._MainRg_On = rg._MainRg_Off = rg._RbRg_On = rg._RbRg_Off = "10";
            foreach (DataPerTjBean t in m.DataPerTjList.Values)
            {
                foreach (double[] iv in new[] { t.Iv_I, t.Iv_D, t.Iv_R, t.Iv_D2, t.Iv_D5, t.Iv_I5 }) iv[0] = 2;
                t.MainSW_E_VS_Ic.Eon_I[0] = t.RbSW_E_VS_Ic.Eon_R[0] = t.T5_E_VS_Ic.Eon_I[0] = 10;
                t.MainSW_E_VS_Ic.Eoff_I[0] = t.RbSW_E_VS_Ic.Eoff_R[0] = t.T5_E_VS_Ic.Eoff_I[0] = 20;
                t.MainSW_E_VS_Ic.Err_I[0] = 5;
                t.RbSW_E_VS_Ic.Err_R[0] = 4;
                t.D5_E_VS_Ic.Err_D5[0] = 3;
                // Crgon[1] = 1 makes turn-on energy proportional to Rg, so Rg 20 against the
                // default 10 doubles it.
                t.MainSW_E_VS_Rg.Crgon[1] = 1;
            }
            foreach (RthjcBean r in new[] { m.Rthjc_Igbt, m.Rthjc_Fwd, m.Rthjc_Rb, m.Rthjc_D2, m.Rthjc_T5, m.Rthjc_D5 })
            {
                r.Rth[0] = 0.1;
                // Each device gets one stage with Rth 0.1 and Tth 0.1. The cycle expectations take
                // this stage's time constant as 0.1 s.
                r.Tth[0] = 0.1;
            }
            var inf = m.Rthjc_Inf;
            inf.Igbt = inf.Fwd = inf.Rb = inf.D2 = inf.T5 = inf.D5 = 0.1;
            return m;
        }

        private static UserPlotBean Plot(ModeEnum mode)
        {
            // Vdc equals the tables' 600 V and every Rg equals the default 10, so both scaling
            // ratios start at 1.
            var u = new UserPlotBean { Mode = mode, IsTc_Fix = true };
            u.HeatSink.Tc = 50;
            u.Input.Io.Value = 100;
            u.Input.Fo.Value = 50;
            u.Input.Fsw.Value = 2;
            u.Input.Pf.Value = 1;
            u.Input.M.Value = 0.8;
            u.Input.Duty.Value = 0.3;
            u.Input.Vdc.Value = 600;
            u.Rg.Rg_On.Value = u.Rg.Rg_Off.Value = u.Rg.Rg_On_R.Value = u.Rg.Rg_Off_R.Value = 10;
            return u;
        }

        private static DeviceLossBean Loss(UserPlotBean u)
        {
            return Calculator.Calculate(Module(), u).LossResults.LossResults;
        }

        // Mean of V·i over the positive half wave with conduction duty 1 − M·sinθ (Pf = 1): V·√2·Io·(1/π − M/4).
        private static readonly double ClampHalf = 2 * Math.Sqrt(2) * 100 * (1 / Math.PI - 0.8 / 4);

        [Fact]
        public void ConstantVoltage_ConductionIsVTimesITimesDuty_PerModule()
        {
            var u = Plot(ModeEnum.A_Chop_Buck_DCDC);
            // Io 200 over two modules leaves 100 A each. That gives 2 V × 100 A × 0.3 = 60 W on
            // the switch and × 0.7 = 140 W on the diode. Boost at Plot's 100 A moves these to
            // Igbt2 and Fwd1.
            u.Input.Io.Value = 200;
            u.Input.Parallel = 2;
            var loss = Loss(u);
            Assert.Equal(2 * 100 * 0.3, loss.Igbt1.P_Sat, 6);
            Assert.Equal(2 * 100 * 0.7, loss.Fwd2.Pf, 6);
            Assert.Equal(0, loss.Fwd1.Total);

            var boost = Loss(Plot(ModeEnum.A_Chop_Boost_DCDC));
            Assert.Equal(60, boost.Igbt2.P_Sat, 6);
            Assert.Equal(140, boost.Fwd1.Pf, 6);
            Assert.Equal(0, boost.Igbt1.Total);
        }

        [Fact]
        public void SwitchingEnergy_ScalesWithFswVoltageAndRgRatio()
        {
            var u = Plot(ModeEnum.A_DC_AC_Lock);
            u.Input.Vdc.Value = 300;
            u.Rg.Rg_On.Value = 20;
            var loss = Loss(u);
            // P_On is Fsw × Eon × Vdc/600 × Rg/10 = 2 × 10 × 0.5 × 2 = 20. Turn-off and recovery
            // take only the voltage ratio, because their Rg is unchanged.
            Assert.Equal(2 * 10 * (300.0 / 600) * (20.0 / 10), loss.Igbt1.P_On, 6);
            Assert.Equal(2 * 20 * (300.0 / 600), loss.Igbt1.P_Off, 6);
            Assert.Equal(2 * 5 * (300.0 / 600), loss.Fwd1.Prr, 6);
            Assert.Equal(2 * 100 * 0.7, loss.Fwd1.Pf, 6);

            // 3-level: Vsw = Vdc/2, T1 switches in the half period where m > 0 and i > 0
            var tnpc = Loss(Plot(ModeEnum.NPC_CLASS_T_3PhA_DC_AC));
            // The new Plot is back at Vdc 600 and Rg 10. Vsw 300 gives 300/600, and the half
            // period gives the other 0.5, so P_On is 5 W.
            Assert.Equal(2 * 10 * (300.0 / 600) * 0.5, tnpc.Igbt1.P_On, 6);
        }

        [Fact]
        public void InnerSwitch_INpcConductsWholeHalfWave_TNpcOnlyOutsideT1()
        {
            var inpc = Loss(Plot(ModeEnum.A_3PhA_DC_AC_I_NPC));
            var tnpc = Loss(Plot(ModeEnum.NPC_CLASS_T_3PhA_DC_AC));
            // I-NPC's Igbt2 conducts the whole positive half wave, 2 × √2 × 100 / π ≈ 90.0 W.
            // T-NPC's conducts only outside T1's duty, ClampHalf ≈ 33.5 W.
            Assert.Equal(2 * Math.Sqrt(2) * 100 / Math.PI, inpc.Igbt2.P_Sat, 0.05);
            Assert.Equal(ClampHalf, tnpc.Igbt2.P_Sat, 0.05);
            Assert.Equal(0, inpc.Fwd2.Prr);
            // Each recovery term is Fsw 2 × energy × 0.5 for the halved voltage × 0.5 for the half
            // period. Err_R gives 2 × 4 × 0.25 = 2 W, and Err_D5 gives 1.5 W.
            Assert.Equal(2 * 4 * 0.5 * 0.5, tnpc.Fwd2.Prr, 6);
            Assert.Equal(2 * 3 * 0.5 * 0.5, inpc.Fwd5.Prr, 6);
        }

        [Fact]
        public void AtNpc_RbIgbtRecoveryIsFwd2Prr_AndHeatsT2()
        {
            var result = Calculator.Calculate(Module(), Plot(ModeEnum.A_3PhA_DC_AC_AT_NPC));
            var loss = result.LossResults.LossResults;
            var temp = result.TempResults.TempResults;
            Assert.Equal(0, loss.Fwd2.Pf);
            Assert.Equal(2 * 4 * 0.5 * 0.5, loss.Fwd2.Prr, 6);
            // With Tc fixed and Rth(j-c) 0.1, T2's mean Tj includes both the T2 and the Fwd2
            // losses, and Fwd2 reports the same value.
            Assert.Equal(50 + 0.1 * (loss.Igbt2.Total + loss.Fwd2.Total), temp.Igbt2.Tj_Ave, 6);
            Assert.Equal(temp.Igbt2.Tj_Ave, temp.Fwd2.Tj_Ave);
        }

        [Fact]
        public void ANpc_T5CarriesNegativeCurrent_D5Positive()
        {
            var motoring = Loss(Plot(ModeEnum.NPC_CLASS_A_3PhA_DC_AC));
            // At Pf 1, ClampHalf falls on D5 and nothing on T5. At Pf −1 it moves to T5, which
            // also gets switching loss of 2 × (10 + 20) × 0.25 = 15 W.
            Assert.Equal(ClampHalf, motoring.Fwd5.Pf, 0.05);
            Assert.Equal(0, motoring.Igbt5.Total);

            var u = Plot(ModeEnum.NPC_CLASS_A_3PhA_DC_AC);
            u.Input.Pf.Value = -1;
            var regenerating = Loss(u);
            Assert.Equal(ClampHalf, regenerating.Igbt5.P_Sat, 0.05);
            Assert.Equal(2 * (10 + 20) * 0.5 * 0.5, regenerating.Igbt5.P_On + regenerating.Igbt5.P_Off, 6);
            Assert.Equal(0, regenerating.Fwd5.Total);
        }

        [Fact]
        public void TjDependence_ConvergesToSelfConsistentLoss()
        {
            var m = Module();
            // Each table key is a Tj written as text, so the forward voltage rises by 0.01 V per K
            // above 25; a key of 75 would give 1.5 V.
            foreach (var kv in m.DataPerTjList) kv.Value.Iv_I[0] = 1 + 0.01 * (double.Parse(kv.Key) - 25);
            var u = Plot(ModeEnum.A_Chop_Buck_DCDC);
            u.Input.Duty.Value = 1;
            u.Input.Fsw.Value = 0;
            u.HeatSink.Tc = 25;
            u.IsTjDependencyOn = true;
            // P = 100·V, Tj = 25 + 0.1·P, V = 1 + 0.01·(Tj − 25)  →  V = 1/0.9
            var result = Calculator.Calculate(m, u);
            // V = 1/0.9 ≈ 1.111 V, which gives P ≈ 111.1 W and Tj ≈ 36.1.
            Assert.Equal(100 / 0.9, result.LossResults.LossResults.Igbt1.P_Sat, 0.05);
            Assert.Equal(25 + 10 / 0.9, result.TempResults.TempResults.Igbt1.Tj_Ave, 0.05);
        }

        [Fact]
        public void Ripple_AtLowFo_TjMaxFollowsPeakLoss()
        {
            var u = Plot(ModeEnum.A_DC_AC);
            u.Input.M.Value = 0;
            u.Input.Fsw.Value = 0;
            // M 0 and Fsw 0 leave only conduction loss at duty 0.5 in the positive half wave. At
            // 0.01 Hz the 100 s period is far longer than the 0.1 s stage, so Tj follows the
            // instantaneous loss.
            u.Input.Fo.Value = 0.01;
            var slow = Calculator.Calculate(Module(), u).TempResults.TempResults.Igbt1;
            // The mean loss is ≈ 45.0 W and the peak ≈ 141.4 W, giving Tj_Ave ≈ 54.5 and Tj_Max ≈
            // 64.1. The negative half wave has no loss, so Tj_Min falls back to Tc.
            double mean = 2 * 0.5 * Math.Sqrt(2) * 100 / Math.PI, peak = 2 * 0.5 * Math.Sqrt(2) * 100;
            Assert.Equal(50 + 0.1 * mean, slow.Tj_Ave, 0.01);
            Assert.Equal(50 + 0.1 * peak, slow.Tj_Max, 0.05);
            Assert.Equal(50, slow.Tj_Min, 0.05);
            u.Input.Fo.Value = 1000;
            var fast = Calculator.Calculate(Module(), u).TempResults.TempResults.Igbt1;
            // At 1000 Hz, the rise above the mean must be under 2 % of the slow case's rise.
            Assert.True(fast.Tj_Max - fast.Tj_Ave < 0.02 * (slow.Tj_Max - slow.Tj_Ave));
        }

        [Fact]
        public void FixedTcAndFixedTf_ShortCircuitTheHeatSink()
        {
            var u = Plot(ModeEnum.A_Chop_Buck_DCDC);
            u.Input.Fsw.Value = 0;
            u.HeatSink.RthcfT1 = 0.05;
            var fixedTc = Calculator.Calculate(Module(), u).TempResults.TempResults;
            // With Fsw 0, the buck losses are 60 W on T1 and 140 W on the diode. Fixing Tc leaves
            // Tf_Ave at 0.
            Assert.Equal(50, fixedTc.Case1.Tc_Ave);
            Assert.Equal(0, fixedTc.Tf_Ave);

            u.IsTc_Fix = false;
            u.IsTf_Fix = true;
            u.HeatSink.Tf = 40;
            u.HeatSink.Rth = 1;
            var fixedTf = Calculator.Calculate(Module(), u).TempResults.TempResults;
            Assert.Equal(40, fixedTf.Tf_Ave);
            // With Tf fixed, case 1 sits RthcfT1 × T1 loss above Tf: 40 + 0.05 × 60 = 43.
            Assert.Equal(40 + 0.05 * 60, fixedTf.Case1.Tc_Ave, 6);

            u.IsTf_Fix = false;
            u.Input.Ta = 30;
            var sink = Calculator.Calculate(Module(), u).TempResults.TempResults;
            // With neither fixed, Tf = Ta + Rth × all 200 W = 230. The user-defined stages sum to
            // 0.5, which gives 130.
            Assert.Equal(30 + 1 * (60 + 140), sink.Tf_Ave, 6);
            u.HeatSink.IsUserDefinedRth = true;
            u.HeatSink.R = new[] { 0.2, 0.3, 0, 0 };
            Assert.Equal(30 + 0.5 * 200, Calculator.Calculate(Module(), u).TempResults.TempResults.Tf_Ave, 6);
        }

        [Fact]
        public void Sweep_CalculatesOnePointPerListItem()
        {
            var u = Plot(ModeEnum.A_Chop_Buck_DCDC);
            u.Input.Io.IsSweep = true;
            // Spaces around entries are tolerated, and the 150 A point gives 2 × 150 × 0.3 = 90 W.
            // A list with an empty or non-numeric entry gives null.
            var sweep = Calculator.CalculateSweep(Module(), u, "50, 100,150");
            Assert.Equal(new[] { 50.0, 100, 150 }, sweep.Results.Select(r => r.Condition.Input.Io.Value));
            Assert.Equal(2 * 150 * 0.3, sweep.Results[2].Result.LossResults.LossResults.Igbt1.P_Sat, 6);
            Assert.Null(Calculator.ParseSweepList("50,,x"));
        }

        private static CycleUserPlotBean Cycle(bool cyclic)
        {
            var c = new CycleUserPlotBean(Plot(ModeEnum.A_Chop_Buck_DCDC), cyclic);
            c.Common.Input.Parallel = 2;
            // The first row has no time and sets the state before the cycle. The fourth argument
            // is 200 at times 0 and 100 and 0 at times 100 and 300, so the loss is on for the
            // first 100 ms.
            c.AddRow(null, 0, 0, 200, 1, 0, 600, ModeEnum.A_Chop_Buck_DCDC, 1);
            c.AddRow(0, 0, 0, 200, 1, 0, 600, ModeEnum.A_Chop_Buck_DCDC, 1);
            c.AddRow(100, 0, 0, 0, 1, 0, 600, ModeEnum.A_Chop_Buck_DCDC, 1);
            c.AddRow(300, 0, 0, 0, 1, 0, 600, ModeEnum.A_Chop_Buck_DCDC, 1);
            return c;
        }

        [Fact]
        public void Cycle_StartsFromSteadyState_AveragesOverTime()
        {
            var result = Calculator.CalculateCycle(Module(), Cycle(false));
            Assert.Equal(4, result.Lines.Count);
            // The start is the steady state at 200 W, 50 + 0.1 × 200 = 70. After 200 ms of cooling
            // with τ 0.1 s, 20·e⁻² is left above 50.
            Assert.Equal(50 + 0.1 * 200, result.Lines[0].Tj[DeviceIndex.T1], 6);
            Assert.Equal(50 + 0.1 * 200 * Math.Exp(-2), result.Lines[3].Tj[DeviceIndex.T1], 6);
            // 200 W for 100 of the 300 ms averages 66.7 W. The arm total counts both parallel
            // modules, and for the chopper the system total equals it.
            Assert.Equal(200.0 / 3, result.Summary.LossTotal[DeviceIndex.T1], 6);
            Assert.Equal(2 * 200.0 / 3, result.Summary.LossTotalArm, 6);
            Assert.Equal(result.Summary.LossTotalArm, result.Summary.LossTotalSys, 6);
            Assert.False(result.HasDevice[DeviceIndex.D1]);
            // Passing 4 gives lines at evenly spaced times 0 to 300 instead of the input times 0,
            // 100 and 300.
            Assert.Equal(new[] { 0.0, 100, 200, 300 }, Calculator.CalculateCycle(Module(), Cycle(false), 4).Lines.Select(l => l.Time));
        }

        [Fact]
        public void Cycle_CyclicBoundary_EndsWhereItStarts()
        {
            var c = Cycle(true);
            c.Common.IsTc_Fix = false;
            c.Common.Input.Ta = 50;
            c.Common.HeatSink.RthcfT1 = 0.1;
            var lines = Calculator.CalculateCycle(Module(), c).Lines;
            double start = lines[0].Tj[DeviceIndex.T1], end = lines[3].Tj[DeviceIndex.T1];
            // The cyclic boundary makes the first and last Tj agree, here at about 51.80 (x0 ≈
            // 1.80).
            Assert.Equal(start, end, 9);
            // Tc = Ta at the end (no loss); 100 ms heating to 20 K with τ = 0.1 s, 200 ms cooling: x0 = 20·(1 − e⁻¹)·e⁻² / (1 − e⁻³)
            Assert.Equal(50 + 20 * (1 - Math.Exp(-1)) * Math.Exp(-2) / (1 - Math.Exp(-3)), start, 6);
        }
    }
}
