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
    internal class ErrorResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorResource() {
        }
        
        /// <summary>
        ///   このクラスで使われているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IGBTSim.Resources.ErrorResource", typeof(ErrorResource).Assembly);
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
        ///   エラー メッセージのタイトル の型指定されたリソースを返します。
        /// </summary>
        internal static string Err {
            get {
                return ResourceManager.GetString("Err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在、計算中です の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Calculating_UnKnownStatus {
            get {
                return ResourceManager.GetString("Err_Calculating_UnKnownStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像保存に失敗しました の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Result_FailureSaveImage {
            get {
                return ResourceManager.GetString("Err_Result_FailureSaveImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   描画領域を大きくできませんでした の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Result_WindowsExceedsLimits {
            get {
                return ResourceManager.GetString("Err_Result_WindowsExceedsLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1周期当たりのデータ数が不正です の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_CycleDataNumber {
            get {
                return ResourceManager.GetString("Err_Validation_CycleDataNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   まとめた周期数が不正です の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_IllegalTime {
            get {
                return ResourceManager.GetString("Err_Validation_IllegalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   条件ファイルの1周期当たりのデータ数が途中で切り替わっています の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_LoadCycleDataNumber {
            get {
                return ResourceManager.GetString("Err_Validation_LoadCycleDataNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   条件ファイルの参照値とデータ個数、一致いません の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_MissMatchVal {
            get {
                return ResourceManager.GetString("Err_Validation_MissMatchVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   顧客用モジュール名 または モジュール名 の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_ModuleName {
            get {
                return ResourceManager.GetString("Err_Validation_ModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モジュール名が選択されていません の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_NoSelectedMdl {
            get {
                return ResourceManager.GetString("Err_Validation_NoSelectedMdl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モードが選択されていません の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_NoSelectedMode {
            get {
                return ResourceManager.GetString("Err_Validation_NoSelectedMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   小数で入力してください の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_NotDbl {
            get {
                return ResourceManager.GetString("Err_Validation_NotDbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   どちらかの項目に チェック を入れてください の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_NotOtherVal {
            get {
                return ResourceManager.GetString("Err_Validation_NotOtherVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡張機能「分割演算」を有効化する場合、分割後のデータを選択してください の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_SelectDivideData {
            get {
                return ResourceManager.GetString("Err_Validation_SelectDivideData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作確認リストのフォルダ場所が選択されていません の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_SelectPatternfolder {
            get {
                return ResourceManager.GetString("Err_Validation_SelectPatternfolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   結果ファイルの数が不足しています の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_ShortageData {
            get {
                return ResourceManager.GetString("Err_Validation_ShortageData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時間設定内に周期設定されていないのが見つかりました の型指定されたリソースを返します。
        /// </summary>
        internal static string Err_Validation_TimeAllZero {
            get {
                return ResourceManager.GetString("Err_Validation_TimeAllZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作確認リストすべての弊社提示条件の算出が完了しました。
        ///にかかった時間： の型指定されたリソースを返します。
        /// </summary>
        internal static string Inf_Cmplete {
            get {
                return ResourceManager.GetString("Inf_Cmplete", resourceCulture);
            }
        }
    }
}
