/*
 * Stores the cycle-mode input settings as XML-serializable properties: gate resistances and other
 * scalar values as strings, two nullable flags, and a list of DGVRowData rows, each row holding
 * one set of operating values as text. setData copies another instance into this one. The nested
 * row class is written as items of the T4AIns array.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IGBTSim.Bean.Control
{
    [XmlRoot("T4")]
    public class CycleModeControlBean
    {
        /// <summary>
        /// The nullable flags start null so that "not set" can be told apart from false. RowDatas
        /// starts as an empty list because setData calls Clear and AddRange on it, and both need a
        /// non-null list.
        /// </summary>
        public CycleModeControlBean()
        {
            IsTjDependencyOn = null;
            RgOn = null;
            RgOff = null;
            RgOnR = null;
            RgOffR = null;
            VgeMinus = null;
            IsBoundaryCondCyclic = null;
            RowDatas = new List<DGVRowData>();
            CalcTj = null;
            IGBTConduction = null;
            IGBTTurnOn = null;
            IGBTTurnOff = null;
            FWDConduction = null;
            FWDRecovery = null;
            Parallel = null;
        }

        /// <summary>
        /// Tjの影響 自己発熱考慮
        /// </summary>
        [XmlElement("P1")]
        public bool? IsTjDependencyOn { get; set; }
        /// <summary>
        /// ターンオンゲート抵抗
        /// </summary>
        [XmlElement("P7")]
        public string RgOn { get; set; }
        /// <summary>
        /// ターンオフゲート抵抗
        /// </summary>
        [XmlElement("P8")]
        public string RgOff { get; set; }
        /// <summary>
        /// ターンオンリカバリゲート抵抗
        /// </summary>
        [XmlElement("P9")]
        public string RgOnR { get; set; }
        /// <summary>
        /// ターンオフリカバリゲート抵抗
        /// </summary>
        [XmlElement("P10")]
        public string RgOffR { get; set; }
        /// <summary>
        /// 境界条件 巡回
        /// </summary>
        [XmlElement("P11")]
        public bool? IsBoundaryCondCyclic { get; set; }
        /// <summary>
        /// Rows are written inside one T4AIns wrapper element, with one P12 element per row. The
        /// list order is the order in which rows are written and read back.
        /// </summary>
        [XmlArrayItem("P12")]
        [XmlArray("T4AIns")]
        public List<DGVRowData> RowDatas { get; set; }
        [XmlElement("P13")]
        public string VgeMinus { get; set; }
        [XmlElement("P14")]
        public string CalcTj { get; set; }
        [XmlElement("P15")]
        public string IGBTConduction { get; set; }
        [XmlElement("P16")]
        public string IGBTTurnOn { get; set; }
        [XmlElement("P17")]
        public string IGBTTurnOff { get; set; }
        [XmlElement("P18")]
        public string FWDConduction { get; set; }
        [XmlElement("P19")]
        public string FWDRecovery { get; set; }
        [XmlElement("P20")]
        public string Parallel { get; set; }

        /// <summary>
        /// Assigns each scalar from bean directly, nulls included. A null bean throws before
        /// anything is copied.
        /// </summary>
        internal void setData(CycleModeControlBean bean)
        {
            IsTjDependencyOn = bean.IsTjDependencyOn;
            RgOn = bean.RgOn;
            RgOff = bean.RgOff;
            RgOnR = bean.RgOnR;
            RgOffR = bean.RgOffR;
            VgeMinus = bean.VgeMinus;
            IsBoundaryCondCyclic = bean.IsBoundaryCondCyclic;
            // This instance keeps its own List object: it is emptied and then refilled from
            // bean.RowDatas. Later adding or removing rows on one bean does not affect the other.
            // The DGVRowData objects themselves are shared, so editing a row's values through
            // either bean shows in both. AddRange throws ArgumentNullException if bean.RowDatas is
            // null.
            RowDatas.Clear();
            RowDatas.AddRange(bean.RowDatas);
            CalcTj = bean.CalcTj;
            IGBTConduction = bean.IGBTConduction;
            IGBTTurnOn = bean.IGBTTurnOn;
            IGBTTurnOff = bean.IGBTTurnOff;
            FWDConduction = bean.FWDConduction;
            FWDRecovery = bean.FWDRecovery;
            Parallel = bean.Parallel;
        }

        /// <summary>
        /// One row of the cycle table, with every cell held as text. There is no parsing or range
        /// check here, so an empty or non-numeric entry is stored exactly as given.
        /// </summary>
        [XmlRoot("T4A")]
        public class DGVRowData
        {
            /// <summary>
            /// A new row has every cell null, and a null cell produces no element when the row is
            /// written.
            /// </summary>
            public DGVRowData()
            {
                Time = null;
                Fo = null;
                Fsw = null;
                Io = null;
                Pf = null;
                ModRate = null;
                Vdc = null;
                Mode = null;
                Duty = null;
            }

            /// <summary>
            /// 時間
            /// </summary>
            [XmlElement("P1")]
            public string Time { get; set; }
            /// <summary>
            /// 周波数
            /// </summary>
            [XmlElement("P2")]
            public string Fo { get; set; }
            /// <summary>
            /// スイッチング周波数
            /// </summary>
            [XmlElement("P3")]
            public string Fsw { get; set; }
            /// <summary>
            /// 出力電流
            /// </summary>
            [XmlElement("P4")]
            public string Io { get; set; }
            /// <summary>
            /// 力率
            /// </summary>
            [XmlElement("P5")]
            public string Pf { get; set; }
            /// <summary>
            /// 変調率
            /// </summary>
            [XmlElement("P6")]
            public string ModRate { get; set; }
            /// <summary>
            /// 直流間電圧 Vdc
            /// </summary>
            [XmlElement("P7")]
            public string Vdc { get; set; }
            [XmlElement("P8")]
            public string Mode { get; set; }
            /// <summary>
            /// デューティ
            /// </summary>
            [XmlElement("P9")]
            public string Duty { get; set; }
        }
    }
}
