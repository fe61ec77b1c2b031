namespace Muusikamalu.Properties {
    /// <summary>
    ///   Üksuste otsimiseks tüübitud ressursiklass jne.
    /// </summary>
    // See klass on loodud StronglyTypedResourceBuilderi (StronglyTypedResourceBuilder) klassi
    // abil, mis sai selle oma rakendusse integreeritud MSBuildi projektist.
    // Selle muutmiseks muutke .ResX faili ja käivitage uuesti ResGen
    // või Build with Visual Studio projekti koostamine.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Tagastab selles klassis päritud ResourceManageri.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Muusikamalu.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Alistab praeguse lõime CurrentUICultures omaduse tugev tüübiga
        ///   ressursiotsingu kasutamise.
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
        ///   Muut ressursid teisendati.
        /// </summary>
        internal static System.Drawing.Bitmap CancelPlayerButton {
            get {
                object obj = ResourceManager.GetObject("CancelPlayerButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Muut ressursid teisendati.
        /// </summary>
        internal static System.Drawing.Bitmap Klaver {
            get {
                object obj = ResourceManager.GetObject("Klaver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Muut ressursid teisendati.
        /// </summary>
        internal static System.Drawing.Bitmap PlayButton {
            get {
                object obj = ResourceManager.GetObject("PlayButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Muut ressursid teisendati.
        /// </summary>
        internal static System.Drawing.Bitmap StopPlayerButton {
            get {
                object obj = ResourceManager.GetObject("StopPlayerButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Muut ressursid teisendati.
        /// </summary>
        internal static System.Drawing.Bitmap volume_down_icon_24 {
            get {
                object obj = ResourceManager.GetObject("volume-down-icon-24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Muut ressursid teisendati.
        /// </summary>
        internal static System.Drawing.Bitmap volume_down_icon_32 {
            get {
                object obj = ResourceManager.GetObject("volume-down-icon-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
