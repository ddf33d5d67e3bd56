namespace ValdaNor.Resource {
    /// <summary>
    ///   En typsäker resursklass för att lookups av lokaliserade strängar mm.
    /// </summary>
    // Den här klassen har skapats automatiskt av StronglyTypedResourceBuilder
    // -klass via ett verktyg som StronglyTypedResourceBuilder. För att lägga till eller ta bort ett medlem, redigera .ResX-filen och kör sedan verktyget igen
    // med /str alternativ eller bygg om ditt VS-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        /// <summary>
        ///   Returnerar den cachelagrade ResourceManager-instansen som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValdaNor.Resource.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ersätter den aktuella trådens CurrentUICulture-egenskap för alla
        ///   resurslookups med hjälp av den här starkt skrivna resursklassen.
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
        
        internal static string BeginZeroReading {
            get {
                return ResourceManager.GetString("BeginZeroReading", resourceCulture);
            }
        }
        
        internal static string CaptionBeginZeroReading {
            get {
                return ResourceManager.GetString("CaptionBeginZeroReading", resourceCulture);
            }
        }
        
        internal static string CaptionDeleteMemory {
            get {
                return ResourceManager.GetString("CaptionDeleteMemory", resourceCulture);
            }
        }
        
        internal static string ContinueExistingOrNewTest {
            get {
                return ResourceManager.GetString("ContinueExistingOrNewTest", resourceCulture);
            }
        }
        
        internal static string Delete_ {
            get {
                return ResourceManager.GetString("Delete?", resourceCulture);
            }
        }
        
        internal static string DeleteLineCaption {
            get {
                return ResourceManager.GetString("DeleteLineCaption", resourceCulture);
            }
        }
        
        internal static string DeleteMemoryConfirmation {
            get {
                return ResourceManager.GetString("DeleteMemoryConfirmation", resourceCulture);
            }
        }
        
        internal static string DeleteMemoryFile {
            get {
                return ResourceManager.GetString("DeleteMemoryFile", resourceCulture);
            }
        }
        
        internal static string DeleteMemoryFileCaption {
            get {
                return ResourceManager.GetString("DeleteMemoryFileCaption", resourceCulture);
            }
        }
        
        internal static string FailedToWriteToIntererface {
            get {
                return ResourceManager.GetString("FailedToWriteToIntererface", resourceCulture);
            }
        }
        
        internal static string InitializingPenetration {
            get {
                return ResourceManager.GetString("InitializingPenetration", resourceCulture);
            }
        }
        
        internal static string InterfaceNotConnected {
            get {
                return ResourceManager.GetString("InterfaceNotConnected", resourceCulture);
            }
        }
        
        internal static string MemoryErasedFailed {
            get {
                return ResourceManager.GetString("MemoryErasedFailed", resourceCulture);
            }
        }
        
        internal static string MemoryErasedOK {
            get {
                return ResourceManager.GetString("MemoryErasedOK", resourceCulture);
            }
        }
        
        internal static string SearchingForInterFace {
            get {
                return ResourceManager.GetString("SearchingForInterFace", resourceCulture);
            }
        }
        
        internal static string SecondZeroInstruction {
            get {
                return ResourceManager.GetString("SecondZeroInstruction", resourceCulture);
            }
        }
        
        internal static string SelectFileToRestore {
            get {
                return ResourceManager.GetString("SelectFileToRestore", resourceCulture);
            }
        }
        
        internal static string ThisFileHaldExisitngPenetrations_0_CreateNewFile {
            get {
                return ResourceManager.GetString("ThisFileHaldExisitngPenetrations_0_CreateNewFile", resourceCulture);
            }
        }
        
        internal static string TipAreaError {
            get {
                return ResourceManager.GetString("TipAreaError", resourceCulture);
            }
        }
        
        internal static string WaitingForDepthConfirmation {
            get {
                return ResourceManager.GetString("WaitingForDepthConfirmation", resourceCulture);
            }
        }
        
        internal static string WaitingForInterfaceConfirmation {
            get {
                return ResourceManager.GetString("WaitingForInterfaceConfirmation", resourceCulture);
            }
        }
        
        internal static string WaitingForTestZeros {
            get {
                return ResourceManager.GetString("WaitingForTestZeros", resourceCulture);
            }
        }
    }
}
