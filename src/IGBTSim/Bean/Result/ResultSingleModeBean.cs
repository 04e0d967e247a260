using System;
using System.Windows.Forms;
using IGBTCommon.Define;
using IGBTCommon.Bean.CommonParameter;
using IGBTCommon.Bean.Calculate;
using ModeEnum = IGBTCommon.Define.DefVal.ModeEnum;

namespace IGBTSim.Bean.Result
{
    class ResultSingleModeBean
    {
        IGBTCommon.Bean.Calculate.UserPlotBean Ubean { get; set; }
        public IGBTCommon.Define.DefVal.ModeEnum? Mode { get; set; }
        public int Type { get; set; }
        IGBTCommon.Bean.Calculate.CalculationResultBean CalcRslt { get; set; }

        public double? Tc1Ave
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                    output = CalcRslt.TempResults.TempResults.Case1.Tc_Ave;
                return output;
            }
        }
        public double? TcD1Max
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode14:
                        case ModeEnum.Mode15:
                        case ModeEnum.Mode16:
                            output = CalcRslt.TempResults.TempResults.FwdCase1.Tc_Max;
                            break;
                        case ModeEnum.Mode1:
                        case ModeEnum.Mode2:
                        case ModeEnum.Mode3:
                        case ModeEnum.Mode4:
                        case ModeEnum.Mode5:
                        case ModeEnum.Mode6:
                        case ModeEnum.Mode7:
                        case ModeEnum.Mode8:
                        case ModeEnum.Mode9:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                        case ModeEnum.Mode17:
                        case ModeEnum.Mode18:
                        case ModeEnum.Mode19:
                        case ModeEnum.Mode20:
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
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
        public double? TcD1Ave
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode14:
                        case ModeEnum.Mode15:
                        case ModeEnum.Mode16:
                            output = CalcRslt.TempResults.TempResults.FwdCase1.Tc_Ave;
                            break;
                        case ModeEnum.Mode1:
                        case ModeEnum.Mode2:
                        case ModeEnum.Mode3:
                        case ModeEnum.Mode4:
                        case ModeEnum.Mode5:
                        case ModeEnum.Mode6:
                        case ModeEnum.Mode7:
                        case ModeEnum.Mode8:
                        case ModeEnum.Mode9:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                        case ModeEnum.Mode17:
                        case ModeEnum.Mode18:
                        case ModeEnum.Mode19:
                        case ModeEnum.Mode20:
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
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
        public double? Tc2Max
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode5:
                        case ModeEnum.Mode6:
                        case ModeEnum.Mode7:
                        case ModeEnum.Mode8:
                        case ModeEnum.Mode9:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                        case ModeEnum.Mode14:
                        case ModeEnum.Mode17:
                        case ModeEnum.Mode18:
                        case ModeEnum.Mode19:
                        case ModeEnum.Mode20:
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
                            output = CalcRslt.TempResults.TempResults.Case2.Tc_Max;
                            break;
                    }
                }
                return output;
            }
        }
        public double? Tc2Ave
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode5:
                        case ModeEnum.Mode6:
                        case ModeEnum.Mode7:
                        case ModeEnum.Mode8:
                        case ModeEnum.Mode9:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                        case ModeEnum.Mode14:
                        case ModeEnum.Mode17:
                        case ModeEnum.Mode18:
                        case ModeEnum.Mode19:
                        case ModeEnum.Mode20:
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
                            output = CalcRslt.TempResults.TempResults.Case2.Tc_Ave;
                            break;
                    }
                }
                return output;
            }
        }
        public double? TcD2Max
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode14:
                            output = CalcRslt.TempResults.TempResults.FwdCase2.Tc_Max;
                            break;
                        case ModeEnum.Mode5:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                        case ModeEnum.Mode17:
                        case ModeEnum.Mode18:
                        case ModeEnum.Mode19:
                        case ModeEnum.Mode20:
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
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
        public double? TcD2Ave
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode14:
                            output = CalcRslt.TempResults.TempResults.FwdCase2.Tc_Ave;
                            break;
                        case ModeEnum.Mode5:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                        case ModeEnum.Mode17:
                        case ModeEnum.Mode18:
                        case ModeEnum.Mode19:
                        case ModeEnum.Mode20:
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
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
        public double? Tc5Max
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
                            output = CalcRslt.TempResults.TempResults.Case5.Tc_Max;
                            break;
                    }
                }
                return output;
            }
        }
        public double? Tc5Ave
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
                            output = CalcRslt.TempResults.TempResults.Case5.Tc_Ave;
                            break;
                    }
                }
                return output;
            }
        }
        public double? TcD5Max
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                            output = CalcRslt.TempResults.TempResults.FwdCase5.Tc_Max;
                            break;
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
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

        public double? TcD5Ave
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case ModeEnum.Mode11:
                        case ModeEnum.Mode10:
                        case ModeEnum.Mode12:
                        case ModeEnum.Mode13:
                            output = CalcRslt.TempResults.TempResults.FwdCase5.Tc_Ave;
                            break;
                        case ModeEnum.Mode23:
                        case ModeEnum.Mode24:
                        case ModeEnum.Mode25:
                        case ModeEnum.Mode26:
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
        public double? TfMax
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    if(!Ubean.IsTc_Fix)
                        output = CalcRslt.TempResults.TempResults.Tf_Max;
                }
                return output;
            }
        }
        public double? TfAve
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    if(!Ubean.IsTc_Fix)
                        output = CalcRslt.TempResults.TempResults.Tf_Ave;
                }
                return output;
            }
        }
        public double? T1_Conduction
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.P_Sat;
                }
                return output;
            }
        }
        public double? T2_Conduction
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode17:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode18:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode19:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode20:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode13:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode14:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode12:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode5:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode6:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode7:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode8:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode9:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode10:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode11:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode23:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode24:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode25:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode26:
                            output = CalcRslt.LossResults.LossResults.Igbt2.P_Sat;
                            break;
                    }
                }
                return output;
            }
        }
        public double? T1_TurnOn
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.P_On;
                }
                return output;
            }
        }
        public double? T2_TurnOn
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode17:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode18:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode19:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode20:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode13:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode14:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode12:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode5:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode6:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode7:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode8:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode9:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode10:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode11:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode23:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode24:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode25:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode26:
                            output = CalcRslt.LossResults.LossResults.Igbt2.P_On;
                            break;
                    }
                }
                return output;
            }
        }
        public double? T1_TurnOff
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.P_Off;
                }
                return output;
            }
        }
        public double? T2_TurnOff
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode17:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode18:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode19:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode20:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode13:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode14:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode12:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode5:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode6:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode7:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode8:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode9:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode10:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode11:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode23:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode24:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode25:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode26:
                            output = CalcRslt.LossResults.LossResults.Igbt2.P_Off;
                            break;
                    }
                }
                return output;
            }
        }
        public double? T1_Total
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                {
                    output = CalcRslt.LossResults.LossResults.Igbt1.Total;
                }
                return output;
            }
        }
        public double? T2_Total
        {
            get
            {
                double? output = null;
                if (CalcRslt != null)
                {
                    switch (Mode)
                    {
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode5:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode10:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode11:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode12:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode13:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode14:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode17:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode18:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode19:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode20:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode23:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode24:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode25:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode26:
                            output = CalcRslt.LossResults.LossResults.Igbt2.Total;
                            break;
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode6:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode7:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode8:
                        case IGBTCommon.Define.DefVal.ModeEnum.Mode9:
                            output = CalcRslt.LossResults.LossResults.Igbt2.Total + CalcRslt.LossResults.LossResults.Fwd2.Total;
                            break;
                    }
                }
                return output;
            }
        }
        public double? T1_TjcAve
        {
            get
            {
                double? output = (double?)null;
                if (CalcRslt != null)
                    output = CalcRslt.TempResults.TempResults.Igbt1.Tjc_Ave;
                return output;
            }
        }
    }
}
