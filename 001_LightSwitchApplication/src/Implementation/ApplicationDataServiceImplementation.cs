namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    // This class supports the LightSwitch infrastructure.
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class ApplicationDataServiceImplementation : DataServiceImplementation<ApplicationData>
    {
        // Constructors
        // -----
        public ApplicationDataServiceImplementation(IDataService dataService)
            : base(dataService)
        {
        }

        // Instance creation methods
        // -----
        protected override object CreateObject(System.Type type)
        {
            if (type == typeof(Tickets))
            {
                return new Tickets();
            }
            return base.CreateObject(type);
        }

        protected override ApplicationData CreateObjectContext()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string name = @"_IntrinsicData";
            string metadata =     
                @"res://" + assemblyName + "/ApplicationData.csdl|res://" + assemblyName + "/ApplicationData.ssdl|res://" + assemblyName + "/ApplicationData.msl";
            ApplicationData container = new ApplicationData(GetEntityConnectionString(name, metadata, "System.Data.SqlClient", true));
            return container;
        }

        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(global::LightSwitchApplication.Tickets))
            {
                return new Tickets();
            }
            return null;
        }
    }
}
