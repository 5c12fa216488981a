namespace PrintControler.MFilamentLoad.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PrintControler.MFilamentLoad.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Filament を検索します。
        /// </summary>
        public static string LbFilament {
            get {
                return ResourceManager.GetString("LbFilament", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Speed を検索します。
        /// </summary>
        public static string LbSpeed {
            get {
                return ResourceManager.GetString("LbSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   High を検索します。
        /// </summary>
        public static string LbSpeedHigh {
            get {
                return ResourceManager.GetString("LbSpeedHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Low を検索します。
        /// </summary>
        public static string LbSpeedLow {
            get {
                return ResourceManager.GetString("LbSpeedLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XYAxis を検索します。
        /// </summary>
        public static string LbSpeedXY {
            get {
                return ResourceManager.GetString("LbSpeedXY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z を検索します。
        /// </summary>
        public static string LbSpeedZ {
            get {
                return ResourceManager.GetString("LbSpeedZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Temperature を検索します。
        /// </summary>
        public static string LbTemp {
            get {
                return ResourceManager.GetString("LbTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   High を検索します。
        /// </summary>
        public static string LbTempHigh {
            get {
                return ResourceManager.GetString("LbTempHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Low を検索します。
        /// </summary>
        public static string LbTempLow {
            get {
                return ResourceManager.GetString("LbTempLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clean Up を検索します。
        /// </summary>
        public static string PbCleanUp {
            get {
                return ResourceManager.GetString("PbCleanUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Extraction を検索します。
        /// </summary>
        public static string PbExtraction {
            get {
                return ResourceManager.GetString("PbExtraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert を検索します。
        /// </summary>
        public static string PbInsert {
            get {
                return ResourceManager.GetString("PbInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cancellation を検索します。
        /// </summary>
        public static string PbStop {
            get {
                return ResourceManager.GetString("PbStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   process step 1 を検索します。
        /// </summary>
        public static string Rb1Step {
            get {
                return ResourceManager.GetString("Rb1Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   process step 2 を検索します。
        /// </summary>
        public static string Rb2Step {
            get {
                return ResourceManager.GetString("Rb2Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   process step 3 を検索します。
        /// </summary>
        public static string Rb3Step {
            get {
                return ResourceManager.GetString("Rb3Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   process step 4 を検索します。
        /// </summary>
        public static string Rb4Step {
            get {
                return ResourceManager.GetString("Rb4Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   High を検索します。
        /// </summary>
        public static string RbTempHigh {
            get {
                return ResourceManager.GetString("RbTempHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Low を検索します。
        /// </summary>
        public static string RbTempLow {
            get {
                return ResourceManager.GetString("RbTempLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step1. 現在、床にフィラメントの塊がある場合はそれを手動で取り、大きな塊を処理できるようにプリントノズルを清掃する。
        ///
        ///step2. ヒューズが筐体から引き抜かれていることを確認し、筐体のUSBポートに接続されています、吸引ポートはプリントノズルの下部に配置され、ノズルを固定している金属ツルの力でしっかり固定されていることを確認する。
        ///
        ///step3. ヒューズが廃棄物貯水タンクに接続されていることを確認し、水を1/2以上加えた廃棄物貯水タンクを吸入チューブのもう片端に接続して配置する。
        ///
        ///step4. [Cancle]ボタンをクリックします。
        /// </summary>
        public static string StCleanupPreProcessStep14 {
            get {
                return ResourceManager.GetString("StCleanupPreProcessStep14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step2. ヒューズが筐体から引き抜かれていることを確認し、筐体のUSBポートに接続されています、吸引ポートはプリントノズルの下部に配置され、ノズルを固定している金属ツルの力でしっかり固定されていることを確認する。
        /// </summary>
        public static string StCleanupPreProcessStep2 {
            get {
                return ResourceManager.GetString("StCleanupPreProcessStep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step4. ヒューズが廃棄物貯水タンクに接続されていることを確認し、水を1/2以上加えた廃棄物貯水タンクを吸入チューブのもう片端に接続して配置する。
        /// </summary>
        public static string StCleanupPreProcessStep4 {
            get {
                return ResourceManager.GetString("StCleanupPreProcessStep4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step6. [Cancle]ボタンをクリックします。
        /// </summary>
        public static string StCleanupPreProcessStep6 {
            get {
                return ResourceManager.GetString("StCleanupPreProcessStep6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step8. [Cancle]ボタンをクリックします。
        /// </summary>
        public static string StCleanupPreProcessStep8 {
            get {
                return ResourceManager.GetString("StCleanupPreProcessStep8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step1. フィラメントの除去を自動的に開始します。
        ///           （引き抜いたフィラメントの先端が清潔であることを確認してください）
        /// </summary>
        public static string StExtractionFilamentStep2 {
            get {
                return ResourceManager.GetString("StExtractionFilamentStep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step6. 自動で加熱ローラーから取り外されるまでフィラメントを引っ張ります。
        /// </summary>
        public static string StExtractionFilamentStep9 {
            get {
                return ResourceManager.GetString("StExtractionFilamentStep9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step最終. ノズルを吸入口につけ、吸着するかご確認し、Cancelキーを押してください。
        /// </summary>
        public static string StFilamentInExtStep21 {
            get {
                return ResourceManager.GetString("StFilamentInExtStep21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step最終. ノズルを廃棄物貯水タンクの上に置きます。
        /// </summary>
        public static string StFilamentInExtStep22 {
            get {
                return ResourceManager.GetString("StFilamentInExtStep22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step1. ヒューズが筐体から引き抜かれていることを確認し、筐体のUSBポートに接続されています、吸引ポートは蓋の穴に配置されていることを確認してください。
        /// </summary>
        public static string StInsertFilamentStep2 {
            get {
                return ResourceManager.GetString("StInsertFilamentStep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step3.  [Next]ボタンをクリックして、自動でフィラメントを挿入します 。
        /// </summary>
        public static string StInsertFilamentStep4 {
            get {
                return ResourceManager.GetString("StInsertFilamentStep4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step1. ヒューズが筐体から引き抜かれていることを確認し、筐体のUSBポートに接続されています、吸引ポートは廃棄物貯水タンクに配置されており、ノズルを固定している金属ツルの力でしっかり固定されていることを確認する。
        /// </summary>
        public static string StNozzleCleanInsertFilamentStep2 {
            get {
                return ResourceManager.GetString("StNozzleCleanInsertFilamentStep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step3. 水を加えた廃棄物貯水タンクを吸入チューブのもう片端に接続して配置すること。
        /// </summary>
        public static string StNozzleCleanInsertFilamentStep4 {
            get {
                return ResourceManager.GetString("StNozzleCleanInsertFilamentStep4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   step最終.  [Next]ボタンをクリックして、自動でフィラメントを挿入します。
        /// </summary>
        public static string StNozzleCleanInsertFilamentStep6 {
            get {
                return ResourceManager.GetString("StNozzleCleanInsertFilamentStep6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Filamentの挿入抜去 を検索します。
        /// </summary>
        public static string TabTitle {
            get {
                return ResourceManager.GetString("TabTitle", resourceCulture);
            }
        }
    }
}
