namespace ZalvoRio.My.Resources {
    [Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [Microsoft.VisualBasic.HideModuleName()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal sealed class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZalvoRio.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static global::System.Drawing.Bitmap _option {
            get {
                object obj = ResourceManager.GetObject("option", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap _select {
            get {
                object obj = ResourceManager.GetObject("select", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap del {
            get {
                object obj = ResourceManager.GetObject("del", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap elghaa {
            get {
                object obj = ResourceManager.GetObject("elghaa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap logohat2 {
            get {
                object obj = ResourceManager.GetObject("logohat2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ok {
            get {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap scan {
            get {
                object obj = ResourceManager.GetObject("scan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap update {
            get {
                object obj = ResourceManager.GetObject("update", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
