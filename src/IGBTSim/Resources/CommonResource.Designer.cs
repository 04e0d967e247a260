namespace IGBTSim.Resources {
    using System;
    
    
    /// <summary>
    ///   特定の地域のローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResource() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IGBTSim.Resources.CommonResource", typeof(CommonResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   DC Chopper に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_DC_Chopper {
            get {
                return ResourceManager.GetString("CircuitItem_DC_Chopper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   H-Bridge に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_H_Bridge {
            get {
                return ResourceManager.GetString("CircuitItem_H_Bridge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-Ph A-NPC (Three Level) に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_Three_Ph_A_NPC_Three_Level {
            get {
                return ResourceManager.GetString("CircuitItem_Three_Ph_A_NPC_Three_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-Ph AT-NPC (Three Level) に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_Three_Ph_AT_NPC_Three_Level {
            get {
                return ResourceManager.GetString("CircuitItem_Three_Ph_AT_NPC_Three_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-Ph I-NPC (Three Level) に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_Three_Ph_I_NPC_Three_Level {
            get {
                return ResourceManager.GetString("CircuitItem_Three_Ph_I_NPC_Three_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-Ph Inverter に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_Three_Ph_Inverter {
            get {
                return ResourceManager.GetString("CircuitItem_Three_Ph_Inverter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-Ph T-NPC (Three Level) に類似した文字列を検索します。
        /// </summary>
        internal static string CircuitItem_Three_Ph_T_NPC_Three_Level {
            get {
                return ResourceManager.GetString("CircuitItem_Three_Ph_T_NPC_Three_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Duty ratio に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Duty {
            get {
                return ResourceManager.GetString("DriveCond_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Carrier frequency に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Fc {
            get {
                return ResourceManager.GetString("DriveCond_Fc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Output frequency に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Fo {
            get {
                return ResourceManager.GetString("DriveCond_Fo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Output current に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Ic {
            get {
                return ResourceManager.GetString("DriveCond_Ic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Modulation type に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Mode {
            get {
                return ResourceManager.GetString("DriveCond_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Modulation Rate に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_ModRate {
            get {
                return ResourceManager.GetString("DriveCond_ModRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Power factor に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_PowerFactor {
            get {
                return ResourceManager.GetString("DriveCond_PowerFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Simulation time に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Time {
            get {
                return ResourceManager.GetString("DriveCond_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DC voltage に類似した文字列を検索します。
        /// </summary>
        internal static string DriveCond_Vdc {
            get {
                return ResourceManager.GetString("DriveCond_Vdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Calculation result に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_CalcResult {
            get {
                return ResourceManager.GetString("ExportCycleSubject_CalcResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Duty ratio に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_Duty {
            get {
                return ResourceManager.GetString("ExportCycleSubject_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Output frequency [kHz] に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_Fo {
            get {
                return ResourceManager.GetString("ExportCycleSubject_Fo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Switching frequency [Hz] に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_Fsw {
            get {
                return ResourceManager.GetString("ExportCycleSubject_Fsw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Output current [Apeak] に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_Io {
            get {
                return ResourceManager.GetString("ExportCycleSubject_Io", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Modulation index に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_ModIdx {
            get {
                return ResourceManager.GetString("ExportCycleSubject_ModIdx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Power factor に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_Pf {
            get {
                return ResourceManager.GetString("ExportCycleSubject_Pf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rg_Off[Ω] に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_RgOff {
            get {
                return ResourceManager.GetString("ExportCycleSubject_RgOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rg_On[Ω] に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_RgOn {
            get {
                return ResourceManager.GetString("ExportCycleSubject_RgOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DC voltage [V] に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_Vdc {
            get {
                return ResourceManager.GetString("ExportCycleSubject_Vdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vge-(Vg[-]) に類似した文字列を検索します。
        /// </summary>
        internal static string ExportCycleSubject_VgeMinus {
            get {
                return ResourceManager.GetString("ExportCycleSubject_VgeMinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Condition に類似した文字列を検索します。
        /// </summary>
        internal static string ExportSingleSubject_CalcCond {
            get {
                return ResourceManager.GetString("ExportSingleSubject_CalcCond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Calculation Result に類似した文字列を検索します。
        /// </summary>
        internal static string ExportSingleSubject_CalcResult {
            get {
                return ResourceManager.GetString("ExportSingleSubject_CalcResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Apeak に類似した文字列を検索します。
        /// </summary>
        internal static string LblText_Io_Apeak {
            get {
                return ResourceManager.GetString("LblText_Io_Apeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Arms に類似した文字列を検索します。
        /// </summary>
        internal static string LblText_Io_Arms {
            get {
                return ResourceManager.GetString("LblText_Io_Arms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A-NPC 3rd Harmonic Injection に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_A_NPC_3rd_Harmonic_Injection {
            get {
                return ResourceManager.GetString("ModeItem_A_NPC_3rd_Harmonic_Injection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A-NPC Sinusoidal に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_A_NPC_Sinusoidal {
            get {
                return ResourceManager.GetString("ModeItem_A_NPC_Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A-NPC Space Vector に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_A_NPC_Space_Vector {
            get {
                return ResourceManager.GetString("ModeItem_A_NPC_Space_Vector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A-NPC Two-phase A に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_A_NPC_Two_phase_A {
            get {
                return ResourceManager.GetString("ModeItem_A_NPC_Two_phase_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AT-NPC 3rd Harmonic Injection に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_AT_NPC_3rd_Harmonic_Injection {
            get {
                return ResourceManager.GetString("ModeItem_AT_NPC_3rd_Harmonic_Injection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AT-NPC Sinusoidal に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_AT_NPC_Sinusoidal {
            get {
                return ResourceManager.GetString("ModeItem_AT_NPC_Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AT-NPC Space Vector に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_AT_NPC_Space_Vector {
            get {
                return ResourceManager.GetString("ModeItem_AT_NPC_Space_Vector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AT-NPC Two-phase A に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_AT_NPC_Two_phase_A {
            get {
                return ResourceManager.GetString("ModeItem_AT_NPC_Two_phase_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Boost Chopper Single に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Boost_Chopper_Single {
            get {
                return ResourceManager.GetString("ModeItem_Boost_Chopper_Single", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Buck Chopper Single に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Buck_Chopper_Single {
            get {
                return ResourceManager.GetString("ModeItem_Buck_Chopper_Single", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DC Lock 3-phase に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_DC_Lock_3_phase {
            get {
                return ResourceManager.GetString("ModeItem_DC_Lock_3_phase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   H-Bridge Bipolar に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_H_Bridge_Bipolar {
            get {
                return ResourceManager.GetString("ModeItem_H_Bridge_Bipolar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   H-Bridge Unipolar に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_H_Bridge_Unipolar {
            get {
                return ResourceManager.GetString("ModeItem_H_Bridge_Unipolar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   I-NPC 3rd Harmonic Injection に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_I_NPC_3rd_Harmonic_Injection {
            get {
                return ResourceManager.GetString("ModeItem_I_NPC_3rd_Harmonic_Injection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   I-NPC Sinusoidal に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_I_NPC_Sinusoidal {
            get {
                return ResourceManager.GetString("ModeItem_I_NPC_Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   I-NPC Space Vector に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_I_NPC_Space_Vector {
            get {
                return ResourceManager.GetString("ModeItem_I_NPC_Space_Vector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   I-NPC Two-phase A に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_I_NPC_Two_phase_A {
            get {
                return ResourceManager.GetString("ModeItem_I_NPC_Two_phase_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   T-NPC 3rd Harmonic Injection に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_T_NPC_3rd_Harmonic_Injection {
            get {
                return ResourceManager.GetString("ModeItem_T_NPC_3rd_Harmonic_Injection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   T-NPC Sinusoidal に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_T_NPC_Sinusoidal {
            get {
                return ResourceManager.GetString("ModeItem_T_NPC_Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   T-NPC Space Vector に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_T_NPC_Space_Vector {
            get {
                return ResourceManager.GetString("ModeItem_T_NPC_Space_Vector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   T-NPC Two-phase A に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_T_NPC_Two_phase_A {
            get {
                return ResourceManager.GetString("ModeItem_T_NPC_Two_phase_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-phase 3rd Harmonic Injection に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Three_phase_3rd_Harmonic_Injection {
            get {
                return ResourceManager.GetString("ModeItem_Three_phase_3rd_Harmonic_Injection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-phase Sinusoidal に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Three_phase_Sinusoidal {
            get {
                return ResourceManager.GetString("ModeItem_Three_phase_Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Three-phase Space Vector に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Three_phase_Space_Vector {
            get {
                return ResourceManager.GetString("ModeItem_Three_phase_Space_Vector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Two-phase A に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Two_phase_A {
            get {
                return ResourceManager.GetString("ModeItem_Two_phase_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Two-phase B (Siri) に類似した文字列を検索します。
        /// </summary>
        internal static string ModeItem_Two_phase_B_Siri {
            get {
                return ResourceManager.GetString("ModeItem_Two_phase_B_Siri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bipolar に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Bipolar {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Bipolar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Boost Chopper に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Boost_Chopper {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Boost_Chopper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Buck Chopper に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Buck_Chopper {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Buck_Chopper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DC Lock に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_DC_Lock {
            get {
                return ResourceManager.GetString("PWMModTypeItem_DC_Lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sinusoidal に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Sinusoidal {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Space Vector に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Space_Vector {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Space_Vector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3rd Harmonic Injection に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Third_Harmonic_Injection {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Third_Harmonic_Injection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2相A に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Two_Ph_A {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Two_Ph_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2相B Siリ に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Two_Ph_B_Siri {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Two_Ph_B_Siri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unipolar に類似した文字列を検索します。
        /// </summary>
        internal static string PWMModTypeItem_Unipolar {
            get {
                return ResourceManager.GetString("PWMModTypeItem_Unipolar", resourceCulture);
            }
        }
    }
}
