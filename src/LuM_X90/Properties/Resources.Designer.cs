namespace LuM_X90.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LuM_X90.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Icon X80_NewLuM {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("X80_NewLuM")));
            }
        }
        
        internal static global::System.Drawing.Icon X80_NewLuM_BW {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("X80_NewLuM_BW")));
            }
        }
    }
}
