/*
 * Holds heat-sink thermal settings as XML-serializable text and nullable check states, and setData
 * overwrites every property of one instance with those of another. Resistances, time constants and
 * temperatures are kept as strings, so nothing here parses or range-checks them; a value like
 * "0.5" is stored exactly as it was set. The XmlRoot and XmlElement attributes fix short tag
 * names, so the XML layout depends on those tags, not on the property names.
 */
using System.Xml.Serialization;

namespace IGBTSim.Bean.Control
{
    /// <summary>
    /// Serialized with root element T2. Renaming a property keeps saved XML readable, but changing
    /// a P tag means XmlSerializer skips the old element on load and leaves that property null.
    /// </summary>
    [XmlRoot("T2")]
    public class HeatSinkControlBean
    {
        /// <summary>
        /// チェック状態(表示／非表示の状態)
        /// </summary>
        [XmlElement("P1")]
        public bool? IsCheckedConstRth { get; set; }

        /// <summary>
        /// チェック状態(表示／非表示の状態)
        /// </summary>
        [XmlElement("P2")]
        public bool? IsCheckedUserDefinedRth { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P3")]
        public string ConstRth { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P4")]
        public string R1 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P5")]
        public string R2 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P6")]
        public string R3 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P7")]
        public string R4 { get; set; }

        /// <summary>
        /// 熱時定数[sec]
        /// </summary>
        [XmlElement("P8")]
        public string T1 { get; set; }

        /// <summary>
        /// 熱時定数[sec]
        /// </summary>
        [XmlElement("P9")]
        public string T2 { get; set; }

        /// <summary>
        /// 熱時定数[sec]
        /// </summary>
        [XmlElement("P10")]
        public string T3 { get; set; }

        /// <summary>
        /// 熱時定数[sec]
        /// </summary>
        [XmlElement("P11")]
        public string T4 { get; set; }

        /// <summary>
        /// チェック状態(表示／非表示の状態)
        /// </summary>
        [XmlElement("P12")]
        public bool? IsCheckedFixedTc { get; set; }

        /// <summary>
        /// チェック状態(表示／非表示の状態)
        /// </summary>
        [XmlElement("P13")]
        public bool? IsCheckedFixedTf { get; set; }

        /// <summary>
        /// チェック状態(表示／非表示の状態)
        /// </summary>
        [XmlElement("P14")]
        public bool? IsCheckedUserDefinedHeatsink { get; set; }

        /// <summary>
        /// ケース温度(fixed)[C]
        /// </summary>
        [XmlElement("P15")]
        public string FixedTc { get; set; }

        /// <summary>
        /// フィン温度(fixed)[C]
        /// </summary>
        [XmlElement("P16")]
        public string FixedTf { get; set; }

        /// <summary>
        /// 周囲温度[C]
        /// </summary>
        [XmlElement("P17")]
        public string Ta { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P18")]
        public string RthcfT1 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P19")]
        public string RthcfD1 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P20")]
        public string RthcfT2 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P21")]
        public string RthcfD2 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P22")]
        public string RthcfD5 { get; set; }

        /// <summary>
        /// 熱抵抗[K/W]
        /// </summary>
        [XmlElement("P23")]
        public string RthcfT5 { get; set; }

        /// <summary>
        /// Six label properties, P24 to P29, pair by name with the six Rthcf values above, and are
        /// serialized and copied just like them.
        /// </summary>
        [XmlElement("P24")]
        public string lblRthcfT1 { get; set; }

        [XmlElement("P25")]
        public string lblRthcfD1 { get; set; }

        [XmlElement("P26")]
        public string lblRthcfT2 { get; set; }

        [XmlElement("P27")]
        public string lblRthcfD2 { get; set; }

        [XmlElement("P28")]
        public string lblRthcfT5 { get; set; }

        [XmlElement("P29")]
        public string lblRthcfD5 { get; set; }

        /// <summary>
        /// Copies each of the 29 serialized properties from bean into this instance, replacing
        /// current values, nulls included. A null bean throws NullReferenceException at the first
        /// read. A property added to the class must also be assigned here, or setData leaves its
        /// old value in place.
        /// </summary>
        internal void setData(HeatSinkControlBean bean)
        {
            // Nullable check states are copied as they are, so null stays null rather than
            // becoming false.
            this.IsCheckedConstRth = bean.IsCheckedConstRth;
            this.IsCheckedUserDefinedRth = bean.IsCheckedUserDefinedRth;
            this.ConstRth = bean.ConstRth;
            this.R1 = bean.R1;
            this.R2 = bean.R2;
            this.R3 = bean.R3;
            this.R4 = bean.R4;
            this.T1 = bean.T1;
            this.T2 = bean.T2;
            this.T3 = bean.T3;
            this.T4 = bean.T4;
            this.IsCheckedFixedTc = bean.IsCheckedFixedTc;
            this.IsCheckedFixedTf = bean.IsCheckedFixedTf;
            this.IsCheckedUserDefinedHeatsink = bean.IsCheckedUserDefinedHeatsink;
            // Temperatures and the Rthcf strings are copied by reference; strings are immutable,
            // so later assignments on either bean do not affect the other.
            this.FixedTc = bean.FixedTc;
            this.FixedTf = bean.FixedTf;
            this.Ta = bean.Ta;
            this.RthcfT1 = bean.RthcfT1;
            this.RthcfD1 = bean.RthcfD1;
            this.RthcfT2 = bean.RthcfT2;
            this.RthcfD2 = bean.RthcfD2;
            this.RthcfD5 = bean.RthcfD5;
            this.RthcfT5 = bean.RthcfT5;
            // Label texts are copied last, in the same T1, D1, T2, D2, T5, D5 order as their tags
            // P24 to P29.
            this.lblRthcfT1 = bean.lblRthcfT1;
            this.lblRthcfD1 = bean.lblRthcfD1;
            this.lblRthcfT2 = bean.lblRthcfT2;
            this.lblRthcfD2 = bean.lblRthcfD2;
            this.lblRthcfT5 = bean.lblRthcfT5;
            this.lblRthcfD5 = bean.lblRthcfD5;
        }
    }
}
