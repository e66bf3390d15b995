// Stand-in for the LightSwitch server runtime, which can't be had here: start-up through the
// application's MEF exports, entity sets read through Entity Framework, the data service
// implementation base, a JSON data endpoint and the default page base.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Script.Serialization;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Server
{
    // Composes the application's exports from its loaded assemblies and starts it once, the first time
    // any of them is needed.
    public static class ServerRuntime
    {
        private static readonly object sync = new object();
        private static IServerApplication application;
        private static IServerApplicationFactory applicationFactory;
        private static IDataServiceFactory dataServiceFactory;
        private static ITypeMappingProvider typeMapping;

        public static IDataServiceFactory DataServiceFactory
        {
            get
            {
                Start();
                return dataServiceFactory;
            }
        }

        internal static ITypeMappingProvider TypeMapping
        {
            get
            {
                Start();
                return typeMapping;
            }
        }

        internal static IServerApplication Application
        {
            get
            {
                Start();
                return application;
            }
            set
            {
                application = value;
            }
        }

        public static IServerApplicationContext CreateContext()
        {
            Start();
            return applicationFactory.CreateContext();
        }

        private static void Start()
        {
            lock (sync)
            {
                if (application != null)
                {
                    return;
                }
                string runtime = typeof(ServerRuntime).Assembly.GetName().Name;
                CompositionContainer container = new CompositionContainer(new AggregateCatalog(AppDomain.CurrentDomain.GetAssemblies()
                    .Where(assembly => !assembly.IsDynamic && assembly.GetReferencedAssemblies().Any(reference => reference.Name == runtime))
                    .Select(assembly => new AssemblyCatalog(assembly))));
                applicationFactory = container.GetExportedValue<IServerApplicationFactory>();
                dataServiceFactory = container.GetExportedValue<IDataServiceFactory>();
                typeMapping = container.GetExportedValue<ITypeMappingProvider>();
                // The application's constructor makes it Application.Current.
                applicationFactory.CreateApplication(null, null);
                container.GetExportedValues<IModuleFactory>()
                    .Single(factory => factory.GetType().GetCustomAttribute<ModuleFactoryAttribute>()?.Name == "LightSwitchServiceApplication")
                    .GetModule(null);
            }
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public sealed class PersonInfo
    {
        internal PersonInfo(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    public abstract class ServerApplication<TApplication, TDetails> : IServerApplication, IPersonInfoFactory
        where TApplication : ServerApplication<TApplication, TDetails>
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            ServerRuntime.Application = this;
        }

        public static TApplication Current => (TApplication)ServerRuntime.Application;

        public IPersonInfoFactory GetPersonInfoFactory()
        {
            return this;
        }

        PersonInfo IPersonInfoFactory.ResolvePerson(string id)
        {
            return id == null ? null : new PersonInfo(id);
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    internal interface IEntityRows
    {
        IEnumerable<Dictionary<string, object>> ReadStorage();
    }

    // An entity set of a data service: its rows are read through the data service implementation's
    // ObjectContext, from the Entity Framework set of the same name.
    public sealed class EntitySet<TEntity> : ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IEnumerable<TEntity>, IEntityRows
        where TEntity : class
    {
        internal EntitySet(IDataService dataService, string name)
        {
            Details = new EntitySetDetails<TEntity>(dataService, name);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return Read((context, type) => (IEnumerable)typeof(ObjectContext).GetMethod("CreateObjectSet", new[] { typeof(string) })
                .MakeGenericMethod(type).Invoke(context, new object[] { Details.Name })).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerable<Dictionary<string, object>> IEntityRows.ReadStorage()
        {
            return this.Select(entity => EntityRegistry<TEntity>.StorageProperties.ToDictionary(property => property.Key, property => property.Value(entity)));
        }

        internal IEnumerable FindByKey(ObjectContext context, Type type, object key)
        {
            context.MetadataWorkspace.LoadFromAssembly(type.Assembly);
            var set = context.MetadataWorkspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace).GetEntitySetByName(Details.Name, false);
            object row;
            return context.TryGetObjectByKey(new EntityKey(context.DefaultContainerName + "." + Details.Name, set.ElementType.KeyMembers[0].Name, key), out row) ? new[] { row } : new object[0];
        }

        // Runs a query of the implementation rows under the set's CanRead, Filter and Query hooks,
        // and gives each row its entity.
        internal List<TEntity> Read(Func<ObjectContext, Type, IEnumerable> query)
        {
            IDataService dataService = Details.DataService;
            IEntitySetHooks<TEntity> set = ServerEntries.Find<IEntitySetHooks<TEntity>>(dataService.GetType(), Details.Name);
            IQueryHooks hooks = ServerEntries.Find<IQueryHooks>(dataService.GetType(), string.Empty);
            if (!set.CanRead(dataService))
            {
                throw new UnauthorizedAccessException("Reading " + Details.Name + " is not permitted.");
            }
            hooks.Executing(dataService, new QueryExecutingDescriptor());
            try
            {
                ObjectContext context = ((IDataServiceState)dataService.Details).Implementation.ObjectContext;
                List<TEntity> rows = new List<TEntity>();
                foreach (IEntityImplementation row in query(context, ServerRuntime.TypeMapping.GetImplementationType(typeof(TEntity))))
                {
                    TEntity entity = EntityRegistry<TEntity>.CreateNew(this);
                    ((IEntityObject)entity).Attach(row);
                    rows.Add(entity);
                }
                // The Filter expression here is compiled and run in memory after every row of the
                // set has been read and wrapped. LightSwitch instead puts the filter into the
                // query sent to the store, so it never loads the rows that the filter would drop.
                System.Linq.Expressions.Expression<Func<TEntity, bool>> filter = set.Filter(dataService);
                if (filter != null)
                {
                    rows = rows.Where(filter.Compile()).ToList();
                }
                hooks.Executed(dataService, new QueryExecutedDescriptor());
                return rows;
            }
            catch (Exception)
            {
                hooks.Failed(dataService, new QueryExecuteFailedDescriptor());
                throw;
            }
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public class DefaultPageBase : System.Web.UI.Page
    {
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return CreateApplication(applicationDefinition, logicDispatcher);
        }

        public abstract IServerApplicationContext CreateContext();
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new ArgumentException("Unknown data service " + dataServiceType.FullName + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new ArgumentException("Unknown data service " + typeof(TDataService).FullName + ".");
        }

        public TDataService CreateDataService<TDataService>(IDataWorkspace dataWorkspace) where TDataService : class, IDataService
        {
            TDataService dataService = (TDataService)CreateDataService(typeof(TDataService));
            // The data service's own DetailsClass registers its hooks in its static constructor.
            Type hooks = typeof(TDataService).GetNestedType("DetailsClass");
            if (hooks != null)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(hooks.TypeHandle);
            }
            ((IDataServiceState)dataService.Details).Attach(dataWorkspace, CreateDataServiceImplementation(dataService));
            return dataService;
        }
    }

    // Owns one ObjectContext, made on first use and disposed with the data service's workspace.
    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation
        where TContext : ObjectContext
    {
        private TContext context;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        ObjectContext IDataServiceImplementation.ObjectContext => context ?? (context = CreateObjectContext());

        protected abstract TContext CreateObjectContext();

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>()
        {
            return CreateEntityImplementation<T>();
        }

        // The named connection string of the config file, with its own providerName where it has one.
        protected string GetEntityConnectionString(string name, string metadata, string providerName, bool intrinsic)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[name];
            if (setting == null)
            {
                throw new InvalidOperationException("The config file has no connection string " + name + ".");
            }
            return new EntityConnectionStringBuilder
            {
                Metadata = metadata,
                Provider = string.IsNullOrEmpty(setting.ProviderName) ? providerName : setting.ProviderName,
                ProviderConnectionString = setting.ConnectionString
            }.ConnectionString;
        }

        public void Dispose()
        {
            context?.Dispose();
        }
    }

    // The data endpoint: GET <endpoint>/<set name> writes the storage properties of the set's rows as JSON.
    public abstract class DataService<TContext> : IHttpHandler
    {
        public bool IsReusable => false;

        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        /// <summary>
        /// This stub answers only a GET of one whole set, and writes the rows' storage properties
        /// as plain JSON; a path that names no entity set property gives 404. LightSwitch's data
        /// services are OData endpoints that also accept query options and saves.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            using (IServerApplicationContext application = ServerRuntime.CreateContext())
            {
                IDataService dataService = GetDataService(application.DataWorkspace);
                PropertyInfo property = dataService.GetType().GetProperty(context.Request.PathInfo.Trim('/'));
                IEntityRows rows = property?.GetValue(dataService) as IEntityRows;
                if (rows == null)
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                context.Response.ContentType = "application/json";
                context.Response.Write(new JavaScriptSerializer().Serialize(rows.ReadStorage()));
            }
        }
    }
}
