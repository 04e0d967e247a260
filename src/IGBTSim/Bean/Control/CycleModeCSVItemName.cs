/*
 * Holds the label texts for the cycle-mode CSV output items as an XML-serializable record, each
 * property mapped to a short element name. The constructor leaves all eighteen texts null, and
 * setData copies all eighteen from another instance field by field.
 */
using System.Xml.Serialization;

namespace IGBTSim.Bean.Control
{
    /// <summary>
    /// CycleMode... ファイル出力項目 Label Name
    /// </summary>
    [XmlRoot("T6")]
    public class CycleModeCSVItemName
    {
        /// <summary>
        /// Every text starts null. XmlSerializer by default writes no element for a null string, so
        /// an unset label leaves nothing in the file, and an absent element leaves the property
        /// null on reading.
        /// </summary>
        public CycleModeCSVItemName()
        {
            lblLossTotalArmText = null;
            lblLossTotalSysText = null;
            lblLossTotalArmbyModuleText = null;
            lblLossTotalSysbyModuleText = null;
            lblLossTotalText = null;
            lblCondText = null;
            lblTurnOnText = null;
            lblTurnOffText = null;
            lblTjPeakText = null;
            lblTjAveText = null;
            lblTjMinText = null;
            lblDTjText = null;
            lblTcPeakText = null;
            lblTcAveText = null;
            lblTfPeakText = null;
            lblTfAveText = null;
            lblTaText = null;
            LossGraphTitle_X = null;
        }

        /// <summary>
        /// The XML uses the element names P1 to P18, not the property names. Renaming a property
        /// keeps the file format. Changing an attribute's name means an existing file's element no
        /// longer maps to that property.
        /// </summary>
        [XmlElement("P1")]
        public string lblLossTotalArmText { get; set; }
        [XmlElement("P2")]
        public string lblLossTotalSysText { get; set; }
        [XmlElement("P3")]
        public string lblLossTotalArmbyModuleText { get; set; }
        [XmlElement("P4")]
        public string lblLossTotalSysbyModuleText { get; set; }
        /// <summary>
        /// 総当損失
        /// </summary>
        [XmlElement("P5")]
        public string lblLossTotalText { get; set; }
        /// <summary>
        /// 導通損失
        /// </summary>
        [XmlElement("P6")]
        public string lblCondText { get; set; }
        /// <summary>
        /// ターンオン損失
        /// </summary>
        [XmlElement("P7")]
        public string lblTurnOnText { get; set; }
        /// <summary>
        /// ターンオフ損失
        /// </summary>
        [XmlElement("P8")]
        public string lblTurnOffText { get; set; }
        /// <summary>
        /// 接合温度　Tj　ピーク
        /// </summary>
        [XmlElement("P9")]
        public string lblTjPeakText { get; set; }
        /// <summary>
        /// 接合温度　Tj　平均
        /// </summary>
        [XmlElement("P10")]
        public string lblTjAveText { get; set; }
        /// <summary>
        /// 接合温度　Tj　最低
        /// </summary>
        [XmlElement("P11")]
        public string lblTjMinText { get; set; }
        /// <summary>
        /// 接合温度　Tj 　ばらつき
        /// </summary>
        [XmlElement("P12")]
        public string lblDTjText { get; set; }
        /// <summary>
        /// IGBT　TC　ピーク
        /// </summary>
        [XmlElement("P13")]
        public string lblTcPeakText { get; set; }
        /// <summary>
        /// IGBT　TC　平均
        /// </summary>
        [XmlElement("P14")]
        public string lblTcAveText { get; set; }
        /// <summary>
        /// FWD　TF　ピーク
        /// </summary>
        [XmlElement("P15")]
        public string lblTfPeakText { get; set; }
        /// <summary>
        /// FWD 　TF　平均
        /// </summary>
        [XmlElement("P16")]
        public string lblTfAveText { get; set; }
        /// <summary>
        /// 周囲温度　TA
        /// </summary>
        [XmlElement("P17")]
        public string lblTaText { get; set; }

        /// <summary>
        /// Serialized as P18 and copied by setData in the same way as the label texts, although its
        /// name has no lbl prefix.
        /// </summary>
        [XmlElement("P18")]
        public string LossGraphTitle_X { get; set; }

        /// <summary>
        /// Overwrites every property with bean's value, nulls included, so afterwards this instance
        /// matches bean. Strings are immutable, so the two instances cannot change each other
        /// through these values later. A null bean throws NullReferenceException on the first read.
        /// </summary>
        internal void setData(CycleModeCSVItemName bean)
        {
            lblLossTotalArmText = bean.lblLossTotalArmText;
            lblLossTotalSysText = bean.lblLossTotalSysText;
            lblLossTotalArmbyModuleText = bean.lblLossTotalArmbyModuleText;
            lblLossTotalSysbyModuleText = bean.lblLossTotalSysbyModuleText;
            lblLossTotalText = bean.lblLossTotalText;
            lblCondText = bean.lblCondText;
            lblTurnOnText = bean.lblTurnOnText;
            lblTurnOffText = bean.lblTurnOffText;
            lblTjPeakText = bean.lblTjPeakText;
            lblTjAveText = bean.lblTjAveText;
            lblTjMinText = bean.lblTjMinText;
            lblDTjText = bean.lblDTjText;
            lblTcPeakText = bean.lblTcPeakText;
            lblTcAveText = bean.lblTcAveText;
            lblTfPeakText = bean.lblTfPeakText;
            lblTfAveText = bean.lblTfAveText;
            lblTaText = bean.lblTaText;
            LossGraphTitle_X = bean.LossGraphTitle_X;
        }
    }
}
