using System.Collections.Generic;
using IGBTCommon.Bean.CommonParameter;
using IGBTCommon.Define;

namespace IGBTCommon.Bean.Calculate
{
    /// <summary>
    /// 単一モードの計算条件（1動作点）
    /// </summary>
    public class UserPlotBean
    {
        /// <summary>動作モード</summary>
        public DefVal.ModeEnum Mode { get; set; }
        /// <summary>動作条件</summary>
        public InputBean Input { get; set; } = new InputBean();
        /// <summary>ゲート抵抗</summary>
        public RgBean Rg { get; set; } = new RgBean();
        /// <summary>ケース温度固定（HeatSink.Tc）</summary>
        public bool IsTc_Fix { get; set; }
        /// <summary>フィン温度固定（HeatSink.Tf）</summary>
        public bool IsTf_Fix { get; set; }
        /// <summary>放熱条件</summary>
        public HeatSinkBean HeatSink { get; set; } = new HeatSinkBean();
        /// <summary>Tj 依存性を考慮する（各素子の特性をその素子の Tj で評価し、収束まで繰り返す）</summary>
        public bool IsTjDependencyOn { get; set; }
        /// <summary>Tj 依存性を考慮しないときに特性を評価する接合温度 [℃]</summary>
        public double CalcTj { get; set; } = 125;

        /// <summary>動作条件とゲート抵抗を複製したビーンを返します（放熱条件は共有）。</summary>
        internal UserPlotBean Clone()
        {
            UserPlotBean bean = (UserPlotBean)MemberwiseClone();
            bean.Input = Input.Clone();
            bean.Rg = Rg.Clone();
            return bean;
        }
    }

    /// <summary>
    /// サイクルモードの計算条件
    /// </summary>
    public class CycleUserPlotBean
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="common">全行に共通の条件（ゲート抵抗、Vge-、損失係数、並列数、放熱条件、Tj 依存性、CalcTj）</param>
        /// <param name="isBoundaryCondCyclic">巡回境界（終了時の状態が開始時の状態に等しい）とするか</param>
        public CycleUserPlotBean(UserPlotBean common, bool isBoundaryCondCyclic)
        {
            Common = common;
            IsBoundaryCondCyclic = isBoundaryCondCyclic;
            Rows = new List<CycleRowBean>();
        }

        /// <summary>全行に共通の条件</summary>
        public UserPlotBean Common { get; private set; }
        /// <summary>巡回境界とするか（false: 0 行目の定常状態から始める）</summary>
        public bool IsBoundaryCondCyclic { get; private set; }
        /// <summary>行（0 行目は開始前の状態）</summary>
        public List<CycleRowBean> Rows { get; private set; }

        /// <summary>
        /// 行を追加します（グリッドの列順）。
        /// </summary>
        /// <param name="time">時刻 [ms]。0 行目の「-∞≦t&lt;0」は null</param>
        /// <param name="fo">出力周波数 [Hz]</param>
        /// <param name="fsw">スイッチング周波数 [kHz]</param>
        /// <param name="io">出力電流 [Arms]（直流モードは [A]）</param>
        /// <param name="pf">力率</param>
        /// <param name="modRate">変調率</param>
        /// <param name="vdc">直流電圧 [V]</param>
        /// <param name="mode">動作モード</param>
        /// <param name="duty">デューティ</param>
        public void AddRow(double? time, double fo, double fsw, double io, double pf, double modRate, double vdc, DefVal.ModeEnum mode, double duty)
        {
            UserPlotBean bean = Common.Clone();
            bean.Mode = mode;
            bean.Input.Fo.Value = fo;
            bean.Input.Fsw.Value = fsw;
            bean.Input.Io.Value = io;
            bean.Input.Pf.Value = pf;
            bean.Input.M.Value = modRate;
            bean.Input.Vdc.Value = vdc;
            bean.Input.Duty.Value = duty;
            Rows.Add(new CycleRowBean { Time = time, Condition = bean });
        }
    }

    /// <summary>
    /// サイクルモードの1行
    /// </summary>
    public class CycleRowBean
    {
        /// <summary>時刻 [ms]（この行の条件は次の行の時刻まで続く。null は次の行の時刻）</summary>
        public double? Time { get; set; }
        /// <summary>この行の条件</summary>
        public UserPlotBean Condition { get; set; }
    }
}
