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
        /// 計算モード（回路と変調方式）。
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
        }
    }
}
