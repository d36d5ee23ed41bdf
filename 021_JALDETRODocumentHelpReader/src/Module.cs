/*
 * Registers this assembly as a UI framework module whose metadata is the ViewModelMapper string
 * resource.
 */
namespace JALDETRO.Document.HelpReader {
    using System.Resources;
    using JALDETRO.UIFramework;
    

    public class Module : ModuleBase {
        /// <summary>
        /// Get Application Module Define
        /// </summary>
        public override string ModuleMetadata {
            get {
                return Properties.Resources.ViewModelMapper;
            }
        }
    }
}
