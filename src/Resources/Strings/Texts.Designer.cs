namespace REX.NTC2008ExceptionalLoad.Resources.Strings {
    
    
    /// <summary>
    ///   A strongly-typed resource class for the module's texts in Texts.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Texts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("REX.NTC2008ExceptionalLoad.Resources.Strings.Texts", typeof(Texts).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Center {
            get {
                return ResourceManager.GetString("Center");
            }
        }

        internal static string Direction {
            get {
                return ResourceManager.GetString("Direction");
            }
        }

        internal static string ExplosionNewLoadCaseName {
            get {
                return ResourceManager.GetString("ExplosionNewLoadCaseName");
            }
        }

        internal static string HelicopterMass {
            get {
                return ResourceManager.GetString("HelicopterMass");
            }
        }

        internal static string HelicopterNewLoadCaseName {
            get {
                return ResourceManager.GetString("HelicopterNewLoadCaseName");
            }
        }

        internal static string LayoutItemExplosion {
            get {
                return ResourceManager.GetString("LayoutItemExplosion");
            }
        }

        internal static string LayoutItemHelicopter {
            get {
                return ResourceManager.GetString("LayoutItemHelicopter");
            }
        }

        internal static string LayoutItemLoad {
            get {
                return ResourceManager.GetString("LayoutItemLoad");
            }
        }

        internal static string LayoutItemReport {
            get {
                return ResourceManager.GetString("LayoutItemReport");
            }
        }

        internal static string LayoutItemResults {
            get {
                return ResourceManager.GetString("LayoutItemResults");
            }
        }

        internal static string LoadContour {
            get {
                return ResourceManager.GetString("LoadContour");
            }
        }

        internal static string MessageBox_NoNote {
            get {
                return ResourceManager.GetString("MessageBox_NoNote");
            }
        }

        internal static string Message_Explosion_Ratio_AvV {
            get {
                return ResourceManager.GetString("Message_Explosion_Ratio_AvV");
            }
        }

        internal static string PanelSelection {
            get {
                return ResourceManager.GetString("PanelSelection");
            }
        }

        internal static string Pressure {
            get {
                return ResourceManager.GetString("Pressure");
            }
        }

        internal static string REX_ModuleDescription {
            get {
                return ResourceManager.GetString("REX_ModuleDescription");
            }
        }

        internal static string REX_VersionInfo {
            get {
                return ResourceManager.GetString("REX_VersionInfo");
            }
        }

        internal static string SelectionIncorrect {
            get {
                return ResourceManager.GetString("SelectionIncorrect");
            }
        }

        internal static string StaticForce {
            get {
                return ResourceManager.GetString("StaticForce");
            }
        }
    }
}
