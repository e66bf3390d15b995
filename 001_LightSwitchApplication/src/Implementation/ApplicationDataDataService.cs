namespace LightSwitchApplication.Implementation
{
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    // This class implements an interface that is used to access data from this entity container.
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ApplicationDataDataService : Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<ApplicationData>
    {
        // Overrides
        // -----
        protected override IDataService GetDataService(IDataWorkspace dataWorkspace)
        {
            return ((DataWorkspace) dataWorkspace).ApplicationData;
        }
    }
}
