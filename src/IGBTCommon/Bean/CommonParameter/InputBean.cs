namespace IGBTCommon.Bean.CommonParameter
{
    /// <summary>
    /// スイープできる入力値
    /// </summary>
    public class SweepValueBean
    {
        /// <summary>値</summary>
        public double Value { get; set; }
        /// <summary>スイープ対象か（値の欄にカンマ区切りの一覧を入力した項目）</summary>
        public bool IsSweep { get; set; }

        /// <summary>複製を返します。</summary>
        internal SweepValueBean Clone()
        {
            return new SweepValueBean { Value = Value, IsSweep = IsSweep };
        }
    }

    /// <summary>
    /// 動作条件
    /// </summary>
    public class InputBean
    {
        /// <summary>出力周波数 Fo [Hz]</summary>
        public SweepValueBean Fo { get; set; } = new SweepValueBean();
        /// <summary>出力電流 Io [Arms]（直流ロック・チョッパでは直流 [A]）。並列数で割ったものが1モジュールの電流</summary>
        public SweepValueBean Io { get; set; } = new SweepValueBean();
        /// <summary>スイッチング周波数 Fsw [kHz]</summary>
        public SweepValueBean Fsw { get; set; } = new SweepValueBean();
        /// <summary>力率</summary>
        public SweepValueBean Pf { get; set; } = new SweepValueBean();
        /// <summary>変調率</summary>
        public SweepValueBean M { get; set; } = new SweepValueBean();
        /// <summary>デューティ（直流ロック・チョッパ）</summary>
        public SweepValueBean Duty { get; set; } = new SweepValueBean();
        /// <summary>直流電圧 Vdc [V]</summary>
        public SweepValueBean Vdc { get; set; } = new SweepValueBean();
        /// <summary>ゲート負電圧 Vge- [V]</summary>
        public SweepValueBean VgeMinus { get; set; } = new SweepValueBean();
        /// <summary>周囲温度 Ta [℃]</summary>
        public double Ta { get; set; }
        /// <summary>IGBT 導通損失の係数</summary>
        public double IGBTConduction { get; set; } = 1;
        /// <summary>IGBT ターンオン損失の係数</summary>
        public double IGBTTurnOn { get; set; } = 1;
        /// <summary>IGBT ターンオフ損失の係数</summary>
        public double IGBTTurnOff { get; set; } = 1;
        /// <summary>FWD 導通損失の係数</summary>
        public double FWDConduction { get; set; } = 1;
        /// <summary>FWD 逆回復損失の係数</summary>
        public double FWDRecovery { get; set; } = 1;
        /// <summary>モジュールの並列数</summary>
        public int Parallel { get; set; } = 1;

        /// <summary>複製を返します。</summary>
        internal InputBean Clone()
        {
            InputBean bean = (InputBean)MemberwiseClone();
            bean.Fo = Fo.Clone();
            bean.Io = Io.Clone();
            bean.Fsw = Fsw.Clone();
            bean.Pf = Pf.Clone();
            bean.M = M.Clone();
            bean.Duty = Duty.Clone();
            bean.Vdc = Vdc.Clone();
            bean.VgeMinus = VgeMinus.Clone();
            return bean;
        }
    }

    /// <summary>
    /// ゲート抵抗 [Ω]
    /// </summary>
    public class RgBean
    {
        /// <summary>T1 ターンオン</summary>
        public SweepValueBean Rg_On { get; set; } = new SweepValueBean();
        /// <summary>T1 ターンオフ</summary>
        public SweepValueBean Rg_Off { get; set; } = new SweepValueBean();
        /// <summary>T2 ターンオン（3レベル回路）</summary>
        public SweepValueBean Rg_On_R { get; set; } = new SweepValueBean();
        /// <summary>T2 ターンオフ（3レベル回路）</summary>
        public SweepValueBean Rg_Off_R { get; set; } = new SweepValueBean();

        /// <summary>複製を返します。</summary>
        internal RgBean Clone()
        {
            return new RgBean { Rg_On = Rg_On.Clone(), Rg_Off = Rg_Off.Clone(), Rg_On_R = Rg_On_R.Clone(), Rg_Off_R = Rg_Off_R.Clone() };
        }
    }

    /// <summary>
    /// 放熱条件（HeatSinkControlBean の値）
    /// </summary>
    public class HeatSinkBean
    {
        /// <summary>ケース温度（Tc 固定時）[℃]</summary>
        public double Tc { get; set; }
        /// <summary>フィン温度（Tf 固定時）[℃]</summary>
        public double Tf { get; set; }
        /// <summary>Rth(f-a) を R1..R4 / T1..T4 の4段回路で与えるか（false: 定数 Rth）</summary>
        public bool IsUserDefinedRth { get; set; }
        /// <summary>Rth(f-a) の定数 [K/W]</summary>
        public double Rth { get; set; }
        /// <summary>4段回路の熱抵抗 R1..R4 [K/W]</summary>
        public double[] R { get; set; } = new double[4];
        /// <summary>4段回路の時定数 T1..T4 [s]</summary>
        public double[] Tth { get; set; } = new double[4];
        /// <summary>Rth(c-f) T1 [K/W]</summary>
        public double RthcfT1 { get; set; }
        /// <summary>Rth(c-f) D1 [K/W]</summary>
        public double RthcfD1 { get; set; }
        /// <summary>Rth(c-f) T2 [K/W]</summary>
        public double RthcfT2 { get; set; }
        /// <summary>Rth(c-f) D2 [K/W]</summary>
        public double RthcfD2 { get; set; }
        /// <summary>Rth(c-f) T5 [K/W]</summary>
        public double RthcfT5 { get; set; }
        /// <summary>Rth(c-f) D5 [K/W]</summary>
        public double RthcfD5 { get; set; }
    }
}
