namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Base of the class an application module exports so the deployment lookup
    /// (LookupModuleMetadata) finds it: the lookup creates the subclass through its public
    /// parameterless constructor and reads ModuleMetadata, the module's ModuleT as XML.
    /// </summary>
    public abstract class ModuleBase
    {
        /// <summary>
        /// The module's definition (a serialized ModuleT); null or empty when the module has none,
        /// and the lookup then passes the type over.
        /// </summary>
        public virtual string ModuleMetadata
        {
            get { return null; }
        }
    }
}
