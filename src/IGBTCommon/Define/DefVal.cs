using System.Globalization;
using System.IO;
using System.Text;
using Brilanix.Cryptography;

namespace IGBTCommon.Define
{
    /// <summary>
    /// 定数定義
    /// </summary>
    public static class DefVal
    {
        #region カルチャ
        /// <summary>日本語</summary>
        public static readonly CultureInfo CULTURE_JP = new CultureInfo("ja-JP");
        /// <summary>英語</summary>
        public static readonly CultureInfo CULTURE_EN = new CultureInfo("en-US");
        /// <summary>中国語</summary>
        public static readonly CultureInfo CULTURE_CN = new CultureInfo("zh-CN");
        #endregion

        #region パス
        /// <summary>起動時の作業フォルダ</summary>
        public static readonly DirectoryInfo CURRENTDIR = new DirectoryInfo(Directory.GetCurrentDirectory());
        /// <summary>パッケージ画像フォルダ</summary>
        public const string IMAGEDIR_PKG = "Image/Pkg";
        /// <summary>モジュールデータ（暗号化）ファイル</summary>
        public const string FILE_MODULE = "Data/ModuleData.dat";
        /// <summary>分割計算CSVの出力フォルダ</summary>
        public const string DIR_CSVDATA = "CsvData";
        /// <summary>サイクルモードCSV項目名ファイル</summary>
        public const string FILE_CYCLEMODE_CSVITEM = "CsvData/CycleModeCSVItem.xml";
        #endregion

        #region モジュールデータ
        /// <summary>モジュールデータのエンコーディング（UTF-8）</summary>
        public const int ENCID_MODULE = 65001;
        /// <summary>モジュールデータの区切り文字</summary>
        public const string DELIM_MODULE = "\t";
        /// <summary>Tj=25℃のデータキー</summary>
        public const string KEY_Tj_25 = "25";
        /// <summary>Tj=125℃のデータキー</summary>
        public const string KEY_Tj_125 = "125";
        /// <summary>Tj=150℃のデータキー</summary>
        public const string KEY_Tj_150 = "150";
        /// <summary>Tj=175℃のデータキー</summary>
        public const string KEY_Tj_175 = "175";
        #endregion

        /// <summary>CSV項目内の改行の置換文字</summary>
        public const string CR_REPLACE_ITEM = " ";

        /// <summary>
        /// 暗号ファイルのパスコード（パスフレーズのUnicodeバイト列をモジュール名 IGBTSim.exe で暗号化したもの）
        /// </summary>
        public static readonly byte[] PASS_CODE = new Encryption().GetRijndaelEncyptionData(Encoding.Unicode.GetBytes("IGBTSim-Brilanix-Log"), "IGBTSim.exe");

        #region Webサイト（メーカーのアドレスは不明のため、いずれも仮の値）
        /// <summary>型式検索 {0}:型式 {1}:地域 {2}:言語（仮の値）</summary>
        public const string FORMAT_SEARCHMODULE = "https://www.example.com/{1}/{2}/search?type={0}";
        /// <summary>Webサイト 日本語（仮の値）</summary>
        public const string PATH_WEBSITE_JP = "https://www.example.com/japan/ja/";
        /// <summary>Webサイト 英語（仮の値）</summary>
        public const string PATH_WEBSITE_EN = "https://www.example.com/global/en/";
        /// <summary>Webサイト 中国語（仮の値）</summary>
        public const string PATH_WEBSITE_CN = "https://www.example.com/china/zh-CN/";
        /// <summary>技術情報 日本語（仮の値）</summary>
        public const string PATH_TECHINFO_JP = "https://www.example.com/japan/ja/techinfo/";
        /// <summary>技術情報 英語（仮の値）</summary>
        public const string PATH_TECHINFO_EN = "https://www.example.com/global/en/techinfo/";
        /// <summary>技術情報 中国語（仮の値）</summary>
        public const string PATH_TECHINFO_CN = "https://www.example.com/china/zh-CN/techinfo/";
        #endregion

        /// <summary>
        /// 計算モード（回路と変調方式）。各ファイルで使われる別名は同じ値を持つ。
        /// </summary>
        public enum ModeEnum
        {
            /// <summary>3相インバータ 正弦波</summary>
            A_DC_AC = 1,
            /// <summary>3相インバータ 空間ベクトル</summary>
            A_2PhA_DC_AC = 2,
            /// <summary>3相インバータ 3次高調波重畳</summary>
            A_2PhB_DC_AC = 3,
            /// <summary>3相インバータ 2相変調A</summary>
            A_3PhA_DC_AC = 4,
            /// <summary>降圧チョッパ</summary>
            A_Chop_Buck_DCDC = 5,
            /// <summary>AT-NPC 正弦波</summary>
            A_3PhA_DC_AC_AT_NPC = 6,
            /// <summary>AT-NPC 空間ベクトル</summary>
            A_3PhB_DC_AC_AT_NPC = 7,
            /// <summary>AT-NPC 3次高調波重畳</summary>
            A_2PhA_DC_AC_AT_NPC = 8,
            /// <summary>AT-NPC 2相変調A</summary>
            A_2PhB_DC_AC_AT_NPC = 9,
            /// <summary>I-NPC 正弦波</summary>
            A_3PhA_DC_AC_I_NPC = 10,
            /// <summary>I-NPC 空間ベクトル</summary>
            A_3PhB_DC_AC_I_NPC = 11,
            /// <summary>I-NPC 3次高調波重畳</summary>
            A_2PhA_DC_AC_I_NPC = 12,
            /// <summary>I-NPC 2相変調A</summary>
            A_2PhB_DC_AC_I_NPC = 13,
            /// <summary>昇圧チョッパ</summary>
            A_Chop_Boost_DCDC = 14,
            /// <summary>3相インバータ 2相変調B</summary>
            A_3PhB_DC_AC = 15,
            /// <summary>3相インバータ 直流ロック</summary>
            A_DC_AC_Lock = 16,
            /// <summary>T-NPC 正弦波</summary>
            NPC_CLASS_T_3PhA_DC_AC = 17,
            /// <summary>T-NPC 空間ベクトル</summary>
            NPC_CLASS_T_3PhB_DC_AC = 18,
            /// <summary>T-NPC 3次高調波重畳</summary>
            NPC_CLASS_T_2PhA_DC_AC = 19,
            /// <summary>T-NPC 2相変調A</summary>
            NPC_CLASS_T_2PhB_DC_AC = 20,
            /// <summary>A-NPC 正弦波</summary>
            NPC_CLASS_A_3PhA_DC_AC = 23,
            /// <summary>A-NPC 空間ベクトル</summary>
            NPC_CLASS_A_3PhB_DC_AC = 24,
            /// <summary>A-NPC 3次高調波重畳</summary>
            NPC_CLASS_A_2PhA_DC_AC = 25,
            /// <summary>A-NPC 2相変調A</summary>
            NPC_CLASS_A_2PhB_DC_AC = 26,

            Mode1 = 1, Mode2 = 2, Mode3 = 3, Mode4 = 4, Mode5 = 5, Mode6 = 6, Mode7 = 7, Mode8 = 8, Mode9 = 9, Mode10 = 10,
            Mode11 = 11, Mode12 = 12, Mode13 = 13, Mode14 = 14, Mode15 = 15, Mode16 = 16, Mode17 = 17, Mode18 = 18, Mode19 = 19, Mode20 = 20,
            Mode23 = 23, Mode24 = 24, Mode25 = 25, Mode26 = 26,

            THREEPHASE_INVERTER = Mode1,
            Vr = Mode2,
            Veff = Mode3,
            Simple = Mode16, SINEPWM_VECTOR_CONVERTER = Mode16,
            F1 = Mode5, Mode5_2WM = Mode5, SINEPWM_CONVERTER = Mode5, SS2in1 = Mode5,
            F2 = Mode14, Mode14_1WM1D = Mode14, TRAPPWM_CONVERTER = Mode14, SS3in1 = Mode14,

            Mode6_DIACT = Mode6, Mode7_DTCact = Mode7, Mode8_TorrmAct = Mode8, Mode9_SWAct = Mode9,
            TRAPPWM_INVERTER = Mode6, SINEPWM_3LEVEL_INVERTER = Mode7, SINEPWM_3_5LEVEL_INVERTER = Mode8, SINEPWM_5LEVEL_INVERTER = Mode9,
            SW2in1 = Mode6, ON2in1 = Mode7, REC2in1 = Mode8, CON2in1 = Mode9,

            Mode10_DIACTDIO = Mode10, Mode11_DIACT2 = Mode11, Mode12_DIACTEX2 = Mode12, Mode13_DIACTEX1 = Mode13,
            SINEPWM_3LEVEL_CONVERTER = Mode10, SINEPWM_5LEVEL_CONVERTER = Mode11, SINEPWM_SCHOOLBUS_INVERTER = Mode12, SINEPWM_SCHOOLBUS_CONVERTER = Mode13,
            SW3in1 = Mode10, ON3in1 = Mode11, REC3in1 = Mode12, CON3in1 = Mode13,

            Mode17_3 = Mode17, Mode18_4 = Mode18, Mode19_5 = Mode19, Mode20_6 = Mode20,
            SINEPWM_3LEVEL_INVERTER_TYPE2 = Mode17, SINEPWM_3LEVEL_CONVERTER_TYPE2 = Mode18, SINEPWM_5LEVEL_INVERTER_TYPE2 = Mode19, SINEPWM_5LEVEL_CONVERTER_TYPE2 = Mode20,
            SW2in1_FourSeries = Mode17, ON2in1_FourSeries = Mode18, REC2in1_FourSeries = Mode19, CON2in1_FourSeries = Mode20,

            Mode23_BC = Mode23, Mode24_DAB = Mode24, Mode25_PC = Mode25, Mode26_CCoil = Mode26,
            SINEPWM_3LEVEL_INVERTER_TYPE3 = Mode23, SINEPWM_3LEVEL_CONVERTER_TYPE3 = Mode24, SINEPWM_5LEVEL_INVERTER_TYPE3 = Mode25, SINEPWM_5LEVEL_CONVERTER_TYPE3 = Mode26,
            SW4in1 = Mode23, ON4in1 = Mode24, REC4in1 = Mode25, CON4in1 = Mode26,
        }
    }
}
