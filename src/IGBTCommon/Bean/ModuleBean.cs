using System;
using System.Collections.Generic;
using IGBTCommon.Define;

namespace IGBTCommon.Bean
{
    /// <summary>
    /// モジュールデータ（モジュールカタログの1行）
    /// </summary>
    /// <remarks>
    /// 素子: T1/D1 = 主スイッチ(MainSW)とそのダイオード、T2 = 中間スイッチ(Rb。AT-NPC では逆阻止IGBT)、
    /// D2 = T2 側のダイオード、T5/D5 = クランプ側のスイッチ／ダイオード。回路にない素子の値は 0。
    /// 電流は 1 モジュール（1 アーム）あたり。
    /// </remarks>
    public class ModuleBean
    {
        /// <summary>型式</summary>
        public string TypeName { get; set; }
        /// <summary>シリーズ</summary>
        public string Series { get; set; }
        /// <summary>回路構成</summary>
        public string Circuit { get; set; }
        /// <summary>パッケージ（画像ファイル名）</summary>
        public string Pkg { get; set; }
        /// <summary>定格電圧 Vces [V]</summary>
        public int RatedVoltage { get; set; }
        /// <summary>定格電流 Ic [A]</summary>
        public int RatedCurrent { get; set; }
        /// <summary>最高動作接合温度 Tj(op) [℃]（温度グラフの固定線 "Tj(op)"）</summary>
        public int Tj_Op { get; set; }
        /// <summary>直流電圧の既定値 [V]</summary>
        public int DefaultVdc { get; set; }
        /// <summary>ゲート抵抗の既定値（T1, T2）。スイッチング損失データの測定条件</summary>
        public DefaultGateResistanceBean DefaultGateResistance { get; set; } = new DefaultGateResistanceBean();
        /// <summary>ゲート抵抗の既定値（T5）</summary>
        public DefaultGateResistanceT5Bean DefaultGateResistanceT5 { get; set; } = new DefaultGateResistanceT5Bean();
        /// <summary>T1 ターンオンのゲート抵抗範囲</summary>
        public RgRangeBean MainSW_Eon { get; set; } = new RgRangeBean();
        /// <summary>T1 ターンオフのゲート抵抗範囲</summary>
        public RgRangeBean MainSW_Eoff { get; set; } = new RgRangeBean();
        /// <summary>D1 逆回復のゲート抵抗範囲（逆回復させるスイッチのターンオン抵抗）</summary>
        public RgRangeBean MainSW_Err { get; set; } = new RgRangeBean();
        /// <summary>T2 ターンオンのゲート抵抗範囲</summary>
        public RgRangeBean RbSW_Eon { get; set; } = new RgRangeBean();
        /// <summary>T2 ターンオフのゲート抵抗範囲</summary>
        public RgRangeBean RbSW_Eoff { get; set; } = new RgRangeBean();
        /// <summary>T2 側の逆回復のゲート抵抗範囲</summary>
        public RgRangeBean RbSW_Err { get; set; } = new RgRangeBean();
        /// <summary>T5 ターンオンのゲート抵抗範囲</summary>
        public RgRangeBean T5_Eon { get; set; } = new RgRangeBean();
        /// <summary>T5 ターンオフのゲート抵抗範囲</summary>
        public RgRangeBean T5_Eoff { get; set; } = new RgRangeBean();
        /// <summary>V-I特性の最大電流 [A]</summary>
        public double IV_Ic_Max { get; set; }
        /// <summary>スイッチング特性の最大電流 [A]</summary>
        public double SW_Ic_Max { get; set; }
        /// <summary>定常熱抵抗 Rth(j-c) [K/W]</summary>
        public RthjcInfBean Rthjc_Inf { get; set; } = new RthjcInfBean();
        /// <summary>接触熱抵抗 Rth(c-f) [K/W]（放熱条件の既定値）</summary>
        public RthcfBean Rthcf { get; set; } = new RthcfBean();
        /// <summary>過渡熱抵抗 T1</summary>
        public RthjcBean Rthjc_Igbt { get; set; } = new RthjcBean();
        /// <summary>過渡熱抵抗 D1</summary>
        public RthjcBean Rthjc_Fwd { get; set; } = new RthjcBean();
        /// <summary>過渡熱抵抗 T2</summary>
        public RthjcBean Rthjc_Rb { get; set; } = new RthjcBean();
        /// <summary>過渡熱抵抗 D2</summary>
        public RthjcBean Rthjc_D2 { get; set; } = new RthjcBean();
        /// <summary>過渡熱抵抗 D5</summary>
        public RthjcBean Rthjc_D5 { get; set; } = new RthjcBean();
        /// <summary>過渡熱抵抗 T5</summary>
        public RthjcBean Rthjc_T5 { get; set; } = new RthjcBean();
        /// <summary>
        /// 接合温度ごとの特性（キー: DefVal.KEY_Tj_25/125/150/175）。
        /// 表の間は Tj で線形補間し、範囲外は最も近い表を使う。
        /// </summary>
        public Dictionary<string, DataPerTjBean> DataPerTjList { get; set; }
        /// <summary>予備</summary>
        public string Reseved { get; set; }
        /// <summary>データ作成日</summary>
        public DateTime Date { get; set; }
        /// <summary>モジュール種別（結果表示でダイオードのケース温度を出すかを決める）</summary>
        public int Type { get; set; }
        /// <summary>ターンオン損失の測定電圧 [V]</summary>
        public double VceEon { get; set; }
        /// <summary>ターンオフ損失の測定電圧 [V]</summary>
        public double VceEoff { get; set; }
        /// <summary>逆回復損失の測定電圧 [V]</summary>
        public double VceErr { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ModuleBean()
        {
            DataPerTjList = new Dictionary<string, DataPerTjBean>
            {
                { DefVal.KEY_Tj_25, new DataPerTjBean() },
                { DefVal.KEY_Tj_125, new DataPerTjBean() },
                { DefVal.KEY_Tj_150, new DataPerTjBean() },
                { DefVal.KEY_Tj_175, new DataPerTjBean() },
            };
        }
    }

    /// <summary>
    /// 接合温度ごとの特性
    /// </summary>
    /// <remarks>
    /// Iv_*[0..6]: オン電圧 V(I) = Σ a_k·I^k [V]（I [A]）。
    /// *_E_VS_Ic[0..2]: 1回あたりのスイッチング損失 E(I) = Σ b_k·I^k [mJ]。Vce = VceEon/VceEoff/VceErr、
    /// 既定のゲート抵抗で測定。スイッチング電圧 Vsw（2レベル・チョッパは Vdc、3レベルは Vdc/2）に対し Vsw/VceE* 倍する。
    /// *_E_VS_Rg[0..2]: C(Rg) = Σ c_k·Rg^k。損失に C(Rg)/C(既定のRg) を掛ける。逆回復は逆回復させるスイッチのターンオン抵抗による。
    /// *_E_VS_Vge[0..2]（125℃の表のみ）: K(Vge) = Σ d_k·Vge^k（Vge は負バイアス、K(-15V) = 1）を掛ける。
    /// </remarks>
    public class DataPerTjBean
    {
        /// <summary>T1 のオン電圧（2レベル・チョッパでは T2 も）</summary>
        public double[] Iv_I { get; set; } = new double[7];
        /// <summary>D1 の順電圧</summary>
        public double[] Iv_D { get; set; } = new double[7];
        /// <summary>3レベル回路の T2 のオン電圧</summary>
        public double[] Iv_R { get; set; } = new double[7];
        /// <summary>D2 の順電圧</summary>
        public double[] Iv_D2 { get; set; } = new double[7];
        /// <summary>D5 の順電圧</summary>
        public double[] Iv_D5 { get; set; } = new double[7];
        /// <summary>T5 のオン電圧</summary>
        public double[] Iv_I5 { get; set; } = new double[7];
        /// <summary>T1 のターンオン／ターンオフ、D1 の逆回復の E-Ic</summary>
        public E_VS_IcBean MainSW_E_VS_Ic { get; set; } = new E_VS_IcBean();
        /// <summary>T2 のターンオン／ターンオフ、T2 側（D2、AT-NPC では T2 自身）の逆回復の E-Ic</summary>
        public E_VS_Ic_RBean RbSW_E_VS_Ic { get; set; } = new E_VS_Ic_RBean();
        /// <summary>T5 の E-Ic</summary>
        public E_VS_IcBean T5_E_VS_Ic { get; set; } = new E_VS_IcBean();
        /// <summary>D5 の逆回復の E-Ic</summary>
        public E_VS_Ic_D5Bean D5_E_VS_Ic { get; set; } = new E_VS_Ic_D5Bean();
        /// <summary>T1/D1 の E-Rg 係数</summary>
        public E_VS_RgBean MainSW_E_VS_Rg { get; set; } = new E_VS_RgBean();
        /// <summary>T2 側の E-Rg 係数</summary>
        public E_VS_Rg_RBean RbSW_E_VS_Rg { get; set; } = new E_VS_Rg_RBean();
        /// <summary>T5 の E-Rg 係数</summary>
        public E_VS_RgBean T5_E_VS_Rg { get; set; } = new E_VS_RgBean();
        /// <summary>D5 の E-Rg 係数</summary>
        public E_VS_Rg_D5Bean D5_E_VS_Rg { get; set; } = new E_VS_Rg_D5Bean();
        /// <summary>T1/D1 の E-Vge 係数</summary>
        public E_VS_VgeBean MainSW_E_VS_Vge { get; set; } = new E_VS_VgeBean();
        /// <summary>T2 側の E-Vge 係数</summary>
        public E_VS_Vge_RBean RbSW_E_VS_Vge { get; set; } = new E_VS_Vge_RBean();
        /// <summary>T5 の E-Vge 係数</summary>
        public E_VS_VgeBean T5_E_VS_Vge { get; set; } = new E_VS_VgeBean();
    }

    /// <summary>E-Ic 特性 [mJ]（T1/D1、T5）</summary>
    public class E_VS_IcBean
    {
        /// <summary>ターンオン損失</summary>
        public double[] Eon_I { get; set; } = new double[3];
        /// <summary>ターンオフ損失</summary>
        public double[] Eoff_I { get; set; } = new double[3];
        /// <summary>逆回復損失</summary>
        public double[] Err_I { get; set; } = new double[3];
    }

    /// <summary>E-Ic 特性 [mJ]（T2 側）</summary>
    public class E_VS_Ic_RBean
    {
        /// <summary>ターンオン損失</summary>
        public double[] Eon_R { get; set; } = new double[3];
        /// <summary>ターンオフ損失</summary>
        public double[] Eoff_R { get; set; } = new double[3];
        /// <summary>逆回復損失</summary>
        public double[] Err_R { get; set; } = new double[3];
    }

    /// <summary>E-Ic 特性 [mJ]（D5）</summary>
    public class E_VS_Ic_D5Bean
    {
        /// <summary>逆回復損失</summary>
        public double[] Err_D5 { get; set; } = new double[3];
    }

    /// <summary>E-Rg 係数（T1/D1、T5）</summary>
    public class E_VS_RgBean
    {
        /// <summary>ターンオン</summary>
        public double[] Crgon { get; set; } = new double[3];
        /// <summary>ターンオフ</summary>
        public double[] Crgoff { get; set; } = new double[3];
        /// <summary>逆回復</summary>
        public double[] Crgrr { get; set; } = new double[3];
    }

    /// <summary>E-Rg 係数（T2 側）</summary>
    public class E_VS_Rg_RBean
    {
        /// <summary>ターンオン</summary>
        public double[] Crgon_R { get; set; } = new double[3];
        /// <summary>ターンオフ</summary>
        public double[] Crgoff_R { get; set; } = new double[3];
        /// <summary>逆回復</summary>
        public double[] Crgrr_R { get; set; } = new double[3];
    }

    /// <summary>E-Rg 係数（D5）</summary>
    public class E_VS_Rg_D5Bean
    {
        /// <summary>逆回復</summary>
        public double[] Crgrr_D5 { get; set; } = new double[3];
    }

    /// <summary>E-Vge 係数（T1/D1、T5）</summary>
    public class E_VS_VgeBean
    {
        /// <summary>ターンオン</summary>
        public double[] Cvgon { get; set; } = new double[3];
        /// <summary>ターンオフ</summary>
        public double[] Cvgoff { get; set; } = new double[3];
        /// <summary>逆回復</summary>
        public double[] Cvgrr { get; set; } = new double[3];
    }

    /// <summary>E-Vge 係数（T2 側）</summary>
    public class E_VS_Vge_RBean
    {
        /// <summary>ターンオン</summary>
        public double[] Cvgon_R { get; set; } = new double[3];
        /// <summary>ターンオフ</summary>
        public double[] Cvgoff_R { get; set; } = new double[3];
        /// <summary>逆回復</summary>
        public double[] Cvgrr_R { get; set; } = new double[3];
    }

    /// <summary>ゲート抵抗範囲 [Ω]</summary>
    public class RgRangeBean
    {
        /// <summary>最小値</summary>
        public double Rg_Min { get; set; }
        /// <summary>最大値</summary>
        public double Rg_Max { get; set; }
    }

    /// <summary>ゲート抵抗の既定値 [Ω]（入力欄にそのまま表示する文字列）</summary>
    public class DefaultGateResistanceBean
    {
        /// <summary>T1 ターンオン</summary>
        public string _MainRg_On { get; set; }
        /// <summary>T1 ターンオフ</summary>
        public string _MainRg_Off { get; set; }
        /// <summary>T2 ターンオン</summary>
        public string _RbRg_On { get; set; }
        /// <summary>T2 ターンオフ</summary>
        public string _RbRg_Off { get; set; }
    }

    /// <summary>T5 のゲート抵抗の既定値 [Ω]</summary>
    public class DefaultGateResistanceT5Bean
    {
        /// <summary>T5 ターンオン</summary>
        public string _T5Rg_On { get; set; }
        /// <summary>T5 ターンオフ</summary>
        public string _T5Rg_Off { get; set; }
    }

    /// <summary>過渡熱抵抗（4段フォスターモデル）</summary>
    public class RthjcBean
    {
        /// <summary>時定数 τ_k [s]</summary>
        public double[] Tth { get; set; } = new double[4];
        /// <summary>熱抵抗 R_k [K/W]（合計は定常熱抵抗）</summary>
        public double[] Rth { get; set; } = new double[4];
    }

    /// <summary>定常熱抵抗 Rth(j-c) [K/W]</summary>
    public class RthjcInfBean
    {
        /// <summary>T1</summary>
        public double Igbt { get; set; }
        /// <summary>D1</summary>
        public double Fwd { get; set; }
        /// <summary>T2</summary>
        public double Rb { get; set; }
        /// <summary>D2</summary>
        public double D2 { get; set; }
        /// <summary>D5</summary>
        public double D5 { get; set; }
        /// <summary>T5</summary>
        public double T5 { get; set; }
    }

    /// <summary>接触熱抵抗 Rth(c-f) [K/W]</summary>
    public class RthcfBean
    {
        /// <summary>T1</summary>
        public double T1 { get; set; }
        /// <summary>D1</summary>
        public double D1 { get; set; }
        /// <summary>T2</summary>
        public double T2 { get; set; }
        /// <summary>D2</summary>
        public double D2 { get; set; }
        /// <summary>T5</summary>
        public double T5 { get; set; }
        /// <summary>D5</summary>
        public double D5 { get; set; }
    }
}
