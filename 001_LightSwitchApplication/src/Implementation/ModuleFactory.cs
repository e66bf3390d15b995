namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;

    // Implements a module factory used to create the list of modules.
    [System.Diagnostics.DebuggerNonUserCode]
    [ModuleFactory("LightSwitchServiceApplication")]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [Export(typeof(IModuleFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
