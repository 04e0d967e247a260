/*
 * Serializable settings made of a module name, several counts held as strings, and a list of
 * DGVRowData rows, each holding No, Start, End and related values as text. setData copies another
 * instance in while keeping this instance's own row list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IGBTSim.Bean.Control
{
    [XmlRoot("T5")]
    public class DivideCalculationBeen
    {
        public DivideCalculationBeen()
        {
            ModuleName = null;
            CycleDataNumber = null;
            DivideNumber = null;
            OverlapNumber = null;
            SamplingNumber = null;
            RowDatas = new List<DGVRowData>();
        }

        [XmlElement("P1")]
        public string ModuleName { get; set; }
        [XmlElement("P2")]
        public string CycleDataNumber { get; set; }
        [XmlElement("P3")]
        public string DivideNumber { get; set; }
        [XmlElement("P4")]
        public string OverlapNumber { get; set; }
        [XmlElement("P5")]
        public string SamplingNumber { get; set; }
        [XmlArray("T5AIns")]
        [XmlArrayItem("P6")]
        public List<DGVRowData> RowDatas { get; set; }

        /// <summary>
        /// Assigns the five scalar values from bean, then replaces the contents of RowDatas with
        /// bean's rows. The row objects are shared, not duplicated. A null bean, or a null
        /// bean.RowDatas passed to AddRange, throws.
        /// </summary>
        internal void setData(DivideCalculationBeen bean)
        {
            ModuleName = bean.ModuleName;
            CycleDataNumber = bean.CycleDataNumber;
            DivideNumber = bean.DivideNumber;
            OverlapNumber = bean.OverlapNumber;
            SamplingNumber = bean.SamplingNumber;
            RowDatas.Clear();
            RowDatas.AddRange(bean.RowDatas);
        }

        /// <summary>
        /// Nested row type, written as P6 items inside the T5AIns wrapper. Its element names P1 to
        /// P7 apply only within a row and are separate from the outer class's P1 to P5.
        /// </summary>
        [XmlRoot("T5A")]
        public class DGVRowData
        {
            public DGVRowData()
            {
                No = null;
                Start = null;
                End = null;
                Number = null;
                SamplingNumber = null;
                OverLapNumber = null;
                StartTime = null;
            }

            [XmlElement("P1")]
            public string No { get; set; }
            [XmlElement("P2")]
            public string Start { get; set; }
            [XmlElement("P3")]
            public string End { get; set; }
            [XmlElement("P4")]
            public string Number { get; set; }
            [XmlElement("P5")]
            public string SamplingNumber { get; set; }
            [XmlElement("P6")]
            public string OverLapNumber { get; set; }
            [XmlElement("P7")]
            public string StartTime { get; set; }
        }
    }
}
