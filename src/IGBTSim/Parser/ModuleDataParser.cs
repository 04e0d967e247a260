/*
 * Reads module parameter records from delimited text and returns one ModuleBean per record, in the
 * order the records appear. parse takes its bytes from Data/UserData.txt when that file exists,
 * and otherwise from the decrypted contents of the given file. It feeds them through a
 * TextFieldParser and passes every field, with its column number, to setValue. setValue casts the
 * column number to ModuleDataEnum, so the order of the enum members is the column layout of the
 * file. It then writes the field into the matching bean member, converting numbers and dates
 * through getValue, which keeps the bean's current value when a field is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;

using System.IO;
using Brilanix.Cryptography;
using Microsoft.VisualBasic.FileIO;        // TextFieldParserクラスを使用する

using IGBTCommon.Bean;
using IGBTCommon.Define;

namespace IGBTSim.Parser
{
    /// <summary>
    /// モジュールデータ読み込みクラス
    /// </summary>
    class ModuleDataParser
    {
        #region 定義
        /// <summary>
        /// データ項目
        /// </summary>
        private enum ModuleDataEnum
        {
            /// <summary>
            /// Members get implicit ordinals 0 through 532 in the order they are declared, and
            /// setValue casts each column number straight to this enum, so a member's position is
            /// the column it reads; TypeName is column 0. Inserting, removing or reordering a
            /// member moves every later column onto a different bean member. A field past ordinal
            /// 532 matches no case and is ignored.
            /// </summary>
            TypeName,
            Series,
            Circuit,
            Pkg,
            /// <summary>
            /// Ordinals 4 to 7 go through getValue&lt;int&gt;, so these fields must hold whole
            /// numbers in invariant format; text such as 1.5 or a word makes Convert.ToInt32 throw
            /// and ends the whole parse.
            /// </summary>
            RatedVoltage,
            RatedCurrent,
            Tj_Op,
            DefaultVdc,
            /// <summary>
            /// Ordinals 8 to 11 are stored as the raw field text without any conversion. An empty
            /// field here therefore overwrites the bean's value with an empty string instead of
            /// keeping a default.
            /// </summary>
            DefaultGateResistance__MainRg_On,
            DefaultGateResistance__MainRg_Off,
            DefaultGateResistance__RbRg_On,
            DefaultGateResistance__RbRg_Off,
            /// <summary>
            /// Ordinals 12 to 23 form six Min/Max pairs. Each is parsed as a double into Rg_Min or
            /// Rg_Max of the bean member named before the double underscore; for example, ordinal
            /// 13 is MainSW_Eon.Rg_Max.
            /// </summary>
            MainSW_Eon__Rg_Min,
            MainSW_Eon__Rg_Max,
            MainSW_Eoff__Rg_Min,
            MainSW_Eoff__Rg_Max,
            MainSW_Err__Rg_Min,
            MainSW_Err__Rg_Max,
            RbSW_Eon__Rg_Min,
            RbSW_Eon__Rg_Max,
            RbSW_Eoff__Rg_Min,
            RbSW_Eoff__Rg_Max,
            RbSW_Err__Rg_Min,
            RbSW_Err__Rg_Max,
            IV_Ic_Max,
            SW_Ic_Max,
            /// <summary>
            /// Ordinals 26 to 28 fill Rthjc_Inf. Ordinals 29 and 30 (Rthcf__Inv and Rthcf__Rb) are
            /// written to Rthcf.T1 and Rthcf.T2, not to members that share their names.
            /// </summary>
            Rthjc_Inf__Igbt,
            Rthjc_Inf__Fwd,
            Rthjc_Inf__Rb,
            Rthcf__Inv,
            Rthcf__Rb,
            /// <summary>
            /// Each thermal group here is a run of four Tth values followed by four Rth values.
            /// Rthjc_Igbt__Tth_0 is ordinal 31 and Rthjc_Igbt__Rth_0 is ordinal 35, and setValue
            /// subtracts these run starts to get array indices 0 to 3.
            /// </summary>
            Rthjc_Igbt__Tth_0,
            Rthjc_Igbt__Tth_1,
            Rthjc_Igbt__Tth_2,
            Rthjc_Igbt__Tth_3,
            Rthjc_Igbt__Rth_0,
            Rthjc_Igbt__Rth_1,
            Rthjc_Igbt__Rth_2,
            Rthjc_Igbt__Rth_3,
            Rthjc_Fwd__Tth_0,
            Rthjc_Fwd__Tth_1,
            Rthjc_Fwd__Tth_2,
            Rthjc_Fwd__Tth_3,
            Rthjc_Fwd__Rth_0,
            Rthjc_Fwd__Rth_1,
            Rthjc_Fwd__Rth_2,
            Rthjc_Fwd__Rth_3,
            Rthjc_Rb__Tth_0,
            Rthjc_Rb__Tth_1,
            Rthjc_Rb__Tth_2,
            Rthjc_Rb__Tth_3,
            Rthjc_Rb__Rth_0,
            Rthjc_Rb__Rth_1,
            Rthjc_Rb__Rth_2,
            Rthjc_Rb__Rth_3,
            /// <summary>
            /// The block for the 25 key starts at ordinal 55. It holds three seven-value Iv runs
            /// (at 55, 62 and 69) and then twelve three-value energy runs, 57 columns in all,
            /// ending at 111.
            /// </summary>
            DataPerTj__Iv_I_25_0,
            DataPerTj__Iv_I_25_1,
            DataPerTj__Iv_I_25_2,
            DataPerTj__Iv_I_25_3,
            DataPerTj__Iv_I_25_4,
            DataPerTj__Iv_I_25_5,
            DataPerTj__Iv_I_25_6,
            DataPerTj__Iv_D_25_0,
            DataPerTj__Iv_D_25_1,
            DataPerTj__Iv_D_25_2,
            DataPerTj__Iv_D_25_3,
            DataPerTj__Iv_D_25_4,
            DataPerTj__Iv_D_25_5,
            DataPerTj__Iv_D_25_6,
            DataPerTj__Iv_R_25_0,
            DataPerTj__Iv_R_25_1,
            DataPerTj__Iv_R_25_2,
            DataPerTj__Iv_R_25_3,
            DataPerTj__Iv_R_25_4,
            DataPerTj__Iv_R_25_5,
            DataPerTj__Iv_R_25_6,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_25_0,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_25_1,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_25_2,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_0,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_1,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_2,
            DataPerTj__MainSW_E_VS_Ic__Err_I_25_0,
            DataPerTj__MainSW_E_VS_Ic__Err_I_25_1,
            DataPerTj__MainSW_E_VS_Ic__Err_I_25_2,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_25_0,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_25_1,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_25_2,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_0,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_1,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_2,
            DataPerTj__RbSW_E_VS_Ic__Err_R_25_0,
            DataPerTj__RbSW_E_VS_Ic__Err_R_25_1,
            DataPerTj__RbSW_E_VS_Ic__Err_R_25_2,
            DataPerTj__MainSW_E_VS_Rg__Crgon_25_0,
            DataPerTj__MainSW_E_VS_Rg__Crgon_25_1,
            DataPerTj__MainSW_E_VS_Rg__Crgon_25_2,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_25_0,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_25_1,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_25_2,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_25_0,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_25_1,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_25_2,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_0,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_1,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_2,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_0,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_1,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_2,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_0,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_1,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_2,
            /// <summary>
            /// The 125 block repeats the same 57-column layout from ordinal 112, so each member
            /// here is its 25 counterpart plus 57; Iv_D_125_0, for example, is 62 + 57 = 119.
            /// </summary>
            DataPerTj__Iv_I_125_0,
            DataPerTj__Iv_I_125_1,
            DataPerTj__Iv_I_125_2,
            DataPerTj__Iv_I_125_3,
            DataPerTj__Iv_I_125_4,
            DataPerTj__Iv_I_125_5,
            DataPerTj__Iv_I_125_6,
            DataPerTj__Iv_D_125_0,
            DataPerTj__Iv_D_125_1,
            DataPerTj__Iv_D_125_2,
            DataPerTj__Iv_D_125_3,
            DataPerTj__Iv_D_125_4,
            DataPerTj__Iv_D_125_5,
            DataPerTj__Iv_D_125_6,
            DataPerTj__Iv_R_125_0,
            DataPerTj__Iv_R_125_1,
            DataPerTj__Iv_R_125_2,
            DataPerTj__Iv_R_125_3,
            DataPerTj__Iv_R_125_4,
            DataPerTj__Iv_R_125_5,
            DataPerTj__Iv_R_125_6,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_125_0,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_125_1,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_125_2,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_0,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_1,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_2,
            DataPerTj__MainSW_E_VS_Ic__Err_I_125_0,
            DataPerTj__MainSW_E_VS_Ic__Err_I_125_1,
            DataPerTj__MainSW_E_VS_Ic__Err_I_125_2,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_125_0,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_125_1,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_125_2,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_0,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_1,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_2,
            DataPerTj__RbSW_E_VS_Ic__Err_R_125_0,
            DataPerTj__RbSW_E_VS_Ic__Err_R_125_1,
            DataPerTj__RbSW_E_VS_Ic__Err_R_125_2,
            DataPerTj__MainSW_E_VS_Rg__Crgon_125_0,
            DataPerTj__MainSW_E_VS_Rg__Crgon_125_1,
            DataPerTj__MainSW_E_VS_Rg__Crgon_125_2,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_125_0,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_125_1,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_125_2,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_125_0,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_125_1,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_125_2,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_0,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_1,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_2,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_0,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_1,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_2,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_0,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_1,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_2,
            /// <summary>
            /// The 150 block starts at ordinal 169 (112 + 57) with the same internal layout, so
            /// Iv_R_150_0 is 169 + 14 = 183.
            /// </summary>
            DataPerTj__Iv_I_150_0,
            DataPerTj__Iv_I_150_1,
            DataPerTj__Iv_I_150_2,
            DataPerTj__Iv_I_150_3,
            DataPerTj__Iv_I_150_4,
            DataPerTj__Iv_I_150_5,
            DataPerTj__Iv_I_150_6,
            DataPerTj__Iv_D_150_0,
            DataPerTj__Iv_D_150_1,
            DataPerTj__Iv_D_150_2,
            DataPerTj__Iv_D_150_3,
            DataPerTj__Iv_D_150_4,
            DataPerTj__Iv_D_150_5,
            DataPerTj__Iv_D_150_6,
            DataPerTj__Iv_R_150_0,
            DataPerTj__Iv_R_150_1,
            DataPerTj__Iv_R_150_2,
            DataPerTj__Iv_R_150_3,
            DataPerTj__Iv_R_150_4,
            DataPerTj__Iv_R_150_5,
            DataPerTj__Iv_R_150_6,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_150_0,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_150_1,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_150_2,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_0,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_1,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_2,
            DataPerTj__MainSW_E_VS_Ic__Err_I_150_0,
            DataPerTj__MainSW_E_VS_Ic__Err_I_150_1,
            DataPerTj__MainSW_E_VS_Ic__Err_I_150_2,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_150_0,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_150_1,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_150_2,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_0,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_1,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_2,
            DataPerTj__RbSW_E_VS_Ic__Err_R_150_0,
            DataPerTj__RbSW_E_VS_Ic__Err_R_150_1,
            DataPerTj__RbSW_E_VS_Ic__Err_R_150_2,
            DataPerTj__MainSW_E_VS_Rg__Crgon_150_0,
            DataPerTj__MainSW_E_VS_Rg__Crgon_150_1,
            DataPerTj__MainSW_E_VS_Rg__Crgon_150_2,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_150_0,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_150_1,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_150_2,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_150_0,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_150_1,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_150_2,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_0,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_1,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_2,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_0,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_1,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_2,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_0,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_1,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_2,
            /// <summary>
            /// The 175 block starts at ordinal 226, and its last member, Crgrr_R_175_2, is ordinal
            /// 282. This closes the four 57-column temperature blocks.
            /// </summary>
            DataPerTj__Iv_I_175_0,
            DataPerTj__Iv_I_175_1,
            DataPerTj__Iv_I_175_2,
            DataPerTj__Iv_I_175_3,
            DataPerTj__Iv_I_175_4,
            DataPerTj__Iv_I_175_5,
            DataPerTj__Iv_I_175_6,
            DataPerTj__Iv_D_175_0,
            DataPerTj__Iv_D_175_1,
            DataPerTj__Iv_D_175_2,
            DataPerTj__Iv_D_175_3,
            DataPerTj__Iv_D_175_4,
            DataPerTj__Iv_D_175_5,
            DataPerTj__Iv_D_175_6,
            DataPerTj__Iv_R_175_0,
            DataPerTj__Iv_R_175_1,
            DataPerTj__Iv_R_175_2,
            DataPerTj__Iv_R_175_3,
            DataPerTj__Iv_R_175_4,
            DataPerTj__Iv_R_175_5,
            DataPerTj__Iv_R_175_6,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_175_0,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_175_1,
            DataPerTj__MainSW_E_VS_Ic__Eon_I_175_2,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_0,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_1,
            DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_2,
            DataPerTj__MainSW_E_VS_Ic__Err_I_175_0,
            DataPerTj__MainSW_E_VS_Ic__Err_I_175_1,
            DataPerTj__MainSW_E_VS_Ic__Err_I_175_2,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_175_0,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_175_1,
            DataPerTj__RbSW_E_VS_Ic__Eon_R_175_2,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_0,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_1,
            DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_2,
            DataPerTj__RbSW_E_VS_Ic__Err_R_175_0,
            DataPerTj__RbSW_E_VS_Ic__Err_R_175_1,
            DataPerTj__RbSW_E_VS_Ic__Err_R_175_2,
            DataPerTj__MainSW_E_VS_Rg__Crgon_175_0,
            DataPerTj__MainSW_E_VS_Rg__Crgon_175_1,
            DataPerTj__MainSW_E_VS_Rg__Crgon_175_2,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_175_0,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_175_1,
            DataPerTj__MainSW_E_VS_Rg__Crgoff_175_2,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_175_0,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_175_1,
            DataPerTj__MainSW_E_VS_Rg__Crgrr_175_2,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_0,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_1,
            DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_2,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_0,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_1,
            DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_2,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_0,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_1,
            DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_2,
            /// <summary>
            /// Vge runs exist only for the 125 key and take ordinals 283 to 300. setValue sends all
            /// eighteen of them to the DataPerTjList entry for DefVal.KEY_Tj_125.
            /// </summary>
            DataPerTj__MainSW_E_VS_Vge__Cvgon_125_0,
            DataPerTj__MainSW_E_VS_Vge__Cvgon_125_1,
            DataPerTj__MainSW_E_VS_Vge__Cvgon_125_2,
            DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_0,
            DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_1,
            DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_2,
            DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_0,
            DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_1,
            DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_2,
            DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_0,
            DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_1,
            DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_2,
            DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_0,
            DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_1,
            DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_2,
            DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_0,
            DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_1,
            DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_2,
            /// <summary>
            /// Ordinal 301 is kept as raw text. Ordinal 302 is parsed with Convert.ToDateTime under
            /// the invariant culture, and an empty field there leaves the bean's Date unchanged.
            /// </summary>
            Reseved,
            Date,
            /// <summary>
            /// From ordinal 303 the columns are grouped by device rather than by temperature. There
            /// are Iv_D2 runs for 25, 125, 150 and 175 at 303, 310, 317 and 324, seven columns
            /// each, then the D2 thermal values.
            /// </summary>
            DataPerTj__Iv_D2_25_0,
            DataPerTj__Iv_D2_25_1,
            DataPerTj__Iv_D2_25_2,
            DataPerTj__Iv_D2_25_3,
            DataPerTj__Iv_D2_25_4,
            DataPerTj__Iv_D2_25_5,
            DataPerTj__Iv_D2_25_6,
            DataPerTj__Iv_D2_125_0,
            DataPerTj__Iv_D2_125_1,
            DataPerTj__Iv_D2_125_2,
            DataPerTj__Iv_D2_125_3,
            DataPerTj__Iv_D2_125_4,
            DataPerTj__Iv_D2_125_5,
            DataPerTj__Iv_D2_125_6,
            DataPerTj__Iv_D2_150_0,
            DataPerTj__Iv_D2_150_1,
            DataPerTj__Iv_D2_150_2,
            DataPerTj__Iv_D2_150_3,
            DataPerTj__Iv_D2_150_4,
            DataPerTj__Iv_D2_150_5,
            DataPerTj__Iv_D2_150_6,
            DataPerTj__Iv_D2_175_0,
            DataPerTj__Iv_D2_175_1,
            DataPerTj__Iv_D2_175_2,
            DataPerTj__Iv_D2_175_3,
            DataPerTj__Iv_D2_175_4,
            DataPerTj__Iv_D2_175_5,
            DataPerTj__Iv_D2_175_6,
            /// <summary>
            /// Rthjc_Inf__D2 is ordinal 331, the D2 Tth run starts at 332, the Rth run starts at
            /// 336, and Rthcf__D2 is 340.
            /// </summary>
            Rthjc_Inf__D2,
            Rthjc_D2__Tth_0,
            Rthjc_D2__Tth_1,
            Rthjc_D2__Tth_2,
            Rthjc_D2__Tth_3,
            Rthjc_D2__Rth_0,
            Rthjc_D2__Rth_1,
            Rthjc_D2__Rth_2,
            Rthjc_D2__Rth_3,
            Rthcf__D2,
            /// <summary>
            /// Iv_D5 runs begin at 341, 348, 355 and 362. The Err_D5 runs from 369 and the Crgrr_D5
            /// runs from 381 step by three for each temperature.
            /// </summary>
            DataPerTj__Iv_D5_25_0,
            DataPerTj__Iv_D5_25_1,
            DataPerTj__Iv_D5_25_2,
            DataPerTj__Iv_D5_25_3,
            DataPerTj__Iv_D5_25_4,
            DataPerTj__Iv_D5_25_5,
            DataPerTj__Iv_D5_25_6,
            DataPerTj__Iv_D5_125_0,
            DataPerTj__Iv_D5_125_1,
            DataPerTj__Iv_D5_125_2,
            DataPerTj__Iv_D5_125_3,
            DataPerTj__Iv_D5_125_4,
            DataPerTj__Iv_D5_125_5,
            DataPerTj__Iv_D5_125_6,
            DataPerTj__Iv_D5_150_0,
            DataPerTj__Iv_D5_150_1,
            DataPerTj__Iv_D5_150_2,
            DataPerTj__Iv_D5_150_3,
            DataPerTj__Iv_D5_150_4,
            DataPerTj__Iv_D5_150_5,
            DataPerTj__Iv_D5_150_6,
            DataPerTj__Iv_D5_175_0,
            DataPerTj__Iv_D5_175_1,
            DataPerTj__Iv_D5_175_2,
            DataPerTj__Iv_D5_175_3,
            DataPerTj__Iv_D5_175_4,
            DataPerTj__Iv_D5_175_5,
            DataPerTj__Iv_D5_175_6,
            DataPerTj__D5_E_VS_Ic__Err_D5_25_0,
            DataPerTj__D5_E_VS_Ic__Err_D5_25_1,
            DataPerTj__D5_E_VS_Ic__Err_D5_25_2,
            DataPerTj__D5_E_VS_Ic__Err_D5_125_0,
            DataPerTj__D5_E_VS_Ic__Err_D5_125_1,
            DataPerTj__D5_E_VS_Ic__Err_D5_125_2,
            DataPerTj__D5_E_VS_Ic__Err_D5_150_0,
            DataPerTj__D5_E_VS_Ic__Err_D5_150_1,
            DataPerTj__D5_E_VS_Ic__Err_D5_150_2,
            DataPerTj__D5_E_VS_Ic__Err_D5_175_0,
            DataPerTj__D5_E_VS_Ic__Err_D5_175_1,
            DataPerTj__D5_E_VS_Ic__Err_D5_175_2,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_0,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_1,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_2,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_0,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_1,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_2,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_0,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_1,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_2,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_0,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_1,
            DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_2,
            /// <summary>
            /// D5 thermal data: Rthjc_Inf__D5 is 393, Tth starts at 394, Rth starts at 398, and
            /// Rthcf__D5 is 402.
            /// </summary>
            Rthjc_Inf__D5,
            Rthjc_D5__Tth_0,
            Rthjc_D5__Tth_1,
            Rthjc_D5__Tth_2,
            Rthjc_D5__Tth_3,
            Rthjc_D5__Rth_0,
            Rthjc_D5__Rth_1,
            Rthjc_D5__Rth_2,
            Rthjc_D5__Rth_3,
            Rthcf__D5,
            /// <summary>
            /// Ordinal 403 is parsed as an int into Type. Ordinal 404 fills Rthcf.D1 even though it
            /// sits after the other Rthcf columns, and 405 to 407 are plain doubles.
            /// </summary>
            Type,
            Rthcf__D1,
            VceEon,
            VceEoff,
            VceErr,
            /// <summary>
            /// The T5 gate-resistance defaults at 408 and 409 stay raw strings, like the main ones
            /// at 8 to 11. Ordinals 410 to 413 are the T5 Rg limits, stored in T5_Eon and T5_Eoff.
            /// </summary>
            DefaultGateResistance__T5Rg_On,
            DefaultGateResistance__T5Rg_Off,
            T5Rg_On__Rg_Min,
            T5Rg_On__Rg_Max,
            T5Rg_Off__Rg_Min,
            T5Rg_Off__Rg_Max,
            /// <summary>
            /// Each T5 temperature block is 25 columns: a seven-value Iv run followed by six
            /// three-value runs. The blocks start at 414, 439, 464 and 489.
            /// </summary>
            DataPerTj__Iv_T5_25_0,
            DataPerTj__Iv_T5_25_1,
            DataPerTj__Iv_T5_25_2,
            DataPerTj__Iv_T5_25_3,
            DataPerTj__Iv_T5_25_4,
            DataPerTj__Iv_T5_25_5,
            DataPerTj__Iv_T5_25_6,
            DataPerTj__T5_E_VS_Ic__Eon_T5_25_0,
            DataPerTj__T5_E_VS_Ic__Eon_T5_25_1,
            DataPerTj__T5_E_VS_Ic__Eon_T5_25_2,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_25_0,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_25_1,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_25_2,
            DataPerTj__T5_E_VS_Ic__Err_T5_25_0,
            DataPerTj__T5_E_VS_Ic__Err_T5_25_1,
            DataPerTj__T5_E_VS_Ic__Err_T5_25_2,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_25_0,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_25_1,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_25_2,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_0,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_1,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_2,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_0,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_1,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_2,
            DataPerTj__Iv_T5_125_0,
            DataPerTj__Iv_T5_125_1,
            DataPerTj__Iv_T5_125_2,
            DataPerTj__Iv_T5_125_3,
            DataPerTj__Iv_T5_125_4,
            DataPerTj__Iv_T5_125_5,
            DataPerTj__Iv_T5_125_6,
            DataPerTj__T5_E_VS_Ic__Eon_T5_125_0,
            DataPerTj__T5_E_VS_Ic__Eon_T5_125_1,
            DataPerTj__T5_E_VS_Ic__Eon_T5_125_2,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_125_0,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_125_1,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_125_2,
            DataPerTj__T5_E_VS_Ic__Err_T5_125_0,
            DataPerTj__T5_E_VS_Ic__Err_T5_125_1,
            DataPerTj__T5_E_VS_Ic__Err_T5_125_2,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_125_0,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_125_1,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_125_2,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_0,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_1,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_2,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_0,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_1,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_2,
            DataPerTj__Iv_T5_150_0,
            DataPerTj__Iv_T5_150_1,
            DataPerTj__Iv_T5_150_2,
            DataPerTj__Iv_T5_150_3,
            DataPerTj__Iv_T5_150_4,
            DataPerTj__Iv_T5_150_5,
            DataPerTj__Iv_T5_150_6,
            DataPerTj__T5_E_VS_Ic__Eon_T5_150_0,
            DataPerTj__T5_E_VS_Ic__Eon_T5_150_1,
            DataPerTj__T5_E_VS_Ic__Eon_T5_150_2,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_150_0,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_150_1,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_150_2,
            DataPerTj__T5_E_VS_Ic__Err_T5_150_0,
            DataPerTj__T5_E_VS_Ic__Err_T5_150_1,
            DataPerTj__T5_E_VS_Ic__Err_T5_150_2,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_150_0,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_150_1,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_150_2,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_0,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_1,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_2,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_0,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_1,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_2,
            DataPerTj__Iv_T5_175_0,
            DataPerTj__Iv_T5_175_1,
            DataPerTj__Iv_T5_175_2,
            DataPerTj__Iv_T5_175_3,
            DataPerTj__Iv_T5_175_4,
            DataPerTj__Iv_T5_175_5,
            DataPerTj__Iv_T5_175_6,
            DataPerTj__T5_E_VS_Ic__Eon_T5_175_0,
            DataPerTj__T5_E_VS_Ic__Eon_T5_175_1,
            DataPerTj__T5_E_VS_Ic__Eon_T5_175_2,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_175_0,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_175_1,
            DataPerTj__T5_E_VS_Ic__Eoff_T5_175_2,
            DataPerTj__T5_E_VS_Ic__Err_T5_175_0,
            DataPerTj__T5_E_VS_Ic__Err_T5_175_1,
            DataPerTj__T5_E_VS_Ic__Err_T5_175_2,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_175_0,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_175_1,
            DataPerTj__T5_E_VS_Rg__Crgon_T5_175_2,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_0,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_1,
            DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_2,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_0,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_1,
            DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_2,
            /// <summary>
            /// T5 Vge runs also exist only for the 125 key, at ordinals 514 to 522.
            /// </summary>
            DataPerTj__T5_E_VS_Vge__Cvgon_125_0,
            DataPerTj__T5_E_VS_Vge__Cvgon_125_1,
            DataPerTj__T5_E_VS_Vge__Cvgon_125_2,
            DataPerTj__T5_E_VS_Vge__Cvgoff_125_0,
            DataPerTj__T5_E_VS_Vge__Cvgoff_125_1,
            DataPerTj__T5_E_VS_Vge__Cvgoff_125_2,
            DataPerTj__T5_E_VS_Vge__Cvgrr_125_0,
            DataPerTj__T5_E_VS_Vge__Cvgrr_125_1,
            DataPerTj__T5_E_VS_Vge__Cvgrr_125_2,
            /// <summary>
            /// Ordinals 523 to 532 close the row with T5 thermal data. Since 532 is the highest
            /// ordinal, a record that fills every member has 533 fields.
            /// </summary>
            Rthjc_Inf__T5,
            Rthjc_T5__Tth_0,
            Rthjc_T5__Tth_1,
            Rthjc_T5__Tth_2,
            Rthjc_T5__Tth_3,
            Rthjc_T5__Rth_0,
            Rthjc_T5__Rth_1,
            Rthjc_T5__Rth_2,
            Rthjc_T5__Rth_3,
            Rthcf__T5
        };
        #endregion
        /// <summary>
        /// モジュールデータ配置設定
        /// </summary>
        /// <param name="finfo"></param>
        /// <returns></returns>
        public static List<ModuleBean> parse(FileInfo finfo)
        {
            // The list grows by one bean per record and is returned only if every record converts.
            // Any exception from file access, decryption or a field conversion propagates to the
            // caller after the finally block runs, and the beans built so far are discarded.
            List<ModuleBean> moduleList = new List<ModuleBean>();

            // Both are declared outside try so that the finally block can close whichever of them
            // was created before a failure; null means that step was never reached.
            MemoryStream fileMs = null;
            TextFieldParser mTfp = null;
            try
            {
                // bytes holds the entire input in memory; nothing is streamed from disk while
                // records are parsed.
                byte[] bytes = null;
                // The relative path resolves against the process's current directory, not against
                // finfo's folder. When that file exists it takes priority and finfo is never read,
                // and its bytes are treated as plain text with no decryption.
                if (System.IO.File.Exists("Data/UserData.txt"))
                {
                    bytes = File.ReadAllBytes("Data/UserData.txt");
                    // File.ReadAllBytes has already closed the file, so from here on parsing
                    // depends only on the in-memory copy.
                    fileMs = new MemoryStream(bytes);
                }
                else
                {
                    // Otherwise the file named by finfo is decrypted by CryptFileTool.LoadFromFile
                    // with DefVal.PASS_CODE, and the bytes it returns are parsed with the same
                    // encoding and delimiter as the plain-text case.
                    bytes = CryptFileTool.LoadFromFile(finfo.FullName, DefVal.PASS_CODE);
                    // The decrypted array is complete before the parser is created, so a failure
                    // to load or decrypt surfaces before any bean is built.
                    fileMs = new MemoryStream(bytes);
                }

                // 指定エンコーディングでTextFieldParserを開く
                mTfp = new TextFieldParser(fileMs, System.Text.Encoding.GetEncoding(DefVal.ENCID_MODULE));

                // フィールドが区切り文字で区切られているとする
                mTfp.SetDelimiters(new string[] { DefVal.DELIM_MODULE });

                // 末尾まで繰り返す
                while (!mTfp.EndOfData)
                {
                    // フィールドを読み込む
                    string[] row = mTfp.ReadFields();

                    // Each record gets a fresh bean, so columns a short record lacks keep whatever
                    // ModuleBean's construction sets. setValue only writes into nested members
                    // such as MainSW_Eon, Rthjc_Igbt.Tth and DataPerTjList and never creates them,
                    // so they must already exist on a new bean.
                    ModuleBean mbean = new ModuleBean();
                    // Fields are visited in column order, and cnt doubles as the ModuleDataEnum
                    // ordinal; the fifth field (cnt 4), for example, is RatedVoltage. A record
                    // with fewer than 533 fields fills only its leading columns, and any fields
                    // past ordinal 532 fall through the switch with no effect.
                    for (int cnt = 0; cnt < row.Count(); cnt++)
                    {
                        // Each call writes at most one bean member. A conversion failure inside it
                        // aborts the entire parse, not just this record or this field.
                        setValue(ref mbean, row, cnt);
                    }
                    // Beans are appended in the order TextFieldParser yields records, so list
                    // position follows the order of the records in the input.
                    moduleList.Add(mbean);
                }
            }
            finally
            {
                // 開いたストリームを閉じる
                if (mTfp != null)
                {
                    // The parser is closed before the memory stream it reads from, the reverse of
                    // the order in which they were created.
                    mTfp.Close();
                    mTfp = null;
                }

                // The null check covers a failure while reading or decrypting, when no stream was
                // ever created.
                if (fileMs != null)
                {
                    fileMs.Close();
                    fileMs = null;
                }
            }

            // Input that yields no records gives an empty list, not null.
            return moduleList;
        }

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="mbean"></param>
        /// <param name="row"></param>
        /// <param name="cnt"></param>
        private static void setValue(ref ModuleBean mbean,
            string[] row, int cnt)
        {
            // index and key are scratch values that the array cases set before use; the Rthjc
            // cases set only index, and the DataPerTj cases set both. Their starting values of 0
            // and empty are never used for a lookup.
            int index = 0;
            string key = string.Empty;
            // The column number is cast with no range check. A value outside the enum matches no
            // case, so the switch ends without writing anything. The cases are not listed in enum
            // order, but that does not affect which one matches.
            switch ((ModuleDataEnum)cnt)
            {
                // Text columns 0 to 3 are copied as they are, so an empty field replaces the
                // bean's value with an empty string rather than keeping a default.
                case ModuleDataEnum.TypeName:
                    mbean.TypeName = row[cnt];
                    break;
                case ModuleDataEnum.Series:
                    mbean.Series = row[cnt];
                    break;
                case ModuleDataEnum.Circuit:
                    mbean.Circuit = row[cnt];
                    break;
                case ModuleDataEnum.Pkg:
                    mbean.Pkg = row[cnt];
                    break;
                case ModuleDataEnum.RatedVoltage:
                    // Numeric fields pass the bean's current value into getValue, which hands it
                    // back unchanged when the field is empty. This is how empty cells keep the
                    // values ModuleBean starts with.
                    mbean.RatedVoltage = getValue<int>(mbean.RatedVoltage, row[cnt]);
                    break;
                case ModuleDataEnum.RatedCurrent:
                    mbean.RatedCurrent = getValue<int>(mbean.RatedCurrent, row[cnt]);
                    break;
                case ModuleDataEnum.Tj_Op:
                    // Tj_Op at ordinal 6 follows the same int rule: an empty cell keeps the
                    // existing value, and a non-integer cell throws.
                    mbean.Tj_Op = getValue<int>(mbean.Tj_Op, row[cnt]);
                    break;
                case ModuleDataEnum.DefaultVdc:
                    mbean.DefaultVdc = getValue<int>(mbean.DefaultVdc, row[cnt]);
                    break;
                case ModuleDataEnum.DefaultGateResistance__MainRg_On:
                    // Gate-resistance defaults are stored as text; no numeric check is made here,
                    // so any content, including an empty string, is accepted.
                    mbean.DefaultGateResistance._MainRg_On = row[cnt];
                    break;
                case ModuleDataEnum.DefaultGateResistance__MainRg_Off:
                    mbean.DefaultGateResistance._MainRg_Off = row[cnt];
                    break;
                case ModuleDataEnum.DefaultGateResistance__RbRg_On:
                    mbean.DefaultGateResistance._RbRg_On = row[cnt];
                    break;
                case ModuleDataEnum.DefaultGateResistance__RbRg_Off:
                    mbean.DefaultGateResistance._RbRg_Off = row[cnt];
                    break;
                case ModuleDataEnum.MainSW_Eon__Rg_Min:
                    // Each Rg limit is a double; a field of 2.2, for example, sets
                    // MainSW_Eon.Rg_Min to 2.2. Parsing uses the invariant culture, so the decimal
                    // separator is always a period, whatever the machine's locale.
                    mbean.MainSW_Eon.Rg_Min = getValue<double>(mbean.MainSW_Eon.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.MainSW_Eon__Rg_Max:
                    mbean.MainSW_Eon.Rg_Max = getValue<double>(mbean.MainSW_Eon.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.MainSW_Eoff__Rg_Min:
                    mbean.MainSW_Eoff.Rg_Min = getValue<double>(mbean.MainSW_Eoff.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.MainSW_Eoff__Rg_Max:
                    mbean.MainSW_Eoff.Rg_Max = getValue<double>(mbean.MainSW_Eoff.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.MainSW_Err__Rg_Min:
                    mbean.MainSW_Err.Rg_Min = getValue<double>(mbean.MainSW_Err.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.MainSW_Err__Rg_Max:
                    mbean.MainSW_Err.Rg_Max = getValue<double>(mbean.MainSW_Err.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.RbSW_Eon__Rg_Min:
                    // The RbSW limits at ordinals 18 to 23 follow the same double rule as the
                    // MainSW ones, each writing its own member's Rg_Min or Rg_Max.
                    mbean.RbSW_Eon.Rg_Min = getValue<double>(mbean.RbSW_Eon.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.RbSW_Eon__Rg_Max:
                    mbean.RbSW_Eon.Rg_Max = getValue<double>(mbean.RbSW_Eon.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.RbSW_Eoff__Rg_Min:
                    mbean.RbSW_Eoff.Rg_Min = getValue<double>(mbean.RbSW_Eoff.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.RbSW_Eoff__Rg_Max:
                    mbean.RbSW_Eoff.Rg_Max = getValue<double>(mbean.RbSW_Eoff.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.RbSW_Err__Rg_Min:
                    mbean.RbSW_Err.Rg_Min = getValue<double>(mbean.RbSW_Err.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.RbSW_Err__Rg_Max:
                    mbean.RbSW_Err.Rg_Max = getValue<double>(mbean.RbSW_Err.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.IV_Ic_Max:
                    // Ordinals 24 and 25 are top-level doubles on the bean rather than members of
                    // a nested group.
                    mbean.IV_Ic_Max = getValue<double>(mbean.IV_Ic_Max, row[cnt]);
                    break;
                case ModuleDataEnum.SW_Ic_Max:
                    mbean.SW_Ic_Max = getValue<double>(mbean.SW_Ic_Max, row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Inf__Igbt:
                    // Rthjc_Inf values are single doubles per device; the run-based Tth/Rth arrays
                    // further down are separate members.
                    mbean.Rthjc_Inf.Igbt = getValue<double>(mbean.Rthjc_Inf.Igbt, row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Inf__Fwd:
                    mbean.Rthjc_Inf.Fwd = getValue<double>(mbean.Rthjc_Inf.Fwd, row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Inf__Rb:
                    mbean.Rthjc_Inf.Rb = getValue<double>(mbean.Rthjc_Inf.Rb, row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Inf__D2:
                    // The D2, D5 and T5 Rthjc_Inf cases are grouped with the first three even
                    // though their ordinals (331, 393, 523) lie far later in the row; only the
                    // enum value matters when the case is chosen.
                    mbean.Rthjc_Inf.D2 = getValue<double>(mbean.Rthjc_Inf.D2, row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Inf__D5:
                    mbean.Rthjc_Inf.D5 = getValue<double>(mbean.Rthjc_Inf.D5, row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Inf__T5:
                    mbean.Rthjc_Inf.T5 = getValue<double>(mbean.Rthjc_Inf.T5, row[cnt]);
                    break;
                case ModuleDataEnum.Rthcf__Inv:
                    // Rthcf__Inv fills Rthcf.T1 and Rthcf__Rb fills Rthcf.T2, so for these two
                    // columns the enum names and the bean member names differ.
                    mbean.Rthcf.T1 = getValue<double>(mbean.Rthcf.T1, row[cnt]);
                    break;
                case ModuleDataEnum.Rthcf__Rb:
                    mbean.Rthcf.T2 = getValue<double>(mbean.Rthcf.T2, row[cnt]);
                    break;
                case ModuleDataEnum.Rthcf__D1:
                    // Rthcf__D1 is ordinal 404 and writes Rthcf.D1. Rthcf.T1 and T2 are filled
                    // only by the two cases above.
                    mbean.Rthcf.D1 = getValue<double>(mbean.Rthcf.D1, row[cnt]);
                    break;
                case ModuleDataEnum.Rthcf__D2:
                    mbean.Rthcf.D2 = getValue<double>(mbean.Rthcf.D2, row[cnt]);
                    break;
                case ModuleDataEnum.Rthcf__D5:
                    mbean.Rthcf.D5 = getValue<double>(mbean.Rthcf.D5, row[cnt]);
                    break;
                case ModuleDataEnum.Rthcf__T5:
                    mbean.Rthcf.T5 = getValue<double>(mbean.Rthcf.T5, row[cnt]);
                    break;
                // The four stacked labels share one body, and the array slot is the distance from
                // the first member of the run. For example, Rthjc_Igbt__Tth_2 is ordinal 33, and
                // 33 - 31 gives Tth[2]. The Tth array must hold at least four elements.
                case ModuleDataEnum.Rthjc_Igbt__Tth_0:
                case ModuleDataEnum.Rthjc_Igbt__Tth_1:
                case ModuleDataEnum.Rthjc_Igbt__Tth_2:
                case ModuleDataEnum.Rthjc_Igbt__Tth_3:
                    index = cnt - (int)ModuleDataEnum.Rthjc_Igbt__Tth_0;
                    // The current element is passed as the fallback, so an empty field leaves that
                    // slot as it was.
                    mbean.Rthjc_Igbt.Tth[index] = getValue<double>(mbean.Rthjc_Igbt.Tth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Igbt__Rth_0:
                case ModuleDataEnum.Rthjc_Igbt__Rth_1:
                case ModuleDataEnum.Rthjc_Igbt__Rth_2:
                case ModuleDataEnum.Rthjc_Igbt__Rth_3:
                    // Rth uses its own base, Rthjc_Igbt__Rth_0 at 35, so Rth_3 at ordinal 38 lands
                    // in Rth[3] rather than Rth[7].
                    index = cnt - (int)ModuleDataEnum.Rthjc_Igbt__Rth_0;
                    mbean.Rthjc_Igbt.Rth[index] = getValue<double>(mbean.Rthjc_Igbt.Rth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Fwd__Tth_0:
                case ModuleDataEnum.Rthjc_Fwd__Tth_1:
                case ModuleDataEnum.Rthjc_Fwd__Tth_2:
                case ModuleDataEnum.Rthjc_Fwd__Tth_3:
                    // The Fwd runs use the same pattern from ordinal 39: Rthjc_Fwd__Tth_1 is 40,
                    // which gives Tth[1].
                    index = cnt - (int)ModuleDataEnum.Rthjc_Fwd__Tth_0;
                    mbean.Rthjc_Fwd.Tth[index] = getValue<double>(mbean.Rthjc_Fwd.Tth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Fwd__Rth_0:
                case ModuleDataEnum.Rthjc_Fwd__Rth_1:
                case ModuleDataEnum.Rthjc_Fwd__Rth_2:
                case ModuleDataEnum.Rthjc_Fwd__Rth_3:
                    // The Fwd Rth run starts at 43, so ordinal 46 maps to Rth[3], the last of the
                    // four slots.
                    index = cnt - (int)ModuleDataEnum.Rthjc_Fwd__Rth_0;
                    mbean.Rthjc_Fwd.Rth[index] = getValue<double>(mbean.Rthjc_Fwd.Rth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Rb__Tth_0:
                case ModuleDataEnum.Rthjc_Rb__Tth_1:
                case ModuleDataEnum.Rthjc_Rb__Tth_2:
                case ModuleDataEnum.Rthjc_Rb__Tth_3:
                    // The Rb thermal runs start at 47 for Tth and 51 for Rth; ordinal 49, for
                    // example, gives Tth[2].
                    index = cnt - (int)ModuleDataEnum.Rthjc_Rb__Tth_0;
                    mbean.Rthjc_Rb.Tth[index] = getValue<double>(mbean.Rthjc_Rb.Tth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_Rb__Rth_0:
                case ModuleDataEnum.Rthjc_Rb__Rth_1:
                case ModuleDataEnum.Rthjc_Rb__Rth_2:
                case ModuleDataEnum.Rthjc_Rb__Rth_3:
                    index = cnt - (int)ModuleDataEnum.Rthjc_Rb__Rth_0;
                    mbean.Rthjc_Rb.Rth[index] = getValue<double>(mbean.Rthjc_Rb.Rth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_D2__Tth_0:
                case ModuleDataEnum.Rthjc_D2__Tth_1:
                case ModuleDataEnum.Rthjc_D2__Tth_2:
                case ModuleDataEnum.Rthjc_D2__Tth_3:
                    // The D2 runs use bases 332 and 336. Subtracting the base keeps the index
                    // within 0 to 3 even though the ordinals are large; for example, 334 - 332 =
                    // 2.
                    index = cnt - (int)ModuleDataEnum.Rthjc_D2__Tth_0;
                    mbean.Rthjc_D2.Tth[index] = getValue<double>(mbean.Rthjc_D2.Tth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_D2__Rth_0:
                case ModuleDataEnum.Rthjc_D2__Rth_1:
                case ModuleDataEnum.Rthjc_D2__Rth_2:
                case ModuleDataEnum.Rthjc_D2__Rth_3:
                    index = cnt - (int)ModuleDataEnum.Rthjc_D2__Rth_0;
                    mbean.Rthjc_D2.Rth[index] = getValue<double>(mbean.Rthjc_D2.Rth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_D5__Tth_0:
                case ModuleDataEnum.Rthjc_D5__Tth_1:
                case ModuleDataEnum.Rthjc_D5__Tth_2:
                case ModuleDataEnum.Rthjc_D5__Tth_3:
                    // The D5 runs use bases 394 and 398, so ordinal 401 maps to Rth[3].
                    index = cnt - (int)ModuleDataEnum.Rthjc_D5__Tth_0;
                    mbean.Rthjc_D5.Tth[index] = getValue<double>(mbean.Rthjc_D5.Tth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_D5__Rth_0:
                case ModuleDataEnum.Rthjc_D5__Rth_1:
                case ModuleDataEnum.Rthjc_D5__Rth_2:
                case ModuleDataEnum.Rthjc_D5__Rth_3:
                    index = cnt - (int)ModuleDataEnum.Rthjc_D5__Rth_0;
                    mbean.Rthjc_D5.Rth[index] = getValue<double>(mbean.Rthjc_D5.Rth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_T5__Tth_0:
                case ModuleDataEnum.Rthjc_T5__Tth_1:
                case ModuleDataEnum.Rthjc_T5__Tth_2:
                case ModuleDataEnum.Rthjc_T5__Tth_3:
                    // The T5 runs use bases 524 and 528, and they are the last columns of the row.
                    index = cnt - (int)ModuleDataEnum.Rthjc_T5__Tth_0;
                    mbean.Rthjc_T5.Tth[index] = getValue<double>(mbean.Rthjc_T5.Tth[index], row[cnt]);
                    break;
                case ModuleDataEnum.Rthjc_T5__Rth_0:
                case ModuleDataEnum.Rthjc_T5__Rth_1:
                case ModuleDataEnum.Rthjc_T5__Rth_2:
                case ModuleDataEnum.Rthjc_T5__Rth_3:
                    index = cnt - (int)ModuleDataEnum.Rthjc_T5__Rth_0;
                    mbean.Rthjc_T5.Rth[index] = getValue<double>(mbean.Rthjc_T5.Rth[index], row[cnt]);
                    break;
                // Seven stacked labels give indices 0 to 6, so each Iv array must have at least
                // seven elements. For example, DataPerTj__Iv_I_25_4 is ordinal 59, and 59 - 55 =
                // 4.
                case ModuleDataEnum.DataPerTj__Iv_I_25_0:
                case ModuleDataEnum.DataPerTj__Iv_I_25_1:
                case ModuleDataEnum.DataPerTj__Iv_I_25_2:
                case ModuleDataEnum.DataPerTj__Iv_I_25_3:
                case ModuleDataEnum.DataPerTj__Iv_I_25_4:
                case ModuleDataEnum.DataPerTj__Iv_I_25_5:
                case ModuleDataEnum.DataPerTj__Iv_I_25_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_I_25_0;
                    // The key selects the DataPerTjList entry for this temperature group. That
                    // entry must already exist, because setValue reads it through the indexer and
                    // never adds one.
                    key = DefVal.KEY_Tj_25;
                    // DataPerTjList[key] is looked up twice, once to get the fallback value and
                    // once for the write, and both lookups reach the same entry.
                    mbean.DataPerTjList[key].Iv_I[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D_25_0:
                case ModuleDataEnum.DataPerTj__Iv_D_25_1:
                case ModuleDataEnum.DataPerTj__Iv_D_25_2:
                case ModuleDataEnum.DataPerTj__Iv_D_25_3:
                case ModuleDataEnum.DataPerTj__Iv_D_25_4:
                case ModuleDataEnum.DataPerTj__Iv_D_25_5:
                case ModuleDataEnum.DataPerTj__Iv_D_25_6:
                    // Iv_D for 25 starts at ordinal 62, so ordinal 68 maps to Iv_D[6], the last
                    // slot.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].Iv_D[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_R_25_0:
                case ModuleDataEnum.DataPerTj__Iv_R_25_1:
                case ModuleDataEnum.DataPerTj__Iv_R_25_2:
                case ModuleDataEnum.DataPerTj__Iv_R_25_3:
                case ModuleDataEnum.DataPerTj__Iv_R_25_4:
                case ModuleDataEnum.DataPerTj__Iv_R_25_5:
                case ModuleDataEnum.DataPerTj__Iv_R_25_6:
                    // Iv_R for 25 starts at 69 and runs to 75, the end of the seven-value runs for
                    // this key.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].Iv_R[index] = getValue<double>(mbean.DataPerTjList[key].Iv_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_25_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_25_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_25_2:
                    // Energy runs hold three points each, so the index stays within 0 to 2.
                    // Eon_I_25 starts at 76, so ordinal 77 gives Eon_I[1].
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_2:
                    // Eoff_I_25 starts at ordinal 79, three after Eon_I.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_25_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_25_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_25_2:
                    // Err_I_25 starts at ordinal 82 and completes the three MainSW_E_VS_Ic arrays
                    // for this key.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_25_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_25_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_25_2:
                    // The RbSW current runs for 25 start at 85, 88 and 91 and fill Eon_R, Eoff_R
                    // and Err_R.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_25_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_25_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_25_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_25_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_25_2:
                    // The MainSW Rg runs for 25 start at 94, 97 and 100 and fill Crgon, Crgoff and
                    // Crgrr.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_25_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_25_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_25_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_25_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_2:
                    // The RbSW Rg runs for 25 start at 103, 106 and 109; they are the last columns
                    // of the 25 block.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D2_25_0:
                case ModuleDataEnum.DataPerTj__Iv_D2_25_1:
                case ModuleDataEnum.DataPerTj__Iv_D2_25_2:
                case ModuleDataEnum.DataPerTj__Iv_D2_25_3:
                case ModuleDataEnum.DataPerTj__Iv_D2_25_4:
                case ModuleDataEnum.DataPerTj__Iv_D2_25_5:
                case ModuleDataEnum.DataPerTj__Iv_D2_25_6:
                    // Iv_D2 for 25 starts at ordinal 303, far from the other 25 columns, but it
                    // writes to the same DataPerTjList entry. A bean's 25 entry is therefore
                    // filled from several separate stretches of the record.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D2_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].Iv_D2[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D2[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D5_25_0:
                case ModuleDataEnum.DataPerTj__Iv_D5_25_1:
                case ModuleDataEnum.DataPerTj__Iv_D5_25_2:
                case ModuleDataEnum.DataPerTj__Iv_D5_25_3:
                case ModuleDataEnum.DataPerTj__Iv_D5_25_4:
                case ModuleDataEnum.DataPerTj__Iv_D5_25_5:
                case ModuleDataEnum.DataPerTj__Iv_D5_25_6:
                    // Iv_D5 for 25 starts at ordinal 341.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].Iv_D5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_25_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_25_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_25_2:
                    // Err_D5 for 25 takes ordinals 369 to 371 and writes into D5_E_VS_Ic.Err_D5.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_2:
                    // Crgrr_D5 for 25 takes ordinals 381 to 383 and is the only Rg run for D5.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_I_125_0:
                case ModuleDataEnum.DataPerTj__Iv_I_125_1:
                case ModuleDataEnum.DataPerTj__Iv_I_125_2:
                case ModuleDataEnum.DataPerTj__Iv_I_125_3:
                case ModuleDataEnum.DataPerTj__Iv_I_125_4:
                case ModuleDataEnum.DataPerTj__Iv_I_125_5:
                case ModuleDataEnum.DataPerTj__Iv_I_125_6:
                    // The 125 cases mirror the 25 ones with key KEY_Tj_125 and bases 57 higher;
                    // Iv_I_125, for example, starts at 112 rather than 55.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_I_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].Iv_I[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D_125_0:
                case ModuleDataEnum.DataPerTj__Iv_D_125_1:
                case ModuleDataEnum.DataPerTj__Iv_D_125_2:
                case ModuleDataEnum.DataPerTj__Iv_D_125_3:
                case ModuleDataEnum.DataPerTj__Iv_D_125_4:
                case ModuleDataEnum.DataPerTj__Iv_D_125_5:
                case ModuleDataEnum.DataPerTj__Iv_D_125_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].Iv_D[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_R_125_0:
                case ModuleDataEnum.DataPerTj__Iv_R_125_1:
                case ModuleDataEnum.DataPerTj__Iv_R_125_2:
                case ModuleDataEnum.DataPerTj__Iv_R_125_3:
                case ModuleDataEnum.DataPerTj__Iv_R_125_4:
                case ModuleDataEnum.DataPerTj__Iv_R_125_5:
                case ModuleDataEnum.DataPerTj__Iv_R_125_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].Iv_R[index] = getValue<double>(mbean.DataPerTjList[key].Iv_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_125_2:
                    // Eon_I_125 starts at 133 (76 + 57), so ordinal 135 gives Eon_I[2].
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_125_2:
                    // Crgon_125 starts at 151 (94 + 57).
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_2:
                    // Crgon_R_125 starts at 160 (103 + 57), and the 125 block ends at 168.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D2_125_0:
                case ModuleDataEnum.DataPerTj__Iv_D2_125_1:
                case ModuleDataEnum.DataPerTj__Iv_D2_125_2:
                case ModuleDataEnum.DataPerTj__Iv_D2_125_3:
                case ModuleDataEnum.DataPerTj__Iv_D2_125_4:
                case ModuleDataEnum.DataPerTj__Iv_D2_125_5:
                case ModuleDataEnum.DataPerTj__Iv_D2_125_6:
                    // Iv_D2_125 starts at 310; the D2 runs step by seven per temperature rather
                    // than by 57.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D2_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].Iv_D2[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D2[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D5_125_0:
                case ModuleDataEnum.DataPerTj__Iv_D5_125_1:
                case ModuleDataEnum.DataPerTj__Iv_D5_125_2:
                case ModuleDataEnum.DataPerTj__Iv_D5_125_3:
                case ModuleDataEnum.DataPerTj__Iv_D5_125_4:
                case ModuleDataEnum.DataPerTj__Iv_D5_125_5:
                case ModuleDataEnum.DataPerTj__Iv_D5_125_6:
                    // Iv_D5_125 starts at 348, seven after the 25 run.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].Iv_D5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_125_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_125_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_125_2:
                    // Err_D5_125 starts at 372, three after the 25 run.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_2:
                    // Crgrr_D5_125 starts at 384.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_I_150_0:
                case ModuleDataEnum.DataPerTj__Iv_I_150_1:
                case ModuleDataEnum.DataPerTj__Iv_I_150_2:
                case ModuleDataEnum.DataPerTj__Iv_I_150_3:
                case ModuleDataEnum.DataPerTj__Iv_I_150_4:
                case ModuleDataEnum.DataPerTj__Iv_I_150_5:
                case ModuleDataEnum.DataPerTj__Iv_I_150_6:
                    // The 150 cases use KEY_Tj_150, and Iv_I_150 starts at 169.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_I_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].Iv_I[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D_150_0:
                case ModuleDataEnum.DataPerTj__Iv_D_150_1:
                case ModuleDataEnum.DataPerTj__Iv_D_150_2:
                case ModuleDataEnum.DataPerTj__Iv_D_150_3:
                case ModuleDataEnum.DataPerTj__Iv_D_150_4:
                case ModuleDataEnum.DataPerTj__Iv_D_150_5:
                case ModuleDataEnum.DataPerTj__Iv_D_150_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].Iv_D[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_R_150_0:
                case ModuleDataEnum.DataPerTj__Iv_R_150_1:
                case ModuleDataEnum.DataPerTj__Iv_R_150_2:
                case ModuleDataEnum.DataPerTj__Iv_R_150_3:
                case ModuleDataEnum.DataPerTj__Iv_R_150_4:
                case ModuleDataEnum.DataPerTj__Iv_R_150_5:
                case ModuleDataEnum.DataPerTj__Iv_R_150_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].Iv_R[index] = getValue<double>(mbean.DataPerTjList[key].Iv_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_150_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_150_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_150_2:
                    // Eon_I_150 starts at 190 (133 + 57).
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_150_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_150_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_150_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_150_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_150_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_150_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_150_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_150_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_150_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_150_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_150_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_150_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_2:
                    // Crgon_R_150 starts at 217.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D2_150_0:
                case ModuleDataEnum.DataPerTj__Iv_D2_150_1:
                case ModuleDataEnum.DataPerTj__Iv_D2_150_2:
                case ModuleDataEnum.DataPerTj__Iv_D2_150_3:
                case ModuleDataEnum.DataPerTj__Iv_D2_150_4:
                case ModuleDataEnum.DataPerTj__Iv_D2_150_5:
                case ModuleDataEnum.DataPerTj__Iv_D2_150_6:
                    // Iv_D2_150 starts at 317.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D2_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].Iv_D2[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D2[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D5_150_0:
                case ModuleDataEnum.DataPerTj__Iv_D5_150_1:
                case ModuleDataEnum.DataPerTj__Iv_D5_150_2:
                case ModuleDataEnum.DataPerTj__Iv_D5_150_3:
                case ModuleDataEnum.DataPerTj__Iv_D5_150_4:
                case ModuleDataEnum.DataPerTj__Iv_D5_150_5:
                case ModuleDataEnum.DataPerTj__Iv_D5_150_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].Iv_D5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_150_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_150_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_150_2:
                    // Err_D5_150 starts at 375.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_2:
                    // Crgrr_D5_150 starts at 387.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_I_175_0:
                case ModuleDataEnum.DataPerTj__Iv_I_175_1:
                case ModuleDataEnum.DataPerTj__Iv_I_175_2:
                case ModuleDataEnum.DataPerTj__Iv_I_175_3:
                case ModuleDataEnum.DataPerTj__Iv_I_175_4:
                case ModuleDataEnum.DataPerTj__Iv_I_175_5:
                case ModuleDataEnum.DataPerTj__Iv_I_175_6:
                    // The 175 cases use KEY_Tj_175, and Iv_I_175 starts at 226.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_I_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].Iv_I[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D_175_0:
                case ModuleDataEnum.DataPerTj__Iv_D_175_1:
                case ModuleDataEnum.DataPerTj__Iv_D_175_2:
                case ModuleDataEnum.DataPerTj__Iv_D_175_3:
                case ModuleDataEnum.DataPerTj__Iv_D_175_4:
                case ModuleDataEnum.DataPerTj__Iv_D_175_5:
                case ModuleDataEnum.DataPerTj__Iv_D_175_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].Iv_D[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_R_175_0:
                case ModuleDataEnum.DataPerTj__Iv_R_175_1:
                case ModuleDataEnum.DataPerTj__Iv_R_175_2:
                case ModuleDataEnum.DataPerTj__Iv_R_175_3:
                case ModuleDataEnum.DataPerTj__Iv_R_175_4:
                case ModuleDataEnum.DataPerTj__Iv_R_175_5:
                case ModuleDataEnum.DataPerTj__Iv_R_175_6:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].Iv_R[index] = getValue<double>(mbean.DataPerTjList[key].Iv_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_175_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_175_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_175_2:
                    // Eon_I_175 starts at 247 (190 + 57).
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eon_I_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Eoff_I_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_175_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_175_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Ic__Err_I_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_175_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_175_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eon_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Eoff_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Eoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_175_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_175_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Ic__Err_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Ic.Err_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_175_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_175_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgon_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_175_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_175_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgoff_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_175_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_175_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Rg__Crgrr_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgon_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgoff_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_2:
                    // Crgrr_R_175 takes ordinals 280 to 282, the end of the last 57-column block.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Rg__Crgrr_R_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Rg.Crgrr_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D2_175_0:
                case ModuleDataEnum.DataPerTj__Iv_D2_175_1:
                case ModuleDataEnum.DataPerTj__Iv_D2_175_2:
                case ModuleDataEnum.DataPerTj__Iv_D2_175_3:
                case ModuleDataEnum.DataPerTj__Iv_D2_175_4:
                case ModuleDataEnum.DataPerTj__Iv_D2_175_5:
                case ModuleDataEnum.DataPerTj__Iv_D2_175_6:
                    // Iv_D2_175 starts at 324, the last of the four D2 runs.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D2_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].Iv_D2[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D2[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_D5_175_0:
                case ModuleDataEnum.DataPerTj__Iv_D5_175_1:
                case ModuleDataEnum.DataPerTj__Iv_D5_175_2:
                case ModuleDataEnum.DataPerTj__Iv_D5_175_3:
                case ModuleDataEnum.DataPerTj__Iv_D5_175_4:
                case ModuleDataEnum.DataPerTj__Iv_D5_175_5:
                case ModuleDataEnum.DataPerTj__Iv_D5_175_6:
                    // Iv_D5_175 starts at 362.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_D5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].Iv_D5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_175_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_175_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_175_2:
                    // Err_D5_175 starts at 378.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Ic__Err_D5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Ic.Err_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_0:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_1:
                case ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_2:
                    // Crgrr_D5_175 takes ordinals 390 to 392, just before the D5 thermal values.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__D5_E_VS_Rg__Crgrr_D5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index] = getValue<double>(mbean.DataPerTjList[key].D5_E_VS_Rg.Crgrr_D5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgon_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgon_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgon_125_2:
                    // The Vge cases always use KEY_Tj_125, because no other temperature has Vge
                    // columns. Cvgon_125 starts at 283, so ordinal 284 gives Cvgon[1].
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgon_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Vge.Cvgon[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Vge.Cvgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgoff_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Vge.Cvgoff[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Vge.Cvgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_0:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_1:
                case ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__MainSW_E_VS_Vge__Cvgrr_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].MainSW_E_VS_Vge.Cvgrr[index] = getValue<double>(mbean.DataPerTjList[key].MainSW_E_VS_Vge.Cvgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_2:
                    // The RbSW Vge runs start at 292, 295 and 298 and fill Cvgon_R, Cvgoff_R and
                    // Cvgrr_R of the 125 entry.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgon_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Vge.Cvgon_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Vge.Cvgon_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgoff_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Vge.Cvgoff_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Vge.Cvgoff_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_0:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_1:
                case ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__RbSW_E_VS_Vge__Cvgrr_R_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].RbSW_E_VS_Vge.Cvgrr_R[index] = getValue<double>(mbean.DataPerTjList[key].RbSW_E_VS_Vge.Cvgrr_R[index], row[cnt]);
                    break;
                case ModuleDataEnum.Reseved:
                    // Reseved is copied as text, so the field is kept exactly as read, including
                    // an empty value.
                    mbean.Reseved = row[cnt];
                    break;
                case ModuleDataEnum.Date:
                    // Date goes through getValue<DateTime>: an empty field keeps the previous
                    // Date, and text Convert.ToDateTime cannot read under the invariant culture
                    // throws and aborts the parse.
                    mbean.Date = getValue<DateTime>(mbean.Date, row[cnt]);
                    break;
                case ModuleDataEnum.Type:
                    // Type is an int column at ordinal 403 and is parsed the same way as
                    // RatedVoltage.
                    mbean.Type = getValue<int>(mbean.Type, row[cnt]);
                    break;
                case ModuleDataEnum.VceEon:
                    // VceEon, VceEoff and VceErr (ordinals 405 to 407) are plain doubles on the
                    // bean.
                    mbean.VceEon = getValue<double>(mbean.VceEon, row[cnt]);
                    break;
                case ModuleDataEnum.VceEoff:
                    mbean.VceEoff = getValue<double>(mbean.VceEoff, row[cnt]);
                    break;
                case ModuleDataEnum.VceErr:
                    mbean.VceErr = getValue<double>(mbean.VceErr, row[cnt]);
                    break;
                case ModuleDataEnum.DefaultGateResistance__T5Rg_On:
                    // The T5 gate-resistance defaults go to DefaultGateResistanceT5, which is a
                    // separate member from DefaultGateResistance, and they are kept as text.
                    mbean.DefaultGateResistanceT5._T5Rg_On = row[cnt];
                    break;
                case ModuleDataEnum.DefaultGateResistance__T5Rg_Off:
                    mbean.DefaultGateResistanceT5._T5Rg_Off = row[cnt];
                    break;
                case ModuleDataEnum.T5Rg_On__Rg_Min:
                    // The T5Rg_On limits land in T5_Eon and the T5Rg_Off limits in T5_Eoff, so the
                    // enum's On/Off names correspond to the bean's Eon/Eoff members.
                    mbean.T5_Eon.Rg_Min = getValue<double>(mbean.T5_Eon.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.T5Rg_On__Rg_Max:
                    mbean.T5_Eon.Rg_Max = getValue<double>(mbean.T5_Eon.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.T5Rg_Off__Rg_Min:
                    mbean.T5_Eoff.Rg_Min = getValue<double>(mbean.T5_Eoff.Rg_Min, row[cnt]);
                    break;
                case ModuleDataEnum.T5Rg_Off__Rg_Max:
                    mbean.T5_Eoff.Rg_Max = getValue<double>(mbean.T5_Eoff.Rg_Max, row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_T5_25_0:
                case ModuleDataEnum.DataPerTj__Iv_T5_25_1:
                case ModuleDataEnum.DataPerTj__Iv_T5_25_2:
                case ModuleDataEnum.DataPerTj__Iv_T5_25_3:
                case ModuleDataEnum.DataPerTj__Iv_T5_25_4:
                case ModuleDataEnum.DataPerTj__Iv_T5_25_5:
                case ModuleDataEnum.DataPerTj__Iv_T5_25_6:
                    // The T5 Iv columns write Iv_I5. For 25 the base is 414, so ordinal 420 maps
                    // to Iv_I5[6].
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].Iv_I5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_25_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_25_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_25_2:
                    // The T5 energy values use the same array names as the main device (Eon_I,
                    // Eoff_I, Err_I) but inside T5_E_VS_Ic. Eon_T5_25 starts at 421.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_25_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_25_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_25_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_25_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_25_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_25_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_25_2:
                    // The T5 Rg runs write Crgon, Crgoff and Crgrr of T5_E_VS_Rg, starting at 430
                    // for 25.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_25_0;
                    key = DefVal.KEY_Tj_25;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_T5_125_0:
                case ModuleDataEnum.DataPerTj__Iv_T5_125_1:
                case ModuleDataEnum.DataPerTj__Iv_T5_125_2:
                case ModuleDataEnum.DataPerTj__Iv_T5_125_3:
                case ModuleDataEnum.DataPerTj__Iv_T5_125_4:
                case ModuleDataEnum.DataPerTj__Iv_T5_125_5:
                case ModuleDataEnum.DataPerTj__Iv_T5_125_6:
                    // The T5 block for 125 starts at 439, exactly 25 after the 25 block.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].Iv_I5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_125_2:
                    // Eon_T5_125 starts at 446.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_125_2:
                    // Crgon_T5_125 starts at 455.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_T5_150_0:
                case ModuleDataEnum.DataPerTj__Iv_T5_150_1:
                case ModuleDataEnum.DataPerTj__Iv_T5_150_2:
                case ModuleDataEnum.DataPerTj__Iv_T5_150_3:
                case ModuleDataEnum.DataPerTj__Iv_T5_150_4:
                case ModuleDataEnum.DataPerTj__Iv_T5_150_5:
                case ModuleDataEnum.DataPerTj__Iv_T5_150_6:
                    // The T5 block for 150 starts at 464.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].Iv_I5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_150_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_150_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_150_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_150_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_150_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_150_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_150_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_150_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_150_2:
                    // Crgon_T5_150 starts at 480.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_150_0;
                    key = DefVal.KEY_Tj_150;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__Iv_T5_175_0:
                case ModuleDataEnum.DataPerTj__Iv_T5_175_1:
                case ModuleDataEnum.DataPerTj__Iv_T5_175_2:
                case ModuleDataEnum.DataPerTj__Iv_T5_175_3:
                case ModuleDataEnum.DataPerTj__Iv_T5_175_4:
                case ModuleDataEnum.DataPerTj__Iv_T5_175_5:
                case ModuleDataEnum.DataPerTj__Iv_T5_175_6:
                    // The T5 block for 175 starts at 489.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__Iv_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].Iv_I5[index] = getValue<double>(mbean.DataPerTjList[key].Iv_I5[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_175_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_175_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eon_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eon_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_175_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_175_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Eoff_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Eoff_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_175_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_175_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Ic__Err_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Ic.Err_I[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_175_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_175_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_175_2:
                    // Crgon_T5_175 starts at 505.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgon_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgoff_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_2:
                    // Crgrr_T5_175 takes ordinals 511 to 513, the last T5 columns that are sorted
                    // by temperature.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Rg__Crgrr_T5_175_0;
                    key = DefVal.KEY_Tj_175;
                    mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Rg.Crgrr[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgon_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgon_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgon_125_2:
                    // The T5 Vge columns, ordinals 514 to 522, go only to the 125 entry, like the
                    // main Vge runs.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgon_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Vge.Cvgon[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Vge.Cvgon[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgoff_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgoff_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgoff_125_2:
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgoff_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Vge.Cvgoff[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Vge.Cvgoff[index], row[cnt]);
                    break;
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgrr_125_0:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgrr_125_1:
                case ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgrr_125_2:
                    // Cvgrr_125 starts at 520. After this case, ordinals 523 to 532 are handled by
                    // the T5 thermal cases above, and anything beyond 532 writes nothing.
                    index = cnt - (int)ModuleDataEnum.DataPerTj__T5_E_VS_Vge__Cvgrr_125_0;
                    key = DefVal.KEY_Tj_125;
                    mbean.DataPerTjList[key].T5_E_VS_Vge.Cvgrr[index] = getValue<double>(mbean.DataPerTjList[key].T5_E_VS_Vge.Cvgrr[index], row[cnt]);
                    break;
            }
        }
        /// <summary>
        /// 値をキャスト
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="variable"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static T getValue<T>(T variable, string value)
        {
            // Starting from the caller's current value provides the fallback: for int, double and
            // DateTime, an empty field returns that value untouched.
            T ret = variable;
            // The branches compare T at run time, and for any given T exactly one branch runs.
            Type type = typeof(T);
            if (type == typeof(double))
            {
                // Only the exact empty string is skipped; a field of spaces is not treated as
                // empty and goes to the conversion. The invariant culture makes the period the
                // decimal separator. The dynamic cast is needed because a double cannot be
                // assigned to T at compile time; the runtime binder does the conversion, which
                // succeeds because T is double in this branch.
                if (!string.Empty.Equals(value)) ret = (dynamic)Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            else if (type == typeof(int))
            {
                // Int fields follow the same empty rule. Convert.ToInt32 rejects fractional text
                // such as 1.5 with a FormatException and values beyond the Int32 range with an
                // OverflowException, and either one ends the whole parse.
                if (!string.Empty.Equals(value)) ret = (dynamic)Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            else if (type == typeof(string))
            {
                // Strings are returned as given, so unlike the numeric branches, an empty field
                // replaces the old value here.
                ret = (dynamic)value;
            }
            else if (type == typeof(DateTime))
            {
                // Dates follow the same empty-field rule and are read with invariant-culture
                // conventions, so the accepted format does not change with the machine's locale.
                if (!string.Empty.Equals(value)) ret = (dynamic)Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            }
            else
            {
                // Any other T goes through Convert.ChangeType with no empty-field check and no
                // culture argument, so the current culture applies and an empty string is
                // converted rather than skipped.
                ret = (T)Convert.ChangeType(value, typeof(T));
            }

            // The result is either the fallback or the converted value, and the caller assigns it
            // back to the member it read the fallback from.
            return ret;
        }
    }
}
