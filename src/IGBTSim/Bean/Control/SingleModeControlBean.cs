/*
 * Holds one set of single-mode simulation inputs as a flat object that XmlSerializer can read and
 * write. It keeps circuit and mode selectors, operating-point and gate-drive values stored as
 * strings, a sweep flag for each of those values, and text codes that choose the loss and
 * junction-temperature models. The constructor fixes one default before the serializer fills in
 * elements. setData updates an existing instance in place from another one, so references already
 * held to it stay valid.
 */
using System;
using System.Xml.Serialization;

namespace IGBTSim.Bean.Control
{
    /// <summary>
    /// The root name and each element name below are the XML tags written to and expected in saved
    /// data. Renaming any of them stops earlier files from mapping onto these properties, because
    /// XmlSerializer matches elements by name and skips unknown ones.
    /// </summary>
    [XmlRoot("T3")]
    public class SingleModeControlBean
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor and runs it before applying
        /// elements, so a default set here survives whenever the matching element is absent from
        /// the input.
        /// </summary>
        public SingleModeControlBean()
        {
            // Only this sweep flag gets a default; every other nullable flag and selector starts
            // as null. Reading data that lacks P33 gives false here but null for, say, IsSweepFo,
            // so null and false stay distinct for the other flags.
            this.IsSweepVgeMinus = false;
        }

        /// <summary>
        /// //(comboCircuitMode.SelectedIndex)
        /// </summary>
        [XmlElement("P1")]
        public int? Circuit { get; set; }

        /// <summary>
        /// 動作モード
        /// //(comboMode.SelectedIndex)
        /// 0=IGBTのみ 1=FWDのみ 2=IGBT+FWD
        /// </summary>
        [XmlElement("P2")]
        public int? Mode { get; set; }

        /// <summary>
        /// Tj依存性を考慮する
        /// </summary>
        [XmlElement("P3")]
        public bool? IsTjDependencyOn { get; set; }

        /// <summary>
        /// 電源周波数[Hz]
        /// </summary>
        [XmlElement("P9")]
        public String Fo { get; set; }

        /// <summary>
        /// 電源電流振幅(実効値)[Arms]
        /// </summary>
        [XmlElement("P10")]
        public String Io { get; set; }

        /// <summary>
        /// スイッチング周波数[Hz]
        /// </summary>
        [XmlElement("P11")]
        public String Fsw { get; set; }

        /// <summary>
        /// 力率[-]
        /// </summary>
        [XmlElement("P12")]
        public String Pf { get; set; }

        /// <summary>
        /// 変調率[-]
        /// </summary>
        [XmlElement("P13")]
        public String ModIdx { get; set; }

        /// <summary>
        /// デューティ補正[-]
        /// </summary>
        [XmlElement("P14")]
        public String Duty { get; set; }

        /// <summary>
        /// DCリンク電圧[V]
        /// </summary>
        [XmlElement("P15")]
        public String Vdc { get; set; }

        /// <summary>
        /// IGBTターンオン時ゲート抵抗[Ω]
        /// </summary>
        [XmlElement("P16")]
        public String RgOn { get; set; }

        /// <summary>
        /// IGBTターンオフ時ゲート抵抗[Ω]
        /// </summary>
        [XmlElement("P17")]
        public String RgOff { get; set; }

        /// <summary>
        /// IGBT短絡耐量モードによる遷移判定用ターンオンゲート抵抗[Ω]
        /// </summary>
        [XmlElement("P18")]
        public String RgOnR { get; set; }

        /// <summary>
        /// IGBT短絡耐量モードによる遷移判定用ターンオフゲート抵抗[Ω]
        /// </summary>
        [XmlElement("P19")]
        public String RgOffR { get; set; }

        /// <summary>
        /// IGBTオフゲート負電圧[V]
        /// </summary>
        [XmlElement("P20")]
        public String VgeMinus { get; set; }

        /// <summary>
        /// チェック状態(掃引の状態)
        /// </summary>
        [XmlElement("P21")]
        public bool? IsSweep { get; set; }

        /// <summary>
        /// チェック状態(電源周波数)
        /// </summary>
        [XmlElement("P22")]
        public bool? IsSweepFo { get; set; }

        /// <summary>
        /// チェック状態(電源電流振幅(実効値))
        /// </summary>
        [XmlElement("P23")]
        public bool? IsSweepIo { get; set; }

        /// <summary>
        /// チェック状態(スイッチング周波数)
        /// </summary>
        [XmlElement("P24")]
        public bool? IsSweepFsw { get; set; }

        /// <summary>
        /// チェック状態(力率)
        /// </summary>
        [XmlElement("P25")]
        public bool? IsSweepPf { get; set; }

        /// <summary>
        /// チェック状態(変調率)
        /// </summary>
        [XmlElement("P26")]
        public bool? IsSweepModIdx { get; set; }

        /// <summary>
        /// チェック状態(デューティ補正)
        /// </summary>
        [XmlElement("P27")]
        public bool? IsSweepDuty { get; set; }

        /// <summary>
        /// チェック状態(DCリンク電圧)
        /// </summary>
        [XmlElement("P28")]
        public bool? IsSweepVdc { get; set; }

        /// <summary>
        /// チェック状態(IGBTターンオン時ゲート抵抗)
        /// </summary>
        [XmlElement("P29")]
        public bool? IsSweepRgOn { get; set; }

        /// <summary>
        /// チェック状態(IGBTターンオフ時ゲート抵抗)
        /// </summary>
        [XmlElement("P30")]
        public bool? IsSweepRgOff { get; set; }

        /// <summary>
        /// チェック状態(IGBT短絡耐量モードによる遷移判定用ターンオンゲート抵抗)
        /// </summary>
        [XmlElement("P31")]
        public bool? IsSweepRgOnR { get; set; }

        /// <summary>
        /// チェック状態(IGBT短絡耐量モードによる遷移判定用ターンオフゲート抵抗)
        /// </summary>
        [XmlElement("P32")]
        public bool? IsSweepRgOffR { get; set; }

        /// <summary>
        /// チェック状態(IGBTオフゲート負電圧)
        /// </summary>
        [XmlElement("P33")]
        public bool? IsSweepVgeMinus { get; set; }

        /// <summary>
        /// //温度推定モード
        /// 0=Tc固定 1=Th固定 2=+電流回生 3=+電流回生+損失回生 4=+熱階層CR 5=+熱階層CRLL
        /// </summary>
        [XmlElement("P34")]
        public String CalcTj { get; set; }

        /// <summary>
        ///   //IGBT導通損失モード③
        ///   //①Vce-Ic②Vce-Ic-Tj
        /// </summary>
        [XmlElement("P35")]
        public String IGBTConduction { get; set; }

        /// <summary>
        ///  //IGBTターンオン損失モード①
        /// </summary>
        [XmlElement("P36")]
        public String IGBTTurnOn { get; set; }

        /// <summary>
        /// //IGBTターンオフ損失モード③
        /// </summary>
        [XmlElement("P37")]
        public String IGBTTurnOff { get; set; }

        /// <summary>
        ///  //FWD導通損失モード②
        /// </summary>
        [XmlElement("P38")]
        public String FWDConduction { get; set; }

        /// <summary>
        /// //FWD逆回復損失モード③
        /// </summary>
        [XmlElement("P39")]
        public String FWDRecovery { get; set; }

        /// <summary>
        /// //パラレル数
        /// </summary>
        [XmlElement("P40")]
        public String Parallel { get; set; }

        /// <summary>
        /// Overwrites every serialized property of this instance with bean's value, nulls included.
        /// For example, the constructor's false for IsSweepVgeMinus becomes null if bean's is null.
        /// No deeper copy is needed, because strings are immutable and nullables are copied by
        /// value, so the two objects share no mutable state afterwards. A null bean throws
        /// NullReferenceException on the first read, before anything changes. A property added to
        /// the class stays untouched here until a line is added for it.
        /// </summary>
        internal void setData(SingleModeControlBean bean)
        {
            this.Circuit = bean.Circuit;
            this.Mode = bean.Mode;
            this.IsTjDependencyOn = bean.IsTjDependencyOn;
            // The operating-point and gate values from here to VgeMinus are copied as raw text
            // with no parsing or range check. An empty or non-numeric entry passes through
            // unchanged.
            this.Fo = bean.Fo;
            this.Io = bean.Io;
            this.Fsw = bean.Fsw;
            this.Pf = bean.Pf;
            this.ModIdx = bean.ModIdx;
            this.Duty = bean.Duty;
            this.Vdc = bean.Vdc;
            this.RgOn = bean.RgOn;
            this.RgOff = bean.RgOff;
            this.RgOnR = bean.RgOnR;
            this.RgOffR = bean.RgOffR;
            this.VgeMinus = bean.VgeMinus;
            // The master sweep flag and the per-parameter flags are copied independently. Whatever
            // combination bean holds is kept, even per-parameter flags that are set while IsSweep
            // is false or null.
            this.IsSweep = bean.IsSweep;
            this.IsSweepFo = bean.IsSweepFo;
            this.IsSweepIo = bean.IsSweepIo;
            this.IsSweepFsw = bean.IsSweepFsw;
            this.IsSweepPf = bean.IsSweepPf;
            this.IsSweepModIdx = bean.IsSweepModIdx;
            this.IsSweepDuty = bean.IsSweepDuty;
            this.IsSweepVdc = bean.IsSweepVdc;
            this.IsSweepRgOn = bean.IsSweepRgOn;
            this.IsSweepRgOff = bean.IsSweepRgOff;
            this.IsSweepRgOnR = bean.IsSweepRgOnR;
            this.IsSweepRgOffR = bean.IsSweepRgOffR;
            this.IsSweepVgeMinus = bean.IsSweepVgeMinus;
            // The model selectors are text codes, so CalcTj carries a value such as "3" rather
            // than the integer 3 that Mode would hold.
            this.CalcTj = bean.CalcTj;
            this.IGBTConduction = bean.IGBTConduction;
            this.IGBTTurnOn = bean.IGBTTurnOn;
            this.IGBTTurnOff = bean.IGBTTurnOff;
            this.FWDConduction = bean.FWDConduction;
            this.FWDRecovery = bean.FWDRecovery;
            this.Parallel = bean.Parallel;
        }
    }
}
