namespace IGBTSim.Resources {
    /// <summary>
    ///   指定したカルチャと厳密に関連付けられていない、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder により、StronglyTypedResourceBuilder
    // クラスなどのツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GraphResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GraphResource() {
        }
        
        /// <summary>
        ///   このクラスで使われているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IGBTSim.Resources.GraphResource", typeof(GraphResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源参照の
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   Duty の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Duty {
            get {
                return ResourceManager.GetString("Title_X_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fo の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Fo {
            get {
                return ResourceManager.GetString("Title_X_Fo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fsw の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Fsw {
            get {
                return ResourceManager.GetString("Title_X_Fsw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Iout の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Io {
            get {
                return ResourceManager.GetString("Title_X_Io", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_M {
            get {
                return ResourceManager.GetString("Title_X_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   p-f の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Pf {
            get {
                return ResourceManager.GetString("Title_X_Pf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rgoff の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_RgOff {
            get {
                return ResourceManager.GetString("Title_X_RgOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RgoffR の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_RgOffR {
            get {
                return ResourceManager.GetString("Title_X_RgOffR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rgon の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_RgOn {
            get {
                return ResourceManager.GetString("Title_X_RgOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RgonR の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_RgOnR {
            get {
                return ResourceManager.GetString("Title_X_RgOnR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Time の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Time {
            get {
                return ResourceManager.GetString("Title_X_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vin の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_Vdc {
            get {
                return ResourceManager.GetString("Title_X_Vdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vge- の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_X_VgeMinus {
            get {
                return ResourceManager.GetString("Title_X_VgeMinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   損失 の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_Y_Loss {
            get {
                return ResourceManager.GetString("Title_Y_Loss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   温度 の型指定されたリソースを返します。
        /// </summary>
        internal static string Title_Y_Temp {
            get {
                return ResourceManager.GetString("Title_Y_Temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力周波数 Fo [Hz] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_Fo {
            get {
                return ResourceManager.GetString("Unit_X_Fo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スイッチング周波数 Fsw [kHz] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_Fsw {
            get {
                return ResourceManager.GetString("Unit_X_Fsw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最大出力電流値 Io(peak) [A] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_Io_Apeak {
            get {
                return ResourceManager.GetString("Unit_X_Io_Apeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実効出力電流値 Io(rms) [A] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_Io_Arms {
            get {
                return ResourceManager.GetString("Unit_X_Io_Arms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ターンオフゲート抵抗 Rg(off) [Ω] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_RgOff {
            get {
                return ResourceManager.GetString("Unit_X_RgOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   逆バイアス用ターンオフゲート抵抗 Rg(off_r) [Ω] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_RgOffR {
            get {
                return ResourceManager.GetString("Unit_X_RgOffR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ターンオンゲート抵抗 Rg(on) [Ω] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_RgOn {
            get {
                return ResourceManager.GetString("Unit_X_RgOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   逆バイアス用ターンオンゲート抵抗 Rg(on_r) [Ω] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_RgOnR {
            get {
                return ResourceManager.GetString("Unit_X_RgOnR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時間 [ms] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_Time {
            get {
                return ResourceManager.GetString("Unit_X_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力直流電圧値 Vdc [V] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_Vdc {
            get {
                return ResourceManager.GetString("Unit_X_Vdc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   逆バイアス電圧値 Vge- [V] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_X_VgeMinus {
            get {
                return ResourceManager.GetString("Unit_X_VgeMinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   損失 [W] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_Y_Loss {
            get {
                return ResourceManager.GetString("Unit_Y_Loss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   温度 [℃] の型指定されたリソースを返します。
        /// </summary>
        internal static string Unit_Y_Temp {
            get {
                return ResourceManager.GetString("Unit_Y_Temp", resourceCulture);
            }
        }
    }
}
