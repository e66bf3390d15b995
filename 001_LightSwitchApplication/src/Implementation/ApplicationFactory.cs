namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.Threading;

    // Manager for the creation of various server-side objects.
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Export(typeof(IServerApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed class ApplicationFactory : ServerApplicationFactory
    {
        protected override IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return new Application(applicationDefinition, logicDispatcher);
        }

        public override IServerApplicationContext CreateContext()
        {
            return new ServerApplicationContext();
        }
    }
}
