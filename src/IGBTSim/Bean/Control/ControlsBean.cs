/*
 * Groups four setting sections under one XML root so XmlSerializer reads and writes them together.
 * The constructor fills every section with a new instance, so a new object has no null section
 * before values are set or loaded.
 */
using System.Xml.Serialization;

namespace IGBTSim.Bean.Control
{
    [XmlRoot("Ts")]
    public class ControlsBean
    {
        public ControlsBean()
        {
            SelectModuleSetting = new SelectModuleControlBean();
            HeatSinkSetting = new HeatSinkControlBean();
            SingleModeSetting = new SingleModeControlBean();
            CycleModeSetting = new CycleModeControlBean();
        }

        [XmlElement("T1Ins")]
        public SelectModuleControlBean SelectModuleSetting { get; set; }

        [XmlElement("T2Ins")]
        public HeatSinkControlBean HeatSinkSetting { get; set; }

        [XmlElement("T3Ins")]
        public SingleModeControlBean SingleModeSetting { get; set; }

        [XmlElement("T4Ins")]
        public CycleModeControlBean CycleModeSetting { get; set; }
    }
}
