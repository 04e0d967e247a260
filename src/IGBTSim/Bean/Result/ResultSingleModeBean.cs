/*
 * Exposes a calculation result as nullable doubles: case and Tf temperatures, per-device junction
 * temperatures and per-device conduction, switching, recovery and total losses. Every getter reads
 * CalcRslt, either its TempResults.TempResults or its LossResults.LossResults object, and yields
 * null while CalcRslt is unset. Whether a value applies is decided from Mode, and for several
 * diode case temperatures also from the integer Type. A combination that does not apply gives
 * null, not zero. The longer getters list their modes in switch statements, while the compact ones
 * near the end go through the loss and temp helpers with Has* flags that test ranges of the enum's
 * numeric order. Mode, Type, CalcRslt and Ubean are read fresh on each access and nothing is
 * cached, so results follow whatever was last assigned.
 */
using System;
using System.Windows.Forms;
using IGBTCommon.Define;
using IGBTCommon.Bean.CommonParameter;
using IGBTCommon.Bean.Calculate;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTSim.Bean.Result
{
    partial class ResultSingleModeBean
    {
        /// <summary>
        /// User settings bean read only by TfMax and TfAve, through its IsTc_Fix flag. It must be
        /// assigned whenever CalcRslt is, because those getters dereference it without a null check
        /// once CalcRslt is non-null.
        /// </summary>
        IGBTCommon.Bean.Calculate.UserPlotBean Ubean { get; set; }
        /// <summary>
        /// Circuit mode that selects which devices and cases report a value. It is nullable. A null
        /// Mode matches no case label in the switch-based getters, so they return null. It also
        /// makes every &gt;= or &lt;= range test in the Has* flags false, but HasD1 uses != and is
        /// therefore true for null.
        /// </summary>
        public IGBTCommon.Define.DefVal.ModeEnum? Mode { get; set; }
        /// <summary>
        /// Integer sub-selector consulted only by the Type-gated diode case temperatures (TcD1,
        /// TcD2, TcD5). Values 5 to 9, 15 to 19, 26 and 28 let those getters return a value. Values
        /// 10 to 14 and 27 are listed with no assignment, and any other value, 0 included, matches
        /// no label, so both groups yield null.
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// Source of every value here; when it is null, every public getter returns null.
        /// Temperatures come from TempResults.TempResults and losses from LossResults.LossResults
        /// on each read, so replacing this object changes all outputs at once.
        /// </summary>
        IGBTCommon.Bean.Calculate.CalculationResultBean CalcRslt { get; set; }

        /// <summary>
        /// Average case temperature for case 1, returned for every Mode, including null, and every
        /// Type, as long as CalcRslt is set.
        /// </summary>
        public double? Tc1Ave
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                    output = CalcRslt.TempResults.TempResults.Case1.Tc_Ave;
                return output;
            }
        }
        /// <summary>
        /// Maximum case temperature of diode 1, read from FwdCase1. Resolution has two levels: the
        /// outer switch on Mode picks a mode group, and only the second group goes on to consult
        /// Type. Modes listed in neither group, and a null Mode, leave output null.
        /// </summary>
        public double? TcD1Max
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        // These three modes return FwdCase1 unconditionally, whatever Type holds.
                        case ModeEnum.A_Chop_Boost_DCDC:
                        case ModeEnum.A_3PhB_DC_AC:
                        case ModeEnum.A_DC_AC_Lock:
                            output = CalcRslt.TempResults.TempResults.FwdCase1.Tc_Max;
                            break;
                        // Inverter, NPC and buck-chopper modes return a value only if Type passes
                        // the inner gate.
                        case ModeEnum.A_DC_AC:
                        case ModeEnum.A_2PhA_DC_AC:
                        case ModeEnum.A_2PhB_DC_AC:
                        case ModeEnum.A_3PhA_DC_AC:
                        case ModeEnum.A_Chop_Buck_DCDC:
                        case ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            // Type gate shared with TcD1Ave and the TcD2 and TcD5 getters.
                            // Example: Mode NPC_CLASS_T_3PhA_DC_AC with Type 7 returns
                            // FwdCase1.Tc_Max. With Type 12 it reaches the empty group below and
                            // returns null, and with Type 3 no label matches, so the result is
                            // also null.
                            switch (Type)
                            {
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 26:
                                case 28:
                                    output = CalcRslt.TempResults.TempResults.FwdCase1.Tc_Max;
                                    break;
                                // These Type values only end the switch without assigning, so
                                // output keeps its initial null. The outcome for them is the same
                                // as for an unlisted Type.
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 27:
                                    break;
                            }
                            break;
                    }
                    
                }
                return output;
            }
        }
        /// <summary>
        /// Average counterpart of TcD1Max, reading FwdCase1.Tc_Ave with the same Mode groups and
        /// the same Type gate. Editing one of the two lists alone would make the maximum and the
        /// average disagree about when a value exists.
        /// </summary>
        public double? TcD1Ave
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_Chop_Boost_DCDC:
                        case ModeEnum.A_3PhB_DC_AC:
                        case ModeEnum.A_DC_AC_Lock:
                            output = CalcRslt.TempResults.TempResults.FwdCase1.Tc_Ave;
                            break;
                        case ModeEnum.A_DC_AC:
                        case ModeEnum.A_2PhA_DC_AC:
                        case ModeEnum.A_2PhB_DC_AC:
                        case ModeEnum.A_3PhA_DC_AC:
                        case ModeEnum.A_Chop_Buck_DCDC:
                        case ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            switch (Type)
                            {
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 26:
                                case 28:
                                    output = CalcRslt.TempResults.TempResults.FwdCase1.Tc_Ave;
                                    break;
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 27:
                                    break;
                            }
                            break;
                        
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Case 2 maximum, returned without any Type check for both choppers and for every AT-NPC,
        /// I-NPC, T-class and A-class NPC mode. Modes such as A_DC_AC, A_3PhB_DC_AC and
        /// A_DC_AC_Lock get null.
        /// </summary>
        public double? Tc2Max
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_Chop_Buck_DCDC:
                        case ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case ModeEnum.A_Chop_Boost_DCDC:
                        case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.TempResults.TempResults.Case2.Tc_Max;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Average counterpart of Tc2Max: same mode list, reading Case2.Tc_Ave.
        /// </summary>
        public double? Tc2Ave
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_Chop_Buck_DCDC:
                        case ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case ModeEnum.A_Chop_Boost_DCDC:
                        case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.TempResults.TempResults.Case2.Tc_Ave;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Diode 2 case temperature maximum, read from FwdCase2. The boost chopper returns it
        /// unconditionally. Buck, I-NPC and the T- and A-class NPC modes pass through the Type
        /// gate. AT-NPC modes are not listed, so they get null here even though Tc2Max reports case
        /// 2 for them.
        /// </summary>
        public double? TcD2Max
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_Chop_Boost_DCDC:
                            output = CalcRslt.TempResults.TempResults.FwdCase2.Tc_Max;
                            break;
                        // Every mode in this group depends on Type; a Type outside the accepted
                        // set leaves output null.
                        case ModeEnum.A_Chop_Buck_DCDC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            switch (Type)
                            {
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 26:
                                case 28:
                                    output = CalcRslt.TempResults.TempResults.FwdCase2.Tc_Max;
                                    break;
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 27:
                                    break;
                            }
                            break;
                        
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Average counterpart of TcD2Max, reading FwdCase2.Tc_Ave with identical Mode groups and
        /// Type gate.
        /// </summary>
        public double? TcD2Ave
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_Chop_Boost_DCDC:
                            output = CalcRslt.TempResults.TempResults.FwdCase2.Tc_Ave;
                            break;
                        case ModeEnum.A_Chop_Buck_DCDC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            switch (Type)
                            {
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 26:
                                case 28:
                                    output = CalcRslt.TempResults.TempResults.FwdCase2.Tc_Ave;
                                    break;
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 27:
                                    break;
                            }
                            break;
                        
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Case 5 maximum, present only for the four A-class NPC modes; every other Mode returns
        /// null.
        /// </summary>
        public double? Tc5Max
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.TempResults.TempResults.Case5.Tc_Max;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Same four modes as Tc5Max, reading Case5.Tc_Ave.
        /// </summary>
        public double? Tc5Ave
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.TempResults.TempResults.Case5.Tc_Ave;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Diode 5 case maximum, read from FwdCase5. I-NPC modes return it for any Type, while
        /// A-class NPC modes must pass the Type gate.
        /// </summary>
        public double? TcD5Max
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                            output = CalcRslt.TempResults.TempResults.FwdCase5.Tc_Max;
                            break;
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            switch (Type)
                            {
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 26:
                                case 28:
                                    output = CalcRslt.TempResults.TempResults.FwdCase5.Tc_Max;
                                    break;
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 27:
                                    break;
                            }
                            break;
                        
                    }
                }
                return output;
            }
        }

        /// <summary>
        /// Average counterpart of TcD5Max, reading FwdCase5.Tc_Ave with the same split between
        /// ungated I-NPC modes and Type-gated A-class NPC modes.
        /// </summary>
        public double? TcD5Ave
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case ModeEnum.A_2PhB_DC_AC_I_NPC:
                            output = CalcRslt.TempResults.TempResults.FwdCase5.Tc_Ave;
                            break;
                        case ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            switch (Type)
                            {
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                case 26:
                                case 28:
                                    output = CalcRslt.TempResults.TempResults.FwdCase5.Tc_Ave;
                                    break;
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 27:
                                    break;
                            }
                            break;
                        
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Maximum of Tf, returned as null when the user bean has IsTc_Fix set. Unlike the case
        /// getters, it looks at neither Mode nor Type.
        /// </summary>
        public double? TfMax
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    // Evaluated only after the CalcRslt check, so a null Ubean throws only when
                    // CalcRslt is set.
                    if(!Ubean.IsTc_Fix)
                        output = CalcRslt.TempResults.TempResults.Tf_Max;
                }
                return output;
            }
        }
        /// <summary>
        /// Average counterpart of TfMax with the same IsTc_Fix condition.
        /// </summary>
        public double? TfAve
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    if(!Ubean.IsTc_Fix)
                        output = CalcRslt.TempResults.TempResults.Tf_Ave;
                }
                return output;
            }
        }
        /// <summary>
        /// Conduction loss of IGBT 1 (P_Sat), returned for every Mode once CalcRslt is set.
        /// T1_TurnOn, T1_TurnOff and T1_Total follow the same rule.
        /// </summary>
        public double? T1_Conduction
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.P_Sat;
                }
                return output;
            }
        }
        /// <summary>
        /// Conduction loss of IGBT 2. The mode list is shared with T2_TurnOn and T2_TurnOff: both
        /// choppers plus every AT-NPC, I-NPC, T-class and A-class NPC mode. Other modes and a null
        /// Mode return null.
        /// </summary>
        public double? T2_Conduction
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    // This explicit list and the HasT2 range test used by T2_TjMax pick the same
                    // modes only if the enum's numeric order keeps the AT-NPC and I-NPC members
                    // between A_3PhA_DC_AC_AT_NPC and A_2PhB_DC_AC_I_NPC. The T- and A-class
                    // members must also sit at or after NPC_CLASS_T_3PhA_DC_AC. Changing one
                    // without the other can make T2 losses and temperatures disagree.
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Boost_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Buck_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.LossResults.LossResults.Igbt2.P_Sat;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Turn-on loss of IGBT 1, not gated by Mode.
        /// </summary>
        public double? T1_TurnOn
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.P_On;
                }
                return output;
            }
        }
        /// <summary>
        /// Turn-on loss of IGBT 2 (P_On), with the same mode list as T2_Conduction.
        /// </summary>
        public double? T2_TurnOn
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Boost_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Buck_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.LossResults.LossResults.Igbt2.P_On;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Turn-off loss of IGBT 1 (P_Off), not gated by Mode.
        /// </summary>
        public double? T1_TurnOff
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.P_Off;
                }
                return output;
            }
        }
        /// <summary>
        /// Turn-off loss of IGBT 2 (P_Off), with the same mode list as T2_Conduction.
        /// </summary>
        public double? T2_TurnOff
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Boost_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Buck_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.LossResults.LossResults.Igbt2.P_Off;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Total loss of IGBT 1 as stored in Igbt1.Total. It is read directly, not summed from the
        /// three component getters above.
        /// </summary>
        public double? T1_Total
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.Total;
                }
                return output;
            }
        }
        /// <summary>
        /// Total loss of IGBT 2 in two groups: the choppers, I-NPC and T- and A-class NPC modes
        /// return Igbt2.Total alone, while AT-NPC modes add the Fwd2 total.
        /// </summary>
        public double? T2_Total
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Buck_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_Chop_Boost_DCDC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC:
                        case IGBTCommon.Define.DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC:
                            output = CalcRslt.LossResults.LossResults.Igbt2.Total;
                            break;
                        // For these four modes the T2 total combines both entries. Example:
                        // Igbt2.Total 12.0 and Fwd2.Total 3.5 give 15.5. D2_Total reports the same
                        // 3.5 on its own, so T2_Total already includes the value D2_Total shows.
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC:
                        case IGBTCommon.Define.DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC:
                            output = CalcRslt.LossResults.LossResults.Igbt2.Total + CalcRslt.LossResults.LossResults.Fwd2.Total;
                            break;
                    }
                }
                return output;
            }
        }
        /// <summary>
        /// Average Tjc of IGBT 1, returned for every Mode whenever CalcRslt is set.
        /// </summary>
        public double? T1_TjcAve
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                    output = CalcRslt.TempResults.TempResults.Igbt1.Tjc_Ave;
                return output;
            }
        }

        /// <summary>
        /// D1 があるモードか（降圧チョッパ以外）
        /// </summary>
        private bool HasD1 { get { return Mode != ModeEnum.A_Chop_Buck_DCDC; } }

        /// <summary>
        /// T2 があるモードか（昇圧チョッパ、3レベル回路）
        /// </summary>
        private bool HasT2 { get { return Mode == ModeEnum.A_Chop_Boost_DCDC || (Mode >= ModeEnum.A_3PhA_DC_AC_AT_NPC && Mode <= ModeEnum.A_2PhB_DC_AC_I_NPC) || Mode >= ModeEnum.NPC_CLASS_T_3PhA_DC_AC; } }

        /// <summary>
        /// AT-NPC（T2 は逆阻止IGBTで、その逆回復損失を D2 の欄に持つ）か
        /// </summary>
        private bool IsAtNpc { get { return Mode >= ModeEnum.A_3PhA_DC_AC_AT_NPC && Mode <= ModeEnum.A_2PhB_DC_AC_AT_NPC; } }

        /// <summary>
        /// D2 があるモードか（降圧チョッパ、I-NPC、T-NPC、A-NPC）
        /// </summary>
        private bool HasD2 { get { return Mode == ModeEnum.A_Chop_Buck_DCDC || (Mode >= ModeEnum.A_3PhA_DC_AC_I_NPC && Mode <= ModeEnum.A_2PhB_DC_AC_I_NPC) || Mode >= ModeEnum.NPC_CLASS_T_3PhA_DC_AC; } }

        /// <summary>
        /// T5 があるモードか（A-NPC）
        /// </summary>
        private bool HasT5 { get { return Mode >= ModeEnum.NPC_CLASS_A_3PhA_DC_AC; } }

        /// <summary>
        /// D5 があるモードか（I-NPC、A-NPC）
        /// </summary>
        private bool HasD5 { get { return (Mode >= ModeEnum.A_3PhA_DC_AC_I_NPC && Mode <= ModeEnum.A_2PhB_DC_AC_I_NPC) || Mode >= ModeEnum.NPC_CLASS_A_3PhA_DC_AC; } }

        /// <summary>
        /// Shared gate for the compact loss getters below. It returns the selected field of the
        /// loss bean only when CalcRslt is set and the caller's flag is true, and null otherwise.
        /// The CalcRslt test comes first and &amp;&amp; short-circuits, so the selector lambda
        /// never runs against a null result. The caller computes the flag from Mode before this
        /// call.
        /// </summary>
        private double? loss(bool has, Func<DeviceLossBean, double> value)
        {
            return CalcRslt != null && has ? value(CalcRslt.LossResults.LossResults) : (double?)null;
        }

        /// <summary>
        /// Temperature twin of loss: it hands the selector CalcRslt.TempResults.TempResults under
        /// the same two conditions.
        /// </summary>
        private double? temp(bool has, Func<DeviceTempBean, double> value)
        {
            return CalcRslt != null && has ? value(CalcRslt.TempResults.TempResults) : (double?)null;
        }

        /// <summary>
        /// Diode 1 losses use HasD1, which is false only for the buck chopper. Because that test is
        /// an inequality on a nullable enum, a null Mode counts as having D1, and these getters
        /// return values whenever CalcRslt is set.
        /// </summary>
        public double? D1_Conduction { get { return loss(HasD1, l => l.Fwd1.Pf); } }
        public double? D1_Recovery { get { return loss(HasD1, l => l.Fwd1.Prr); } }
        public double? D1_Total { get { return loss(HasD1, l => l.Fwd1.Total); } }
        /// <summary>
        /// D2 conduction uses HasD2 alone, so AT-NPC modes get null here even though their D2
        /// recovery and total are reported.
        /// </summary>
        public double? D2_Conduction { get { return loss(HasD2, l => l.Fwd2.Pf); } }
        /// <summary>
        /// IsAtNpc widens these two getters beyond HasD2. For the AT-NPC modes, D2_Total is the
        /// same Fwd2.Total that T2_Total adds to Igbt2.Total.
        /// </summary>
        public double? D2_Recovery { get { return loss(HasD2 || IsAtNpc, l => l.Fwd2.Prr); } }
        public double? D2_Total { get { return loss(HasD2 || IsAtNpc, l => l.Fwd2.Total); } }
        /// <summary>
        /// T5 losses apply only when Mode is at or after NPC_CLASS_A_3PhA_DC_AC in the enum's
        /// numeric order, the first of the four modes the Tc5 getters list.
        /// </summary>
        public double? T5_Conduction { get { return loss(HasT5, l => l.Igbt5.P_Sat); } }
        public double? T5_TurnOn { get { return loss(HasT5, l => l.Igbt5.P_On); } }
        public double? T5_TurnOff { get { return loss(HasT5, l => l.Igbt5.P_Off); } }
        public double? T5_Total { get { return loss(HasT5, l => l.Igbt5.Total); } }
        /// <summary>
        /// D5 losses cover the I-NPC range and the A-class NPC range, the same two groups as
        /// TcD5Max, but with no Type gate.
        /// </summary>
        public double? D5_Conduction { get { return loss(HasD5, l => l.Fwd5.Pf); } }
        public double? D5_Recovery { get { return loss(HasD5, l => l.Fwd5.Prr); } }
        public double? D5_Total { get { return loss(HasD5, l => l.Fwd5.Total); } }
        /// <summary>
        /// IGBT 1 junction temperatures pass a constant true, so they depend only on CalcRslt being
        /// set.
        /// </summary>
        public double? T1_TjMax { get { return temp(true, t => t.Igbt1.Tj_Max); } }
        public double? T1_TjAve { get { return temp(true, t => t.Igbt1.Tj_Ave); } }
        /// <summary>
        /// D1 junction temperatures share HasD1 with the D1 losses, including the null-Mode case
        /// that yields values.
        /// </summary>
        public double? D1_TjMax { get { return temp(HasD1, t => t.Fwd1.Tj_Max); } }
        public double? D1_TjAve { get { return temp(HasD1, t => t.Fwd1.Tj_Ave); } }
        /// <summary>
        /// HasT2 is true for A_Chop_Boost_DCDC through its equality test, and for the two enum
        /// ranges starting at A_3PhA_DC_AC_AT_NPC and NPC_CLASS_T_3PhA_DC_AC. A null Mode gives
        /// null here, because every lifted comparison with null is false.
        /// </summary>
        public double? T2_TjMax { get { return temp(HasT2, t => t.Igbt2.Tj_Max); } }
        public double? T2_TjAve { get { return temp(HasT2, t => t.Igbt2.Tj_Ave); } }
        /// <summary>
        /// D2 junction temperatures use HasD2 without IsAtNpc, so AT-NPC modes, which do report D2
        /// recovery and total losses, still get null for these two values.
        /// </summary>
        public double? D2_TjMax { get { return temp(HasD2, t => t.Fwd2.Tj_Max); } }
        public double? D2_TjAve { get { return temp(HasD2, t => t.Fwd2.Tj_Ave); } }
        /// <summary>
        /// T5 junction temperatures follow HasT5, the same test as the T5 losses.
        /// </summary>
        public double? T5_TjMax { get { return temp(HasT5, t => t.Igbt5.Tj_Max); } }
        public double? T5_TjAve { get { return temp(HasT5, t => t.Igbt5.Tj_Ave); } }
        /// <summary>
        /// D5 junction temperatures follow HasD5; like every temp getter, they return null while
        /// CalcRslt is unset.
        /// </summary>
        public double? D5_TjMax { get { return temp(HasD5, t => t.Fwd5.Tj_Max); } }
        public double? D5_TjAve { get { return temp(HasD5, t => t.Fwd5.Tj_Ave); } }
    }
}
