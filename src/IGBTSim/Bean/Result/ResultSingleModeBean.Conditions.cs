/*
 * Builds a display bean for a single-mode analysis result, mostly as strings for a result form.
 * The constructors chain in a fixed order: the parameterless one resets the properties to null,
 * the ModuleBean one copies the module name and type, and the UserPlotBean one resolves Mode and
 * formats each input. The two internal constructors then either keep a single
 * CalculationResultBean or take a SweepCalculationResultBean, and build the loss and temperature
 * graphs. If the mode cannot be resolved, every constructor in the chain stops early, so the
 * mode-dependent strings and the graphs stay null.
 */
using IGBTCommon;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Define;
using IGBTCommon.Logic;
using IGBTSim.Resources;
using System;
using System.Globalization;
using System.Resources;
using System.Threading;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTSim.Bean.Result
{
    /// <summary>
    /// 解析結果表示用ビーン
    /// </summary>
    partial class ResultSingleModeBean
    {
        #region プロバティ
        /// <summary>
        /// モジュール名
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// 回路名（インバータ、コンバータ）
        /// </summary>
        public string CircuitName
        {
            get
            {
                // Recomputed from Mode on every read rather than stored, so it always reflects the
                // current Mode value.
                return getCircuitName(Mode);
            }
        }

        /// <summary>
        /// PWM方式名（正弦波PWM、台形波PWM）
        /// </summary>
        public string PWMModeName
        {
            // Like CircuitName, derived from Mode on each read through getPWMModeName, with no
            // cached value.
            get { return getPWMModeName(Mode); }
        }

        /// <summary>
        /// 出力周波数[Hz]
        /// </summary>
        public string Fo { get; set; }

        /// <summary>
        /// Io[A]ラベル値
        /// </summary>
        public string LblIo { get; set; }
        /// <summary>
        /// Io[A]値
        /// </summary>
        public string Io { get; set; }

        /// <summary>
        /// キャリア周波数[Hz]
        /// </summary>
        public string Fc { get; set; }

        /// <summary>
        /// 変調率
        /// </summary>
        public string Mod { get; set; }

        /// <summary>
        /// デューティ
        /// </summary>
        public string Duty { get; set; }

        /// <summary>
        /// 直流電源電圧[V]
        /// </summary>
        public string Vdc { get; set; }

        /// <summary>
        /// ターンオン時ゲート抵抗[Ω]
        /// </summary>
        public string RgOn { get; set; }

        /// <summary>
        /// ターンオフ時ゲート抵抗[Ω]
        /// </summary>
        public string RgOff { get; set; }

        /// <summary>
        /// 回生側ターンオン時ゲート抵抗[Ω]
        /// </summary>
        public string RgOnR { get; set; }
        /// <summary>
        /// 回生側ターンオフ時ゲート抵抗[Ω]
        /// </summary>
        public string RgOffR { get; set; }

        /// <summary>
        /// IGBTのゲート負電圧
        /// </summary>
        public string VgeMinus { get; set; }

        /// <summary>
        /// IGBT導通損失
        /// </summary>
        public string IGBTConduction { get; set; }

        /// <summary>
        /// IGBTターンオン損失
        /// </summary>
        public string IGBTTurnOn { get; set; }

        /// <summary>
        /// IGBTターンオフ損失
        /// </summary>
        public string IGBTTurnOff { get; set; }

        /// <summary>
        /// FWD導通損失
        /// </summary>
        public string FWDConduction { get; set; }

        /// <summary>
        /// FWDリカバリ損失
        /// </summary>
        public string FWDRecovery { get; set; }

        /// <summary>
        /// 並列個数
        /// </summary>
        public string Parallel { get; set; }

        /// <summary>
        /// 周囲温度[℃]（ヒートシンク使用時のみ）
        /// </summary>
        public string Ta { get; set; }

        /// <summary>
        /// T2リカバリ損失ラベル値
        /// </summary>
        public string LblLossD2 { get; set; }
        /// <summary>
        /// T2温度ラベル値
        /// </summary>
        public string LblTempD2 { get; set; }

        /// <summary>
        /// アーム/相ラベル値
        /// </summary>
        public string LblArmOrPhase { get; set; }

        /// <summary>
        /// Thjcj-c(T1)[°C/W]
        /// </summary>
        public string RthcfT1 { get; set; }

        /// <summary>
        /// Thjcd-c(D1)[°C/W]
        /// </summary>
        public string RthcfD1 { get; set; }

        /// <summary>
        /// Thjcj-c(T2) [°C/W]
        /// </summary>
        public string RthcfT2 { get; set; }

        /// <summary>
        /// Thjcd-c(D2)[°C/W]
        /// </summary>
        public string RthcfD2 { get; set; }
        /// <summary>
        /// Thjcj-c(T5)[°C/W]
        /// </summary>
        public string RthcfT5 { get; set; }
        /// <summary>
        /// Thjcd-c(D5)[°C/W]
        /// </summary>
        public string RthcfD5 { get; set; }

        /// <summary>
        /// 最大TC1
        /// </summary>
        public double? Tc1Max
        {
            get
            {
                double? result = null;
                // CalcRslt is only assigned by the single-result constructor. Beans built from a
                // sweep result, or with an unknown mode, therefore return null here.
                if (this.CalcRslt != null)
                {
                    // Only CalcRslt itself is null-checked. The nested TempResults chain down to
                    // Case1 is dereferenced as is.
                    result = this.CalcRslt.TempResults.TempResults.Case1.Tc_Max;
                }
                return result;
            }
        }

        /// <summary>
        /// トル損グラフ
        /// </summary>
        public GraphPictureBoxLibrary.bean.GraphBean LossGraph { get; set; }

        /// <summary>
        /// 温度上昇グラフ
        /// </summary>
        public GraphPictureBoxLibrary.bean.GraphBean TempGraph { get; set; }
        #endregion

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private ResultSingleModeBean()
            : base()
        {
            // Resets display state so that every later constructor starts from nulls. Properties
            // not listed here, such as Ta and RthcfT5, are strings and are already null by
            // default.
            this.Mode = null;          //モード
            this.ModuleName = null;    //モジュール名
            this.Fo = null;            //出力周波数[Hz]
            this.LblIo = null;         //Io[A]ラベル値
            this.Io = null;            //Io[A]値
            this.Fc = null;            //キャリア周波数[Hz]
            this.Pf = null;            //力率
            this.Mod = null;           //変調率
            this.Duty = null;          //デューティ
            this.Vdc = null;           //直流電源電圧[V]
            this.RgOn = null;          //ターンオン時ゲート抵抗[Ω]
            this.RgOff = null;         //ターンオフ時ゲート抵抗[Ω]
            this.RgOnR = null;         //回生側ターンオン時ゲート抵抗[Ω]
            this.RgOffR = null;        //回生側ターンオフ時ゲート抵抗[Ω]
            this.VgeMinus = null;      //IGBTのゲート負電圧
            this.IGBTConduction = null;//IGBT導通損失
            this.IGBTTurnOn = null;    //IGBTターンオン損失
            this.IGBTTurnOff = null;   //IGBTターンオフ損失
            this.FWDConduction = null; //FWD導通損失
            this.FWDRecovery = null;   //FWDリカバリ損失
            this.Parallel = null;      //並列個数
            this.LblLossD2 = null;     //T2リカバリ損失ラベル値
            this.LblTempD2 = null;     //T2温度ラベル値
            this.LblArmOrPhase = null; //アーム/相ラベル値
            this.RthcfT1 = null;       //Thjcj-c(T1)[°C/W]
            this.RthcfD1 = null;       //Thjcd-c(D1)[°C/W]
            this.RthcfT2 = null;       //Thjcj-c(T2) [°C/W]
            this.RthcfD2 = null;       //Thjcd-c(D2)[°C/W]
            this.RthcfD5 = null;       //Thjcd-c(D5)[°C/W]
            this.CalcRslt = null;      //解析結果
            this.LossGraph = null;     //トル損グラフ
            this.TempGraph = null;     //温度上昇グラフ
            this.Ubean = null;         //ユーザプロットビーン
        }

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <param name="mbean">モジュールビーン</param>
        private ResultSingleModeBean(ModuleBean mbean)
            : this()
        {
            // mbean is dereferenced without a check, so every constructor in the chain needs a
            // non-null module bean.
            this.ModuleName = mbean.TypeName;
            this.Type = mbean.Type;
        }

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <param name="mbean">モジュールビーン</param>
        /// <param name="ubean">ユーザプロットビーン</param>
        private ResultSingleModeBean(ModuleBean mbean, UserPlotBean ubean)
            : this(mbean)
        {
            //変数退避
            this.Ubean = ubean;

            //モードを取得（解析前にチェック済みのため、かなりの確率でModeが取得できる）
            this.Mode = getMode((int)ubean.Mode);
            // A null Mode means the numeric mode from ubean did not map to a known ModeEnum.
            // Returning here leaves all input strings, labels and thermal resistances null. The
            // two internal constructors repeat this check, because a return in a chained
            // constructor only ends that constructor's body.
            if (this.Mode == null)
            {
                //モード不明の場合は処理を抜ける
                return;
            }

            #region 各プロパティに値をセット
            // Step-down chopper, three-phase DC lock and step-up chopper modes show a peak-current
            // label and the duty. Every other mode shows an RMS label and the modulation, output
            // frequency and power factor. So Mod, Fo and Pf stay null in these three modes, and
            // Duty stays null in all the others.
            if (this.Mode == ModeEnum.A_Chop_Buck_DCDC         //降圧チョッパ
                || this.Mode == ModeEnum.A_DC_AC_Lock          //3相インバータ 直流ロック
                || this.Mode == ModeEnum.A_Chop_Boost_DCDC)    //昇圧チョッパ
            {
                this.LblIo = CommonResource.LblText_Io_Apeak;
                // Each swept parameter has no single value, so it is shown as SWEEPMARK. A fixed
                // parameter is shown as its value's ToString(). For example, a non-swept duty is
                // shown as its number, while a swept one shows only the sweep mark.
                this.Duty = ubean.Input.Duty.IsSweep ? SWEEPMARK : ubean.Input.Duty.Value.ToString();
            }
            else
            {
                this.LblIo = CommonResource.LblText_Io_Arms;
                this.Mod = ubean.Input.M.IsSweep ? SWEEPMARK : ubean.Input.M.Value.ToString();
                this.Fo = ubean.Input.Fo.IsSweep ? SWEEPMARK : ubean.Input.Fo.Value.ToString();
                this.Pf = ubean.Input.Pf.IsSweep ? SWEEPMARK : ubean.Input.Pf.Value.ToString();
            }

            // Io, carrier frequency and DC voltage apply to every resolved mode. Note that the
            // carrier frequency is read from the Fsw input.
            this.Io = ubean.Input.Io.IsSweep ? SWEEPMARK : ubean.Input.Io.Value.ToString();
            this.Fc = ubean.Input.Fsw.IsSweep ? SWEEPMARK : ubean.Input.Fsw.Value.ToString();
            this.Vdc = ubean.Input.Vdc.IsSweep ? SWEEPMARK : ubean.Input.Vdc.Value.ToString();

            // Turn-on and turn-off gate resistances are set for all modes, following the same
            // sweep-mark rule.
            this.RgOn = ubean.Rg.Rg_On.IsSweep ? SWEEPMARK : ubean.Rg.Rg_On.Value.ToString();
            this.RgOff = ubean.Rg.Rg_Off.IsSweep ? SWEEPMARK : ubean.Rg.Rg_Off.Value.ToString();
            // The regenerative-side gate resistances are only filled for the sixteen NPC variants
            // listed (AT, I, T and A types). In every other mode RgOnR and RgOffR remain null.
            if (this.Mode == ModeEnum.A_3PhA_DC_AC_AT_NPC           //AT-NPC 正弦波
                || this.Mode == ModeEnum.A_2PhA_DC_AC_AT_NPC        //AT-NPC 3次高調波重畳
                || this.Mode == ModeEnum.A_3PhB_DC_AC_AT_NPC        //AT-NPC 空間ベクトル
                || this.Mode == ModeEnum.A_3PhA_DC_AC_I_NPC         //I-NPC 正弦波
                || this.Mode == ModeEnum.A_2PhB_DC_AC_AT_NPC        //AT-NPC 2相変調A
                || this.Mode == ModeEnum.A_3PhB_DC_AC_I_NPC         //I-NPC 空間ベクトル
                || this.Mode == ModeEnum.A_2PhA_DC_AC_I_NPC         //I-NPC 3次高調波重畳
                || this.Mode == ModeEnum.A_2PhB_DC_AC_I_NPC         //I-NPC 2相変調A
                || this.Mode == ModeEnum.NPC_CLASS_T_3PhA_DC_AC     //T-NPC 正弦波
                || this.Mode == ModeEnum.NPC_CLASS_T_3PhB_DC_AC     //T-NPC 空間ベクトル
                || this.Mode == ModeEnum.NPC_CLASS_T_2PhA_DC_AC     //T-NPC 3次高調波重畳
                || this.Mode == ModeEnum.NPC_CLASS_T_2PhB_DC_AC     //T-NPC 2相変調A
                || this.Mode == ModeEnum.NPC_CLASS_A_3PhA_DC_AC     //A-NPC 正弦波
                || this.Mode == ModeEnum.NPC_CLASS_A_3PhB_DC_AC     //A-NPC 空間ベクトル
                || this.Mode == ModeEnum.NPC_CLASS_A_2PhA_DC_AC     //A-NPC 3次高調波重畳
                || this.Mode == ModeEnum.NPC_CLASS_A_2PhB_DC_AC)    //A-NPC 2相変調A
            {
                this.RgOnR = ubean.Rg.Rg_On_R.IsSweep ? SWEEPMARK : ubean.Rg.Rg_On_R.Value.ToString();
                this.RgOffR = ubean.Rg.Rg_Off_R.IsSweep ? SWEEPMARK : ubean.Rg.Rg_Off_R.Value.ToString();
            }
            // Only VgeMinus goes through the sweep check here. The five loss inputs and the
            // parallel count that follow are converted straight to strings.
            this.VgeMinus = ubean.Input.VgeMinus.IsSweep ? SWEEPMARK : ubean.Input.VgeMinus.Value.ToString();
            this.IGBTConduction = ubean.Input.IGBTConduction.ToString();
            this.IGBTTurnOn = ubean.Input.IGBTTurnOn.ToString();
            this.IGBTTurnOff = ubean.Input.IGBTTurnOff.ToString();
            this.FWDConduction = ubean.Input.FWDConduction.ToString();
            this.FWDRecovery = ubean.Input.FWDRecovery.ToString();
            this.Parallel = ubean.Input.Parallel.ToString();

            // The ambient temperature is shown only when neither the case temperature nor the fin
            // temperature is fixed. If either one is fixed, Ta stays null.
            if (ubean.IsTc_Fix == false && ubean.IsTf_Fix == false)
            {
                this.Ta = ubean.Input.Ta.ToString();
            }

            //T2（注：ほとんどのモードでで"T2"の文字列は使われていない）
            if (this.Mode == ModeEnum.A_3PhA_DC_AC_AT_NPC        //AT-NPC 正弦波
                || this.Mode == ModeEnum.A_3PhB_DC_AC_AT_NPC     //AT-NPC 空間ベクトル
                || this.Mode == ModeEnum.A_2PhA_DC_AC_AT_NPC     //AT-NPC 3次高調波重畳
                || this.Mode == ModeEnum.A_2PhB_DC_AC_AT_NPC)    //AT-NPC 2相変調A
            {
                // Only the four AT-NPC modes get the T2 recovery and temperature labels, which are
                // literal strings rather than resources. All other modes leave both labels null.
                this.LblLossD2 = "T2 Recovery";
                this.LblTempD2 = "T2";
            }

            //相/アーム
            if (this.Mode == ModeEnum.A_DC_AC                  //3相インバータ 正弦波
                || this.Mode == ModeEnum.A_DC_AC_Lock          //3相インバータ 直流ロック
                || this.Mode == ModeEnum.A_Chop_Boost_DCDC)    //昇圧チョッパ
            {
                // The arm/phase label is set only for three-phase sine, DC lock and step-up
                // chopper modes. For every other mode LblArmOrPhase stays null. The label is
                // chosen by comparing the current thread culture's two-letter ISO language with
                // the Japanese and Chinese cultures in DefVal.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;

                // With a Japanese UI culture the label is "(/phase)". The Chinese branch and the
                // fallback branch both give "per phase".
                if (culture.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_JP.TwoLetterISOLanguageName))
                {
                    this.LblArmOrPhase = "(/phase)";
                }
                else if (culture.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_CN.TwoLetterISOLanguageName))
                {
                    this.LblArmOrPhase = "per phase";
                }
                else
                {
                    this.LblArmOrPhase = "per phase";
                }
            }

            //熱抵抗値
            this.RthcfT1 = mbean.Rthcf.T1.ToString();
            // The module's case-to-fin thermal resistances are copied for every resolved mode,
            // whether or not that mode uses the T2, T5 or D5 devices.
            this.RthcfD1 = mbean.Rthcf.D1.ToString();
            this.RthcfT2 = mbean.Rthcf.T2.ToString();
            this.RthcfD2 = mbean.Rthcf.D2.ToString();
            this.RthcfT5 = mbean.Rthcf.T5.ToString();
            this.RthcfD5 = mbean.Rthcf.D5.ToString();
            #endregion
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">解析結果表示フォーム</param>
        /// <param name="mbean">モジュールビーン</param>
        /// <param name="ubean">ユーザプロットビーン</param>
        /// <param name="cbean">解析結果ビーン</param>
        internal ResultSingleModeBean(ResultSingleModeForm form, ModuleBean mbean, UserPlotBean ubean, CalculationResultBean cbean)
            : this(mbean, ubean)
        {
            // This check is needed again because the chained constructor's early return does not
            // stop this body. Without it, graphs would be built for an unknown mode. When the mode
            // is known, the result is kept in CalcRslt, which is what makes Tc1Max available. The
            // graphs are then built from cbean, with mbean also passed for the temperature graph.
            if (this.Mode == null)
            {
                //モード不明の場合
                return;
            }

            //解析結果
            this.CalcRslt = cbean;

            //トル損グラフ
            setLossGraph(cbean);

            //温度上昇グラフ
            setTempGraph(mbean, cbean);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">解析結果表示フォーム</param>
        /// <param name="mbean">モジュールビーン</param>
        /// <param name="ubean">ユーザプロットビーン</param>
        /// <param name="scbean">解析結果ビーン</param>
        internal ResultSingleModeBean(ResultSingleModeForm form, ModuleBean mbean, UserPlotBean ubean, SweepCalculationResultBean scbean)
            : this(mbean, ubean)
        {
            // The sweep path never sets CalcRslt, so Tc1Max is null for these beans. Both graphs
            // are built from ubean together with the sweep result, and the temperature graph also
            // receives mbean.
            if (this.Mode == null)
            {
                //モード不明の場合
                return;
            }

            //トル損グラフ
            setLossGraph(ubean, scbean);

            //温度上昇グラフ
            setTempGraph(mbean, ubean, scbean);
        }
    }
}
