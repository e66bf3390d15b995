namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class Application : ServerApplication<Application, Application.DetailsClass>, IApplication<DataWorkspace>
    {
        // Constructors
        // -----
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public sealed class DetailsClass
        {
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class DataWorkspace : IDataWorkspace
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ApplicationDataService _ApplicationData;

        // Data services
        // -----
        public ApplicationDataService ApplicationData
        {
            get
            {
                if (this._ApplicationData == null)
                {
                    this._ApplicationData = ServerRuntime.DataServiceFactory.CreateDataService<ApplicationDataService>(this);
                }
                return this._ApplicationData;
            }
        }

        public void Dispose()
        {
            if (this._ApplicationData != null)
            {
                this._ApplicationData.Dispose();
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class ServerApplicationContext : IServerApplicationContext
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly DataWorkspace _DataWorkspace = new DataWorkspace();

        // Constructors
        // -----
        public ServerApplicationContext()
        {
        }

        public static ServerApplicationContext CreateContext()
        {
            return (ServerApplicationContext)ServerRuntime.CreateContext();
        }

        public DataWorkspace DataWorkspace
        {
            get
            {
                return this._DataWorkspace;
            }
        }

        IDataWorkspace IServerApplicationContext.DataWorkspace
        {
            get
            {
                return this._DataWorkspace;
            }
        }

        public void Dispose()
        {
            this._DataWorkspace.Dispose();
        }
    }
}
