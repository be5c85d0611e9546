namespace BelsaVex.Properties {
    /// <summary>
    ///   執行時期強型別資源類別。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別所使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelsaVex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   所有資源查閱執行指派。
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
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap _unchecked {
            get {
                object obj = ResourceManager.GetObject("_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap About {
            get {
                object obj = ResourceManager.GetObject("About", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap ac_above_dc {
            get {
                object obj = ResourceManager.GetObject("ac_above_dc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap ac_below_dc {
            get {
                object obj = ResourceManager.GetObject("ac_below_dc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap autoScale {
            get {
                object obj = ResourceManager.GetObject("autoScale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap expand_expanded {
            get {
                object obj = ResourceManager.GetObject("expand_expanded", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap expand_normal {
            get {
                object obj = ResourceManager.GetObject("expand_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap FB_mouseDown {
            get {
                object obj = ResourceManager.GetObject("FB_mouseDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap FB_mouseOn {
            get {
                object obj = ResourceManager.GetObject("FB_mouseOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap FB_normal {
            get {
                object obj = ResourceManager.GetObject("FB_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap finger_connection {
            get {
                object obj = ResourceManager.GetObject("finger_connection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap in_mouseDown {
            get {
                object obj = ResourceManager.GetObject("in_mouseDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap in_mouseOn {
            get {
                object obj = ResourceManager.GetObject("in_mouseOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap in_normal {
            get {
                object obj = ResourceManager.GetObject("in_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap label {
            get {
                object obj = ResourceManager.GetObject("label", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap loadRCurve {
            get {
                object obj = ResourceManager.GetObject("loadRCurve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap multi_trigger_mode {
            get {
                object obj = ResourceManager.GetObject("multi_trigger_mode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap openFolder {
            get {
                object obj = ResourceManager.GetObject("openFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap popup {
            get {
                object obj = ResourceManager.GetObject("popup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap remove {
            get {
                object obj = ResourceManager.GetObject("remove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap running {
            get {
                object obj = ResourceManager.GetObject("running", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap setting_hover {
            get {
                object obj = ResourceManager.GetObject("setting_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap setting_normal {
            get {
                object obj = ResourceManager.GetObject("setting_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap setting_press {
            get {
                object obj = ResourceManager.GetObject("setting_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap single_trigger_mode {
            get {
                object obj = ResourceManager.GetObject("single_trigger_mode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap upload {
            get {
                object obj = ResourceManager.GetObject("upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap Web_mouseDown {
            get {
                object obj = ResourceManager.GetObject("Web_mouseDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap Web_mouseOn {
            get {
                object obj = ResourceManager.GetObject("Web_mouseOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap Web_normal {
            get {
                object obj = ResourceManager.GetObject("Web_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Icon。
        /// </summary>
        internal static System.Drawing.Icon mivoza {
            get {
                object obj = ResourceManager.GetObject("mivoza", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap YT_mouseDown {
            get {
                object obj = ResourceManager.GetObject("YT_mouseDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap YT_mouseOn {
            get {
                object obj = ResourceManager.GetObject("YT_mouseOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (位元影像) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap YT_normal {
            get {
                object obj = ResourceManager.GetObject("YT_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap zoom_in {
            get {
                object obj = ResourceManager.GetObject("zoom_in", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap。
        /// </summary>
        internal static System.Drawing.Bitmap zoom_out {
            get {
                object obj = ResourceManager.GetObject("zoom_out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
