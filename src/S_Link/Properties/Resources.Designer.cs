namespace S_Link.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("S_Link.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての資源検索に対し、現在のスレッドの CurrentUICulture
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

        internal static string AngleMeterTitle
        {
            get
            {
                return ResourceManager.GetString("AngleMeterTitle", resourceCulture);
            }
        }
        
        internal static string AppVersion {
            get {
                return ResourceManager.GetString("AppVersion", resourceCulture);
            }
        }
        
        internal static string AppWarning {
            get {
                return ResourceManager.GetString("AppWarning", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string DebugInfo {
            get {
                return ResourceManager.GetString("DebugInfo", resourceCulture);
            }
        }

        internal static string DialogMessage {
            get {
                return ResourceManager.GetString("DialogMessage", resourceCulture);
            }
        }
        
        internal static string DialogMessage1 {
            get {
                return ResourceManager.GetString("DialogMessage1", resourceCulture);
            }
        }
        
        internal static string DialogMessage2 {
            get {
                return ResourceManager.GetString("DialogMessage2", resourceCulture);
            }
        }
        
        internal static string DialogMessageTitle {
            get {
                return ResourceManager.GetString("DialogMessageTitle", resourceCulture);
            }
        }
        
        internal static string Err3001 {
            get {
                return ResourceManager.GetString("Err3001", resourceCulture);
            }
        }
        
        internal static string Err3002 {
            get {
                return ResourceManager.GetString("Err3002", resourceCulture);
            }
        }
        
        internal static string Err3003 {
            get {
                return ResourceManager.GetString("Err3003", resourceCulture);
            }
        }
        
        internal static string Err3004 {
            get {
                return ResourceManager.GetString("Err3004", resourceCulture);
            }
        }
        
        internal static string Err3005 {
            get {
                return ResourceManager.GetString("Err3005", resourceCulture);
            }
        }
        
        internal static string Err3006 {
            get {
                return ResourceManager.GetString("Err3006", resourceCulture);
            }
        }
        
        internal static string Err3007 {
            get {
                return ResourceManager.GetString("Err3007", resourceCulture);
            }
        }
        
        internal static string Err3008 {
            get {
                return ResourceManager.GetString("Err3008", resourceCulture);
            }
        }
        
        internal static string Err3009 {
            get {
                return ResourceManager.GetString("Err3009", resourceCulture);
            }
        }
        
        internal static string Err3010 {
            get {
                return ResourceManager.GetString("Err3010", resourceCulture);
            }
        }
        
        internal static string Err3011 {
            get {
                return ResourceManager.GetString("Err3011", resourceCulture);
            }
        }
        
        internal static string Err3012 {
            get {
                return ResourceManager.GetString("Err3012", resourceCulture);
            }
        }
        
        internal static string ErrTitle {
            get {
                return ResourceManager.GetString("ErrTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap SYDAZO {
            get {
                object obj = ResourceManager.GetObject("SYDAZO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Initialize {
            get {
                return ResourceManager.GetString("Initialize", resourceCulture);
            }
        }
        
        internal static string Message1001 {
            get {
                return ResourceManager.GetString("Message1001", resourceCulture);
            }
        }
        
        internal static string Message1002 {
            get {
                return ResourceManager.GetString("Message1002", resourceCulture);
            }
        }
        
        internal static string Message1003 {
            get {
                return ResourceManager.GetString("Message1003", resourceCulture);
            }
        }
        
        internal static string Message1004 {
            get {
                return ResourceManager.GetString("Message1004", resourceCulture);
            }
        }
        
        internal static string Message1005 {
            get {
                return ResourceManager.GetString("Message1005", resourceCulture);
            }
        }
        
        internal static string Message1006 {
            get {
                return ResourceManager.GetString("Message1006", resourceCulture);
            }
        }
        
        internal static string Message1007 {
            get {
                return ResourceManager.GetString("Message1007", resourceCulture);
            }
        }
        
        internal static string Message1008 {
            get {
                return ResourceManager.GetString("Message1008", resourceCulture);
            }
        }
        
        internal static string Message1009 {
            get {
                return ResourceManager.GetString("Message1009", resourceCulture);
            }
        }
        
        internal static string MessageBox1 {
            get {
                return ResourceManager.GetString("MessageBox1", resourceCulture);
            }
        }
        
        internal static string MessageBox1Title {
            get {
                return ResourceManager.GetString("MessageBox1Title", resourceCulture);
            }
        }
        
        internal static string MessageBox2 {
            get {
                return ResourceManager.GetString("MessageBox2", resourceCulture);
            }
        }
        
        internal static string MessageBox2Title {
            get {
                return ResourceManager.GetString("MessageBox2Title", resourceCulture);
            }
        }
        
        internal static string PrevInstance {
            get {
                return ResourceManager.GetString("PrevInstance", resourceCulture);
            }
        }
        
        internal static string Setting {
            get {
                return ResourceManager.GetString("Setting", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
