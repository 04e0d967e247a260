/*
 * Builds the display pieces for a single-mode result: graph setup for sweep results, waveform
 * graphs for one operating point, and the circuit and PWM modulation names for a mode number. For
 * a sweep, InitGraphBean chooses the X axis from the first swept input in a fixed priority order
 * (Fo, Io, Fsw, Pf, M, Duty, Vdc, the four gate resistances, then VgeMinus). It fills the caller's
 * X list from each sweep result's condition and writes the axis titles and units into the caller's
 * GraphBean. If no input is swept, the titles and units stay empty and the X list is left cleared.
 * waveGraph instead takes waveform time as X and adds one line per element, while getMode,
 * getCircuitName and getPWMModeName turn a stored integer into resource strings, yielding null
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GraphPictureBoxLibrary.bean;
using IGBTCommon.Define;
using IGBTCommon.Bean.Calculate;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTSim.Bean.Result
{
    /// <summary>
    /// 単一モード時の計算結果の表示を保持するクラスです。
    /// </summary>
    internal partial class ResultSingleModeBean
    {
        #region<<定数・クラス変数>>
        /// <summary>
        /// 値がスイープ値であるのかを判定するための文字列です。
        /// </summary>
        private static readonly String SWEEPMARK = "Sweep";

        /// <summary>
        /// 文字列を表示する際の小数点以下の桁数です。
        /// </summary>
        private static readonly int DIGITS = 5;
        #endregion

        #region<<スタティックメソッド定義>>
        /// <summary>
        /// グラフ表示物の情報を生成します。
        /// </summary>
        /// <param name="mode">動作モードです。</param>
        /// <param name="ubean">回路情報が格納されているビーンです。</param>
        /// <param name="scbean">計算結果高速スイープ情報を保持しているビーンです。</param>
        /// <param name="titleY">グラフのY軸のタイトル部分です。</param>
        /// <param name="unitY">グラフのY軸の単位です。</param> 
        /// <param name="graph">グラフ表示物の情報を保持している物です。</param>
        /// <param name="dataXs">グラフ表示物に渡すＸ軸の情報です。</param>
        private static void InitGraphBean(ModeEnum mode, UserPlotBean ubean, SweepCalculationResultBean scbean, String titleY, String unitY, ref GraphBean graph, ref List<double> dataXs)
        {
            //Ｘ軸のタイトル部分が未初期化です。初期化します。
            String titleX = String.Empty;
            //Ｘ軸の単位部分が未初期化です。初期化します。
            String unitX = String.Empty;
            //Ｘ軸のデータ領域をクリアします。
            dataXs.Clear();
            //動作周波数[Hz]のスイープとなっている場合
            if (ubean.Input.Fo.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_Fo;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_Fo, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.Fo.Value).ToList<double>());
            }
            //相電流[Arms]のスイープとなっている場合
            else if (ubean.Input.Io.IsSweep)
            {
                //DCロック・チョッパ運転ではない場合
                if (mode != ModeEnum.A_DC_AC_Lock && mode != ModeEnum.A_Chop_Buck_DCDC && mode != ModeEnum.A_Chop_Boost_DCDC)
                {
                    //単位を設定します。
                    unitX = IGBTSim.Resources.GraphResource.Unit_X_Io_Arms;
                }
                else
                {
                    //単位を設定します。
                    unitX = IGBTSim.Resources.GraphResource.Unit_X_Io_Apeak;
                }
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_Io, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.Io.Value).ToList<double>());
            }
            //スイッチング周波数[Hz]のスイープとなっている場合
            else if (ubean.Input.Fsw.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_Fsw;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_Fsw, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.Fsw.Value).ToList<double>());
            }
            //力率のスイープとなっている場合
            else if (ubean.Input.Pf.IsSweep)
            {
                //単位を設定します。
                unitX = String.Empty;
                //Ｘ軸のタイトル部分を生成します。
                titleX = IGBTSim.Resources.GraphResource.Title_X_Pf;
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.Pf.Value).ToList<double>());
            }
            //変調率のスイープとなっている場合
            else if (ubean.Input.M.IsSweep)
            {
                //単位を設定します。
                unitX = String.Empty;
                //Ｘ軸のタイトル部分を生成します。
                titleX = IGBTSim.Resources.GraphResource.Title_X_M;
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.M.Value).ToList<double>());
            }
            //Dutyのスイープとなっている場合
            else if (ubean.Input.Duty.IsSweep)
            {
                //単位を設定します。
                unitX = String.Empty;
                //Ｘ軸のタイトル部分を生成します。
                titleX = IGBTSim.Resources.GraphResource.Title_X_Duty;
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.Duty.Value).ToList<double>());
            }
            //Vdcのスイープとなっている場合
            else if (ubean.Input.Vdc.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_Vdc;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_Vdc, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.Vdc.Value).ToList<double>());
            }
            //Rg_Onのスイープとなっている場合
            else if (ubean.Rg.Rg_On.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_RgOn;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_RgOn, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Rg.Rg_On.Value).ToList<double>());
            }
            //Rg_Offのスイープとなっている場合
            else if (ubean.Rg.Rg_Off.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_RgOff;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_RgOff, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Rg.Rg_Off.Value).ToList<double>());
            }
            //Rg_On_Rのスイープとなっている場合
            else if (ubean.Rg.Rg_On_R.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_RgOnR;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_RgOnR, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Rg.Rg_On_R.Value).ToList<double>());
            }
            //Rg_Off_Rのスイープとなっている場合
            else if (ubean.Rg.Rg_Off_R.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_RgOffR;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_RgOffR, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Rg.Rg_Off_R.Value).ToList<double>());
            }
            //負インバースゲート電圧のスイープとなっている場合
            else if (ubean.Input.VgeMinus.IsSweep)
            {
                //単位を設定します。
                unitX = IGBTSim.Resources.GraphResource.Unit_X_VgeMinus;
                //Ｘ軸のタイトル部分を生成します。
                titleX = String.Format("{0}[{1}]", IGBTSim.Resources.GraphResource.Title_X_VgeMinus, unitX);
                //グラフ表示物に渡すＸ軸の値を設定します。
                dataXs.AddRange(scbean.Results.Select(srslt => srslt.Condition.Input.VgeMinus.Value).ToList<double>());
            }
            //Ｘ軸のタイトルをグラフ表示物の情報に設定します。
            graph.Title_X = titleX;
            //Ｙ軸のタイトルをグラフ表示物の情報に設定します。
            graph.Title_Y = String.Format("{0}[{1}]", titleY, unitY);
            //Ｘ軸の単位をグラフ表示物の情報に設定します。
            graph.Unit_X = unitX;
            //Ｙ軸の単位をグラフ表示物の情報に設定します。
            graph.Unit_Y = unitY;
        
        }
        #endregion

        /// <summary>
        /// 1動作点のグラフ（出力1周期の波形、Ｘ軸は時間）を生成します。モードにない素子の線は描きません。
        /// </summary>
        /// <param name="wave">波形です。</param>
        /// <param name="titleY">グラフのY軸のタイトル（単位を含む）です。</param>
        /// <param name="isLoss">損失の波形か（AT-NPC では D2 の欄が T2 の逆回復損失）です。</param>
        private GraphBean waveGraph(WaveformBean wave, String titleY, bool isLoss)
        {
            // The X title is taken from the time unit resource on its own, and titleY is used as
            // given. Unlike InitGraphBean, no "[unit]" is appended and Unit_X and Unit_Y stay
            // unset, so the caller's titleY must already carry its unit.
            GraphBean graph = new GraphBean { Title_X = IGBTSim.Resources.GraphResource.Unit_X_Time, Title_Y = titleY };
            // Local helper shared by every element call below. It closes over wave and graph, so
            // each line reads from the same waveform and lands in the same GraphBean.
            Action<String, double[], bool> add = (name, data, has) =>
            {
                // A line is added only when the element exists in the current mode and its
                // waveform array is non-null. Otherwise the call adds nothing and leaves no empty
                // placeholder line.
                if (has && data != null)
                {
                    LineBean line = new LineBean { PlotName = name };
                    // Every line shares wave.Time as its X data. Each element array is therefore
                    // paired point by point with the time samples, with index i of the data
                    // plotted at time i.
                    line.Data_X.AddRange(wave.Time);
                    line.Data_Y.AddRange(data);
                    // Lines are appended in call order, so graph.LineBeans holds them as T1, D1,
                    // T2, D2, T5, D5, skipping any element that was filtered out.
                    graph.LineBeans.Add(line);
                }
            };
            // T1 is requested with has set to true, so it is drawn whenever wave.Igbt1 is
            // non-null, whatever the mode.
            add("T1", wave.Igbt1, true);
            add("D1", wave.Fwd1, HasD1);
            add("T2", wave.Igbt2, HasT2);
            // For loss waves in AT-NPC mode, the D2 slot holds T2's reverse recovery loss. It is
            // labelled LblLossD2 and is drawn even when HasD2 is false. For example, isLoss =
            // true, IsAtNpc = true and HasD2 = false still add the line. In every other case the
            // slot is labelled "D2" and follows HasD2 alone.
            add(isLoss && IsAtNpc ? LblLossD2 : "D2", wave.Fwd2, HasD2 || (isLoss && IsAtNpc));
            add("T5", wave.Igbt5, HasT5);
            add("D5", wave.Fwd5, HasD5);
            // The result may hold fewer than six lines, down to none if every array is null.
            return graph;
        }

        /// <summary>
        /// Converts a stored integer into a nullable mode for the two name lookups below.
        /// </summary>
        private ModeEnum? getMode(int mode)
        {
            ModeEnum? modeEnum = null;
            try
            {
                // In the default unchecked context, this cast does not verify that the integer
                // matches a named ModeEnum member. An unlisted number still yields a value, which
                // then matches no case in getCircuitName or getPWMModeName, and both return null
                // for it.
                modeEnum = (ModeEnum)mode;
            }
            catch
            {
                //処理なし
            }
            // This is null only if the cast threw. Callers otherwise receive a value even for
            // numbers outside the enum's named members.
            return modeEnum;
        }

        /// <summary>
        /// Groups modes by circuit topology. The two-level inverter modes share one name, and each
        /// three-level family (AT_NPC, I_NPC, NPC_CLASS_T, NPC_CLASS_A) shares its own across its
        /// 3PhA, 3PhB, 2PhA and 2PhB variants. Buck and boost share the chopper name.
        /// </summary>
        private String getCircuitName(ModeEnum? mode)
        {
            // This stays null for a null mode or any mode without a case below, and null is what
            // the caller receives.
            String str = null;
            if (mode.HasValue)
            {
                switch (mode.Value)
                {
                    case ModeEnum.A_DC_AC:
                    case ModeEnum.A_2PhA_DC_AC:
                    case ModeEnum.A_2PhB_DC_AC:
                    case ModeEnum.A_3PhA_DC_AC:
                    case ModeEnum.A_3PhB_DC_AC:
                    // DC lock is grouped with the inverters here, although InitGraphBean groups it
                    // with the choppers when it picks the peak-current unit for an Io sweep.
                    case ModeEnum.A_DC_AC_Lock:
                        str = IGBTSim.Resources.CommonResource.CircuitItem_Three_Ph_Inverter;
                        break;
                    case ModeEnum.A_3PhA_DC_AC_AT_NPC:
                    case ModeEnum.A_3PhB_DC_AC_AT_NPC:
                    case ModeEnum.A_2PhA_DC_AC_AT_NPC:
                    case ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        str = IGBTSim.Resources.CommonResource.CircuitItem_Three_Ph_AT_NPC_Three_Level;
                        break;
                    case ModeEnum.A_3PhA_DC_AC_I_NPC:
                    case ModeEnum.A_3PhB_DC_AC_I_NPC:
                    case ModeEnum.A_2PhA_DC_AC_I_NPC:
                    case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        str = IGBTSim.Resources.CommonResource.CircuitItem_Three_Ph_I_NPC_Three_Level;
                        break;
                    // Buck and boost share this one circuit name, but getPWMModeName gives them
                    // separate items.
                    case ModeEnum.A_Chop_Buck_DCDC:
                    case ModeEnum.A_Chop_Boost_DCDC:
                        str = IGBTSim.Resources.CommonResource.CircuitItem_DC_Chopper;
                        break;
                    case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                    case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                    case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                    case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        str = IGBTSim.Resources.CommonResource.CircuitItem_Three_Ph_T_NPC_Three_Level;
                        break;
                    case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                    case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                    case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                    case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                        str = IGBTSim.Resources.CommonResource.CircuitItem_Three_Ph_A_NPC_Three_Level;
                        break;
                }
            }
            return str;
        }

        /// <summary>
        /// Maps each mode to its modulation type. In the four three-level families, the suffix
        /// selects it the same way each time: 3PhA gives sinusoidal, 3PhB space vector, 2PhA third
        /// harmonic injection, and 2PhB the Two_Ph_A item. For example, NPC_CLASS_A_2PhB_DC_AC
        /// gives PWMModTypeItem_Two_Ph_A.
        /// </summary>
        private String getPWMModeName(ModeEnum? mode)
        {
            // This stays null for a null mode or a number that matches no case.
            String str = null;
            if (mode.HasValue)
            {
                switch (mode.Value)
                {
                    // The two-level modes do not follow the three-level suffix pattern. A_DC_AC is
                    // sinusoidal, A_2PhA_DC_AC is space vector, A_2PhB_DC_AC is third harmonic
                    // injection and A_3PhA_DC_AC is Two_Ph_A.
                    case ModeEnum.A_DC_AC:
                    case ModeEnum.A_3PhA_DC_AC_AT_NPC:
                    case ModeEnum.A_3PhA_DC_AC_I_NPC:
                    case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                    case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Sinusoidal;
                        break;
                    case ModeEnum.A_2PhA_DC_AC:
                    case ModeEnum.A_3PhB_DC_AC_AT_NPC:
                    case ModeEnum.A_3PhB_DC_AC_I_NPC:
                    case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                    case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Space_Vector;
                        break;
                    case ModeEnum.A_2PhB_DC_AC:
                    case ModeEnum.A_2PhA_DC_AC_AT_NPC:
                    case ModeEnum.A_2PhA_DC_AC_I_NPC:
                    case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                    case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Third_Harmonic_Injection;
                        break;
                    // A_3PhA_DC_AC shares the Two_Ph_A item with the three-level 2PhB modes, so
                    // the name suffix alone cannot be used to predict the item.
                    case ModeEnum.A_3PhA_DC_AC:
                    case ModeEnum.A_2PhB_DC_AC_AT_NPC:
                    case ModeEnum.A_2PhB_DC_AC_I_NPC:
                    case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                    case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Two_Ph_A;
                        break;
                    // A_3PhB_DC_AC is the only mode mapped to the Two_Ph_B_Siri item.
                    case ModeEnum.A_3PhB_DC_AC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Two_Ph_B_Siri;
                        break;
                    // DC lock and the two chopper modes each have an item of their own, since
                    // their operation is not one of the inverter modulation schemes above.
                    case ModeEnum.A_DC_AC_Lock:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_DC_Lock;
                        break;
                    case ModeEnum.A_Chop_Buck_DCDC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Buck_Chopper;
                        break;
                    case ModeEnum.A_Chop_Boost_DCDC:
                        str = IGBTSim.Resources.CommonResource.PWMModTypeItem_Boost_Chopper;
                        break;
                }
            }
            // The caller gets null whenever getMode produced null or a value with no case here.
            return str;
        }
    }
}
