/*
 * Stores the selected module's type name under XML root T1, with setData copying a ModuleBean's
 * TypeName into MdlType.
 */
using System;
using System.Xml.Serialization;
using IGBTCommon.Bean;

namespace IGBTSim.Bean.Control
{
    [XmlRoot("T1")]
    public class SelectModuleControlBean
    {
        /// <summary>
        /// モジュールタイプ
        /// </summary>
        [XmlElement("P1")]
        public String MdlType { get; set; }

        internal void setData(ModuleBean bean)
        {
            this.MdlType = bean.TypeName;
        }
    }
}
