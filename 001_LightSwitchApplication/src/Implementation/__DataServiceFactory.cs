namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel.Composition;
    using System;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    // This class implements an interface that is used to create data service implementations and data services.
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [Export(typeof(IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [System.Diagnostics.DebuggerNonUserCode]
    public class __DataServiceFactory : DataServiceFactory
    {
        // Overrides
        // -----
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(LightSwitchApplication.ApplicationDataService))
            {
                return new LightSwitchApplication.ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }

        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(LightSwitchApplication.ApplicationDataService))
            {
                return new LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((IDataService)dataService);
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
}
