namespace GalroNix.Windows.Forms.Widgets.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::Resources2.EncodedStrings.Text70(), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての資源の検索に対する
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

        internal static string Canceling {
            get {
                return ResourceManager.GetString(global::Resources2.EncodedStrings.Text71(), resourceCulture);
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Cross_32 {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text72(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DoYouReallyWantToAbortIt {
            get {
                return ResourceManager.GetString(global::Resources2.EncodedStrings.Text73(), resourceCulture);
            }
        }

        internal static string DoYouReallyWantToCancelIt {
            get {
                return ResourceManager.GetString(global::Resources2.EncodedStrings.Text74(), resourceCulture);
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Error_128 {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text75(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ErrorFormat {
            get {
                return ResourceManager.GetString(global::Resources2.EncodedStrings.Text76(), resourceCulture);
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Input_Text_128 {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text77(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Key_128 {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text78(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap loading {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text79(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LoadingCircle {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text80(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Processing {
            get {
                return ResourceManager.GetString(global::Resources2.EncodedStrings.Text11(), resourceCulture);
            }
        }

        internal static string Successs {
            get {
                return ResourceManager.GetString(global::Resources2.EncodedStrings.Text81(), resourceCulture);
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tick_32 {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text82(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Warning_128 {
            get {
                object obj = ResourceManager.GetObject(global::Resources2.EncodedStrings.Text83(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
