namespace simpleSiteTemplate {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Globals {
        
        private static simpleSitedoc _simpleSitedoc;
        
        internal static simpleSitedoc simpleSitedoc {
            get {
                return _simpleSitedoc;
            }
            set {
                if ((_simpleSitedoc == null)) {
                    _simpleSitedoc = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
    }
}
