using System.Windows.Forms;
using IGBTSim.Interface;

namespace IGBTSim
{
    public partial class DivideCalculationForm : Form, IIGBTControl, IPrevious
    {
        /// <summary>
        /// 分割計算リスト要素のクラスです。
        /// </summary>
        public class DivideRangeBean
        {
            /// <summary>
            /// 分割計算リスト要素クラスのコンストラクタです。
            /// </summary>
            internal DivideRangeBean()
            {
                // Every field is set to zero or false, the same values the language would give, so
                // a new element is an unselected range with no start, end, counts or start time.
                // The constructor is internal: code outside this assembly can set the public
                // properties but cannot create elements.
                No = 0;
                // A new element is unselected; Select must be set explicitly before the element
                // counts as selected.
                Select = false;
                // Start and End both begin at 0, so an untouched element spans 0 to 0. This class
                // places no ordering rule on Start and End; any such check belongs to whoever sets
                // them.
                Start = 0;
                End = 0;
                // Number, SamplingNumber and OverLapNumber have no bounds here; 0 is only the
                // initial state.
                Number = 0;
                SamplingNumber = 0;
                OverLapNumber = 0;
                // StartTime is set on its own. The class does not keep it consistent with Start.
                StartTime = 0;
            }

            /// <summary>
            /// No
            /// </summary>
            public int No { get; set; }
            /// <summary>
            /// 選択
            /// </summary>
            public bool Select { get; set; }
            /// <summary>
            /// 開始
            /// </summary>
            public int Start { get; set; }
            /// <summary>
            /// 終了
            /// </summary>
            public int End { get; set; }
            /// <summary>
            /// 処理数
            /// </summary>
            public int Number { get; set; }
            /// <summary>
            /// 出力項目数
            /// </summary>
            public int SamplingNumber { get; set; }
            /// <summary>
            /// 重複処理数
            /// </summary>
            public int OverLapNumber { get; set; }
            /// <summary>
            /// 開始時間
            /// </summary>
            public double StartTime { get; set; }

        }

        /// <summary>
        /// サイクルモード出力ヘッダー出力項目クラス
        /// </summary>
		private class CycleModeHeaderBean
		{
			/// <summary>
			///     総合損失-素子単損失 
			/// </summary>
			public double? LossTotalArm;

			/// <summary>
			///     総合損失-システム損失 
			/// </summary>
			public double? LossTotalSys;

			/// <summary>
			///     総合損失-素子単損失（モジュール個数換算） 
			/// </summary>
			public double? LossTotalArmbyModule;

			/// <summary>
			///     総合損失-システム損失（モジュール個数換算）
			/// </summary>
			public double? LossTotalSysbyModule;

			/// <summary>
			///     総合損失-T1
			/// </summary>
			public double? TotalT1;

			/// <summary>
			///     総合損失-D1
			/// </summary>
			public double? TotalD1;

			/// <summary>
			///     総合損失-T2
			/// </summary>
			public double? TotalT2;

			/// <summary>
			///     総合損失-D2
			/// </summary>
			public double? TotalD2;

			/// <summary>
			///     総合損失-T5
			/// </summary>
			public double? TotalT5;

			/// <summary>
			///     総合損失-D5
			/// </summary>
			public double? TotalD5;

			/// <summary>
			///     ON損失-T1
			/// </summary>
			public double? CondT1;

			/// <summary>
			///     ON損失-D1
			/// </summary>
			public double? CondD1;

			/// <summary>
			///     ON損失-T2
			/// </summary>
			public double? CondT2;

			/// <summary>
			///     ON損失-D2
			/// </summary>
			public double? CondD2;

			/// <summary>
			///     ON損失-T5
			/// </summary>
			public double? CondT5;

			/// <summary>
			///     ON損失-D5
			/// </summary>
			public double? CondD5;

			/// <summary>
			///     SW損失(ON)-T1
			/// </summary>
			public double? TurnOnT1;

			/// <summary>
			///     SW損失(ON)-D1
			/// </summary>
			public double? RecoveryD1;

			/// <summary>
			///     SW損失(ON)-T2
			/// </summary>
			public double? TurnOnT2;

			/// <summary>
			///     SW損失(ON)-D2
			/// </summary>
			public double? RecoveryD2;

			/// <summary>
			///     SW損失(ON)-T5
			/// </summary>
			public double? TurnOnT5;

			/// <summary>
			///     SW損失(ON)-D5
			/// </summary>
			public double? RecoveryD5;

			/// <summary>
			///     SW損失(OFF)-T1
			/// </summary>
			public double? TurnOffT1;

			/// <summary>
			///     SW損失(OFF)-T2
			/// </summary>
			public double? TurnOffT2;

			/// <summary>
			///     SW損失(OFF)-T5
			/// </summary>
			public double? TurnOffT5;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最高温度-T1
			/// </summary>
			public double? TjPeakT1;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最高温度-D1
			/// </summary>
			public double? TjPeakD1;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最高温度-T2
			/// </summary>
			public double? TjPeakT2;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最高温度-D2
			/// </summary>
			public double? TjPeakD2;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最高温度-T5
			/// </summary>
			public double? TjPeakT5;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最高温度-D5
			/// </summary>
			public double? TjPeakD5;

			/// <summary>
			///     IGBT接合部温度-IGBT接合平均温度-T1
			/// </summary>
			public double? TjAveT1;

			/// <summary>
			///     IGBT接合部温度-IGBT接合平均温度-D1
			/// </summary>
			public double? TjAveD1;

			/// <summary>
			///     IGBT接合部温度-IGBT接合平均温度-T2
			/// </summary>
			public double? TjAveT2;

			/// <summary>
			///     IGBT接合部温度-IGBT接合平均温度-D2
			/// </summary>
			public double? TjAveD2;

			/// <summary>
			///     IGBT接合部温度-IGBT接合平均温度-T5
			/// </summary>
			public double? TjAveT5;

			/// <summary>
			///     IGBT接合部温度-IGBT接合平均温度-D5
			/// </summary>
			public double? TjAveD5;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最低温度-T1
			/// </summary>
			public double? TjMinT1;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最低温度-D1
			/// </summary>
			public double? TjMinD1;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最低温度-T2
			/// </summary>
			public double? TjMinT2;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最低温度-D2
			/// </summary>
			public double? TjMinD2;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最低温度-T5
			/// </summary>
			public double? TjMinT5;

			/// <summary>
			///     IGBT接合部温度-IGBT接合最低温度-D5
			/// </summary>
			public double? TjMinD5;

			/// <summary>
			///     IGBT接合部温度-接合温度-T1
			/// </summary>
			public double? DTjT1;

			/// <summary>
			///     IGBT接合部温度-接合温度-D1
			/// </summary>
			public double? DTjD1;

			/// <summary>
			///     IGBT接合部温度-接合温度-T2
			/// </summary>
			public double? DTjT2;

			/// <summary>
			///     IGBT接合部温度-接合温度-D2
			/// </summary>
			public double? DTjD2;

			/// <summary>
			///     IGBT接合部温度-接合温度-T5
			/// </summary>
			public double? DTjT5;

			/// <summary>
			///     IGBT接合部温度-接合温度-D5
			/// </summary>
			public double? DTjD5;

			/// <summary>
			///     FWD接合温度-FWD接合最高温度-T1
			/// </summary>
			public double? Tc1Peak;

			/// <summary>
			///     FWD接合温度-FWD接合最高温度-D1
			/// </summary>
			public double? TcD1Peak;

			/// <summary>
			///     FWD接合温度-FWD接合最高温度-T2
			/// </summary>
			public double? Tc2Peak;

			/// <summary>
			///     FWD接合温度-FWD接合最高温度-D2
			/// </summary>
			public double? TcD2Peak;

			/// <summary>
			///     FWD接合温度-FWD接合最高温度-T5
			/// </summary>
			public double? Tc5Peak;

			/// <summary>
			///     FWD接合温度-FWD接合最高温度-D5
			/// </summary>
			public double? TcD5Peak;

			/// <summary>
			///     FWD接合温度-FWD接合平均温度-T1
			/// </summary>
			public double? Tc1Ave;

			/// <summary>
			///     FWD接合温度-FWD接合平均温度-D1
			/// </summary>
			public double? TcD1Ave;

			/// <summary>
			///     FWD接合温度-FWD接合平均温度-T2
			/// </summary>
			public double? Tc2Ave;

			/// <summary>
			///     FWD接合温度-FWD接合平均温度-D2
			/// </summary>
			public double? TcD2Ave;

			/// <summary>
			///     FWD接合温度-FWD接合平均温度-T5
			/// </summary>
			public double? Tc5Ave;

			/// <summary>
			///     FWD接合温度-FWD接合平均温度-D5
			/// </summary>
			public double? TcD5Ave;

			/// <summary>
			///     放熱器-放熱フィン最高温度
			/// </summary>
			public double? TfPeak;

			/// <summary>
			///     放熱器-放熱フィン平均温度
			/// </summary>
			public double? TfAve;

			/// <summary>
			///     雰囲気温度
			/// </summary>
			public double? Ta;
		}
	}
}
