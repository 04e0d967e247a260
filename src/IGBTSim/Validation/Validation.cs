/*
 * Checks the text a user typed into input fields, plus a few selections and row tables, against
 * numeric rules, and returns a localized error message or null when the input passes. Most methods
 * share one pattern: parse the text, report a "not a number" message if parsing fails, then check
 * it against an inclusive minimum and maximum and report those bounds when it falls outside. Some
 * bounds are fixed numbers. Others come from the selected module's ratings, the chosen mode, or
 * counts passed in by the caller. The methods are static, keep no state, and can be called in any
 * order.
 */
using System;
using System.Linq;
using IGBTCommon.Define;
using IGBTCommon.Bean;

namespace IGBTSim
{
    /// <summary>
    /// Stateless set of validators. Each returns null when the value is acceptable and a message
    /// string otherwise, so callers can test the result against null or collect the non-null
    /// results.
    /// </summary>
    internal class Validation
    {
        /// <summary>
        /// Model
        /// </summary>
        /// <param name="mbean">ModuleBean</param>
        /// <returns></returns>
        internal static string ValidateMdl(object mbean)
        {
            // Only null is rejected. The parameter is typed as object, so any non-null value
            // passes, whatever its type.
            string retval = null;
            if (mbean == null)
            {
                retval = Resources.ErrorResource.Err_Validation_NoSelectedMdl;
            }
            return retval;
        }

        /// <summary>
        /// Mode
        /// </summary>
        /// <param name="mode">Mode</param>
        /// <returns></returns>
        internal static string ValidateMode(DefVal.ModeEnum? mode)
        {
            // Only a missing mode is rejected. Any enum value passes, including one that is not
            // among the named members.
            string retval = null;
            if (mode == null)
            {
                retval = Resources.ErrorResource.Err_Validation_NoSelectedMode;
            }
            return retval;
        }

        /// <summary>
        /// Fo
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateFo(string text)
        {
            string retval = null;
            double result = 0;
            double Limit_R__DutyFreq_Min = 0.1;
            double Limit_R__DutyFreq_Max = 1500;
            // Double.TryParse uses the current culture, so the accepted decimal separator follows
            // the user's locale. Null, empty or non-numeric text fails here and returns the
            // not-a-number message before any range check.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_R__DutyFreq_Min > result || Limit_R__DutyFreq_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_R__DutyFreq_Min, Limit_R__DutyFreq_Max);
            }
            return retval;
        }

        /// <summary>
        /// Io
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mbean">ModuleBean</param>
        /// <param name="mode">Mode</param>
        /// <param name="parallel">parallel</param>
        /// <returns></returns>
        internal static string ValidateIo(string text, ModuleBean mbean, DefVal.ModeEnum? mode, double parallel = 1)
        {
            // mbean is read before the text is parsed, so it must be non-null even when the text
            // is not a number. parallel scales the upper limit and defaults to 1.
            string retval = null;
            double result = 0;
            double Min = 0;// 0A
            double Max = Double.MaxValue;
            // The upper limit starts from the smaller of the module's two current ratings. These
            // three modes use it directly, and every other mode, including a null mode, divides it
            // by 1.41421356 first.
            switch (mode)
            {
                case DefVal.ModeEnum.A_DC_AC_Lock:
                case DefVal.ModeEnum.A_Chop_Buck_DCDC:
                case DefVal.ModeEnum.A_Chop_Boost_DCDC:
                    // The limit is rounded to one decimal place, away from zero, before it is
                    // multiplied by parallel, so the product can carry more digits than one
                    // decimal.
                    Max = Math.Round(Math.Min(mbean.IV_Ic_Max, mbean.SW_Ic_Max), 1, MidpointRounding.AwayFromZero);
                    Max *= parallel;
                    break;
                default:
                    // Example: IV_Ic_Max 300 and SW_Ic_Max 250 give 250; 250 / 1.41421356 =
                    // 176.7767, which rounds to 176.8; with parallel 2 the accepted range is 0 to
                    // 353.6.
                    Max = Math.Round(Math.Min(mbean.IV_Ic_Max, mbean.SW_Ic_Max) / 1.41421356, 1, MidpointRounding.AwayFromZero);
                    Max *= parallel;
                    break;
            }
            // The lower limit is 0, so a negative current is rejected and zero is accepted.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Min > result || Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Min, Max);
            }
            return retval;
        }

        /// <summary>
        /// Fsw
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateFsw(string text)
        {
            string retval = null;
            double result = 0;
            double Limit_R__CarrierFreq_Min = 0.2;
            // Carrier range is 0.2 to 200 inclusive. Bounds are checked only after the text
            // parses.
            double Limit_R__CarrierFreq_Max = 200;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_R__CarrierFreq_Min > result || Limit_R__CarrierFreq_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_R__CarrierFreq_Min, Limit_R__CarrierFreq_Max);
            }
            return retval;
        }

        /// <summary>
        /// Pf
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidatePf(string text)
        {
            string retval = null;
            double result = 0;
            double Limit_R__Pf_Min = -1;
            // Accepts -1 to 1 inclusive, so negative values are allowed here.
            double Limit_R__Pf_Max = 1;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_R__Pf_Min > result || Limit_R__Pf_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_R__Pf_Min, Limit_R__Pf_Max);
            }
            return retval;
        }

        /// <summary>
        /// Modulation index
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mode">Mode</param>
        /// <returns></returns>
        internal static string ValidateModIdx(string text, DefVal.ModeEnum? mode)
        {
            string retval = null;
            double result = 0;
            double Min = 0;// 0
            double Max = Double.MaxValue;
            // Every branch sets the maximum to 2, so the mode does not change the result. The
            // accepted range is always 0 to 2 inclusive.
            switch (mode)
            {
                case DefVal.ModeEnum.A_DC_AC_Lock:
                case DefVal.ModeEnum.A_2PhA_DC_AC:
                case DefVal.ModeEnum.A_2PhB_DC_AC:
                    Max = 2;
                    break;
                default:
                    Max = 2;
                    break;
            }
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Min > result || Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Min, Max);
            }
            return retval;
        }

        /// <summary>
        /// Duty
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateDuty(string text)
        {
            string retval = null;
            double result = 0;
            double Limit_Duty_Min = 0;// 0%
            // Duty is a fraction between 0 and 1, not a percentage. Typing 50 is rejected; 0.5
            // passes.
            double Limit_Duty_Max = 1;// 100%
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Duty_Min > result || Limit_Duty_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Duty_Min, Limit_Duty_Max);
            }
            return retval;
        }

        /// <summary>
        /// Vdc
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mbean">ModuleBean</param>
        /// <returns></returns>
        internal static string ValidateVdc(string text, ModuleBean mbean)
        {
            string retval = null;
            double result = 0;
            // Both limits scale with the module's default voltage, for example DefaultVdc 600
            // gives 150 to 960. mbean must be non-null, since it is read before parsing.
            double Limit_Vdc_Min = mbean.DefaultVdc * 0.25;
            double Limit_Vdc_Max = mbean.DefaultVdc * 1.6;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Vdc_Min > result || Limit_Vdc_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Vdc_Min, Limit_Vdc_Max);
            }
            return retval;
        }

        /// <summary>
        /// Rg (on)
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mbean">ModuleBean</param>
        /// <returns></returns>
        internal static string ValidateRgOn(string text, ModuleBean mbean)
        {
            string retval = null;
            double result = 0;
            // Limits come from the main switch turn-on loss data of the module, so the allowed
            // gate resistance depends on which module is selected.
            double Limit_Rg_Min = mbean.MainSW_Eon.Rg_Min;
            double Limit_Rg_Max = mbean.MainSW_Eon.Rg_Max;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Rg_Min > result || Limit_Rg_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Rg_Min, Limit_Rg_Max);
            }
            return retval;
        }

        /// <summary>
        /// Rg (off)
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mbean">ModuleBean</param>
        /// <returns></returns>
        internal static string ValidateRgOff(string text, ModuleBean mbean)
        {
            string retval = null;
            double result = 0;
            // Same check as the turn-on case, but the limits come from the main switch turn-off
            // loss data.
            double Limit_Rg_Min = mbean.MainSW_Eoff.Rg_Min;
            double Limit_Rg_Max = mbean.MainSW_Eoff.Rg_Max;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Rg_Min > result || Limit_Rg_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Rg_Min, Limit_Rg_Max);
            }
            return retval;
        }

        /// <summary>
        /// Rg (on) (for regenerative)
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mbean">ModuleBean</param>
        /// <returns></returns>
        internal static string ValidateRgOnR(string text, ModuleBean mbean)
        {
            string retval = null;
            double result = 0;
            // Uses the turn-on loss limits of the RbSW data rather than the main switch.
            double Limit_Rg_Min = mbean.RbSW_Eon.Rg_Min;
            double Limit_Rg_Max = mbean.RbSW_Eon.Rg_Max;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Rg_Min > result || Limit_Rg_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Rg_Min, Limit_Rg_Max);
            }
            return retval;
        }

        /// <summary>
        /// Rg (off) (for regenerative)
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <param name="mbean">ModuleBean</param>
        /// <returns></returns>
        internal static string ValidateRgOffR(string text, ModuleBean mbean)
        {
            string retval = null;
            double result = 0;
            // Uses the turn-off loss limits of the RbSW data.
            double Limit_Rg_Min = mbean.RbSW_Eoff.Rg_Min;
            double Limit_Rg_Max = mbean.RbSW_Eoff.Rg_Max;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Rg_Min > result || Limit_Rg_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Rg_Min, Limit_Rg_Max);
            }
            return retval;
        }

        /// <summary>
        /// Vge (off)
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateVgeMinus(string text)
        {
            string retval = null;
            double result = 0;
            // Only zero or negative voltages down to -15 pass. A positive value such as 5 is
            // rejected.
            double Limit_Vge_Min = -15;
            double Limit_Vge_Max = 0;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Vge_Min > result || Limit_Vge_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Vge_Min, Limit_Vge_Max);
            }
            return retval;
        }

        /// <summary>
        /// Rthcf
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateRthcf(string text)
        {
            string retval = null;
            double result = 0;
            // Accepts 0 to 1 inclusive.
            double Limit_Rthcf_Min = 0;
            double Limit_Rthcf_Max = 1;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Rthcf_Min > result || Limit_Rthcf_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Rthcf_Min, Limit_Rthcf_Max);
            }
            return retval;
        }

        /// <summary>
        /// Rthfa
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateRthFA(string text)
        {
            string retval = null;
            double result = 0;
            // Only checks that the text is a number. Any value, including zero or a negative one,
            // passes.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            return retval;
        }

        /// <summary>
        /// Rthfa (during 1 shot simulation)
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateRthFAWhenCycle1Shot(string text)
        {
            string retval = null;
            double result = 0;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (result == 0)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_NotOtherVal, "0");
            }
            return retval;
        }

        /// <summary>
        /// Tth
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateTth(string text)
        {
            string retval = null;
            double result = 0;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (result == 0)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_NotOtherVal, "0");
            }
            return retval;
        }

        /// <summary>
        /// Tc
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateTc(string text)
        {
            string retval = null;
            double result = 0;
            // Parse-only check with no range.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            return retval;
        }

        /// <summary>
        /// Tf
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateTf(string text)
        {
            string retval = null;
            double result = 0;
            // Parse-only check with no range.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            return retval;
        }

        /// <summary>
        /// Ta
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateTa(string text)
        {
            string retval = null;
            double result = 0;
            // Parse-only check with no range.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            return retval;
        }

        /// <summary>
        /// Time
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateTime(string text)
        {
            string retval = null;
            double result = 0;
            // Parse-only check. Each row's time is checked against the whole table by the two
            // table validators below.
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            return retval;
        }

        /// <summary>
        /// Start time is all '0'.
        /// </summary>
        /// <param name="bean">Control bean</param>
        /// <param name="idx">Mistake row index</param>
        /// <returns></returns>
        internal static string ValidateTimeAllZero(Bean.Control.CycleModeControlBean bean, ref int idx)
        {
            // idx is passed by reference and set to a 1-based row number only when a message is
            // returned. It is left unchanged when the table passes.
            string retval = null;
            double result = 0;
            bool allZero = true;
            // The scan stops at the first row that fails to parse or is non-zero. A non-zero row
            // ends the check with no error, so later rows are not examined here.
            for (int i = 0; i < bean.RowDatas.Count; i++)
            {
                if (!Double.TryParse(bean.RowDatas[i].Time, out result))
                {
                    retval = Resources.ErrorResource.Err_Validation_NotDbl;
                    allZero = false;
                    // Converts the zero-based loop index to the row number shown to the user. For
                    // example, a bad entry in the third row gives idx 3.
                    idx = i + 1;
                    break;
                }
                else if (result != 0)
                {
                    allZero = false;
                    break;
                }
            }
            // Reached with allZero still true when every row parsed as zero. For example, times
            // "0", "0", "0" give the all-zero message and idx 3. An empty RowDatas also leaves
            // allZero true, giving the message with idx 0.
            if (allZero)
            {
                retval = Resources.ErrorResource.Err_Validation_TimeAllZero;
                idx = bean.RowDatas.Count;
            }
            return retval;
        }

        /// <summary>
        /// Whole start time is illegal.
        /// </summary>
        /// <param name="bean">Control bean</param>
        /// <param name="idx">Mistake row index</param>
        /// <returns></returns>
        internal static string ValidateTimeIllegal(Bean.Control.CycleModeControlBean bean, ref int idx)
        {
            // Checks that start times never decrease from row to row. Equal consecutive times are
            // allowed.
            string retval = null;
            double oldTime = 0;
            double time = 0;
            // The loop starts at the second row, and oldTime starts at 0. The first row is never
            // parsed here, and the second row is compared against 0.
            for (int i = 1; i < bean.RowDatas.Count; i++)
            {
                if (!Double.TryParse(bean.RowDatas[i].Time, out time))
                {
                    retval = Resources.ErrorResource.Err_Validation_NotDbl;
                    idx = i + 1;
                    break;
                }
                else if (time < oldTime)
                {
                    retval = Resources.ErrorResource.Err_Validation_IllegalTime;
                    idx = i + 1;
                    break;
                }
                // Updated only after a row passes, so each row is compared with the row just
                // before it.
                oldTime = time;
            }
            return retval;
        }

        /// <summary>
        /// IGBT's V_on condution.
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateIGBTConduction(string text)
        {
            string retval = null;
            double result = 0;
            // The voltage validators for IGBT and FWD all use the same inclusive range of 0.01 to
            // 9.99, so zero and 10 are both rejected.
            double Limit_V_Min = 0.01;
            double Limit_V_Max = 9.99;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_V_Min > result || Limit_V_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_V_Min, Limit_V_Max);
            }
            return retval;
        }

        /// <summary>
        /// IGBT's V_on_tr.
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateIGBTTurnOn(string text)
        {
            string retval = null;
            double result = 0;
            // Same 0.01 to 9.99 range as the conduction check.
            double Limit_V_Min = 0.01;
            double Limit_V_Max = 9.99;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_V_Min > result || Limit_V_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_V_Min, Limit_V_Max);
            }
            return retval;
        }

        /// <summary>
        /// IGBT's V_off_tr.
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateIGBTTurnOff(string text)
        {
            string retval = null;
            double result = 0;
            // Same 0.01 to 9.99 range as the conduction check.
            double Limit_V_Min = 0.01;
            double Limit_V_Max = 9.99;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_V_Min > result || Limit_V_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_V_Min, Limit_V_Max);
            }
            return retval;
        }

        /// <summary>
        /// FWD's V_on.
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateFWDConduction(string text)
        {
            string retval = null;
            double result = 0;
            // Same 0.01 to 9.99 range as the IGBT checks.
            double Limit_V_Min = 0.01;
            double Limit_V_Max = 9.99;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_V_Min > result || Limit_V_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_V_Min, Limit_V_Max);
            }
            return retval;
        }

        /// <summary>
        /// FWD's V_on_rr.
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateFWDRecovery(string text)
        {
            string retval = null;
            double result = 0;
            // Same 0.01 to 9.99 range as the IGBT checks.
            double Limit_V_Min = 0.01;
            double Limit_V_Max = 9.99;
            if (!Double.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_V_Min > result || Limit_V_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_V_Min, Limit_V_Max);
            }
            return retval;
        }

        /// <summary>
        /// L connection parallel
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateParallel(string text)
        {
            string retval = null;
            int result = 0;
            int Limit_Para_Min = 1;
            int Limit_Para_Max = 10;
            // Int32.TryParse accepts whole numbers only, so "2.5" or "2.0" fails parsing and gets
            // the not-a-number message. Values from 1 to 10 inclusive pass.
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_Para_Min > result || Limit_Para_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_Para_Min, Limit_Para_Max);
            }
            return retval;
        }

        /// <summary>
        /// Sampling Number
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateSamplingNumber(string text)
        {
            string retval = null;
            int result = 0;
            // Integer parse only. Any whole number, including zero or a negative one, passes this
            // overload.
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            return retval;
        }

        /// <summary>
        /// Divide Number
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateDivideNumber(string text, int CycleDataNumber)
        {
            string retval = null;
            int result = 0;
            // Both limits use integer division, so remainders are dropped. For example,
            // CycleDataNumber 10000 gives 5 to 40. Any count below 2000 makes the minimum 0.
            int Limit_DivideNumber_Min = CycleDataNumber / 2000;
            int Limit_DivideNumber_Max = CycleDataNumber / 250;
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_DivideNumber_Min > result || Limit_DivideNumber_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_DivideNumber_Min, Limit_DivideNumber_Max);
            }
            return retval;
        }

        /// <summary>
        /// Overlap Number
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateOverlapNumber(string text, int DivideDataNumber)
        {
            string retval = null;
            int result = 0;
            int Limit_OverlapNumber_Min = 0;
            // The maximum is 20 percent of DivideDataNumber, rounded to the nearest integer by
            // Convert.ToInt32 (ties to even). For example, 512 gives 102.4, so the range is 0 to
            // 102.
            int Limit_OverlapNumber_Max = Convert.ToInt32(Convert.ToSingle(DivideDataNumber) * 0.2);
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_OverlapNumber_Min > result || Limit_OverlapNumber_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_OverlapNumber_Min, Limit_OverlapNumber_Max);
            }
            return retval;
        }

        /// <summary>
        /// Sampling Number
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateSamplingNumber(string text, int DivideDataNumber)
        {
            string retval = null;
            int result = 0;
            // The minimum is the divide number and the maximum is fixed at 2047. If
            // DivideDataNumber is greater than 2047, no value can pass.
            int Limit_SamplingNumber_Min = DivideDataNumber;
            int Limit_SamplingNumber_Max = 2047;
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_SamplingNumber_Min > result || Limit_SamplingNumber_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_SamplingNumber_Min, Limit_SamplingNumber_Max);
            }
            return retval;
        }

        /// <summary>
        /// Start read number, End read number
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateStartEndNumber(string text, int CycleDataNumber)
        {
            string retval = null;
            int result = 0;
            // Read numbers are 1-based: valid positions run from 1 to CycleDataNumber inclusive.
            int Limit_StartEndNo_Min = 1;
            int Limit_StartEndNo_Max = CycleDataNumber;
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_StartEndNo_Min > result || Limit_StartEndNo_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_StartEndNo_Min, Limit_StartEndNo_Max);
            }
            return retval;
        }

        /// <summary>
        /// Start read number, End read number - Relativity check
        /// </summary>
        /// <param name="Start">Start read number</param>
        /// <param name="End">End read number</param>
        /// <returns></returns>
        internal static string ValidateStartEndRelative(int Start, int End)
        {
            string retval = null;
            // End must lie from Start to Start + 2046. This allows at most 2047 read points,
            // counted inclusively. For example, Start 100 allows End from 100 to 2146.
            int result = End;
            int Limit_StartEndNo_Relativity_Min = Start;
            int Limit_StartEndNo_Relativity_Max = Start + 2046;
            // No text is parsed here. The caller passes integers it has already checked, so only
            // the range message can be returned.
            if (Limit_StartEndNo_Relativity_Min > result || Limit_StartEndNo_Relativity_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_StartEndNo_Relativity_Min, Limit_StartEndNo_Relativity_Max);
            }
            return retval;
        }

        /// <summary>
        /// Preview Start read number, End read number - Relativity check
        /// </summary>
        /// <param name="PreStart">Previous start read number</param>
        /// <param name="Start">Start read number</param>
        /// <param name="PreEnd">Previous end read number</param>
        /// <returns></returns>
        internal static string ValidatePreStartStartRelative(int PreStart, int Start, int PreEnd)
        {
            string retval = null;
            int result = Start;
            // The new Start must be after the previous start and no later than one past the
            // previous end. For example, PreStart 1 and PreEnd 2047 allow Start from 2 to 2048.
            int Limit_PreStartStart_Relativity_Min = PreStart + 1;
            int Limit_PreStartStart_Relativity_Max = PreEnd + 1;
            if (Limit_PreStartStart_Relativity_Min > result || Limit_PreStartStart_Relativity_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_PreStartStart_Relativity_Min, Limit_PreStartStart_Relativity_Max);
            }
            return retval;
        }

        /// <summary>
        /// Sampling number includes data number between start-number and end-number - Relativity check
        /// </summary>
        /// <param name="text">TextBox Text</param>
        /// <returns></returns>
        internal static string ValidateSamplingDataNumberRelative(string text, int DataNumber)
        {
            string retval = null;
            int result = 0;
            // Same upper limit of 2047 as the sampling-number check. The minimum is the number of
            // points between the chosen start and end, passed in as DataNumber.
            int Limit_SamplingRelative_Min = DataNumber;
            int Limit_SamplingRelative_Max = 2047;
            if (!Int32.TryParse(text, out result))
            {
                retval = Resources.ErrorResource.Err_Validation_NotDbl;
            }
            else if (Limit_SamplingRelative_Min > result || Limit_SamplingRelative_Max < result)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_MissMatchVal, Limit_SamplingRelative_Min, Limit_SamplingRelative_Max);
            }
            return retval;
        }

        /// <summary>
        /// Cycle data number
        /// </summary>
        internal static string ValidateCycleDataNumber(int CycleDataNumber)
        {
            string retval = null;
            // Any count of 2047 or fewer returns the message, so a cycle needs at least 2048 data
            // points. This matches the 2047 ceiling used by the sampling checks above.
            if (CycleDataNumber < 2048)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_CycleDataNumber);
            }
            return retval;
        }

        /// <summary>
        /// Compare module name
        /// </summary>
        internal static string ValidateModuleName(string LoadModuleName, string ModuleName)
        {
            string retval = null;
            // Uses string inequality, which is ordinal and case-sensitive. Two null names count as
            // equal and pass.
            if (LoadModuleName != ModuleName)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_ModuleName);
            }
            return retval;
        }

        /// <summary>
        /// Compare load cycle data number between file and parameter
        /// </summary>
        internal static string ValidateLoadCycleDataNumber(int LoadCycleDataNumber, int CycleDataNumber)
        {
            string retval = null;
            // Any difference between the loaded count and the current count returns the message.
            // No tolerance is applied.
            if (LoadCycleDataNumber != CycleDataNumber)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_LoadCycleDataNumber);
            }
            return retval;
        }

        /// <summary>
        /// Select divide data
        /// </summary>
        internal static string ValidateSelectDivideData(bool IsOk)
        {
            string retval = null;
            // Turns a boolean result from the caller into a message: false returns the message and
            // true returns null.
            if (!IsOk)
            {
                retval = string.Format(Resources.ErrorResource.Err_Validation_SelectDivideData);
            }
            return retval;
        }
    }
}
