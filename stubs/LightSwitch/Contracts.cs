// Stand-in for the LightSwitch runtime, which can't be had here: the contracts that the project's
// files name, with only the members that they (or this stand-in) call.
using System;
using System.Data.Objects;
using System.Globalization;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IDataWorkspace : IDisposable
    {
    }

    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }
    }

    public interface IApplication<TDataWorkspace> where TDataWorkspace : IDataWorkspace
    {
    }

    /// <summary>
    /// This stub's builder has no members, unlike LightSwitch's, where validation code reports
    /// errors through methods such as AddPropertyError and AddEntityError.
    /// </summary>
    public sealed class EntityValidationResultsBuilder
    {
    }

    public sealed class EntitySetValidationResultsBuilder
    {
    }

    public sealed class QueryExecutingDescriptor
    {
    }

    public sealed class QueryExecutedDescriptor
    {
    }

    public sealed class QueryExecuteFailedDescriptor
    {
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface ICreatedModifiedPropertiesImplementation
    {
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceImplementation : IDisposable
    {
        ObjectContext ObjectContext { get; }

        IEntityImplementation CreateEntityImplementation<T>();
    }

    public interface IDataServiceFactory
    {
        TDataService CreateDataService<TDataService>(IDataWorkspace dataWorkspace) where TDataService : class, IDataService;
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModule
    {
    }

    public interface IModuleDefinition
    {
    }

    public interface IServiceApplicationDefinition
    {
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
    }

    public interface IServerApplicationContext : IDisposable
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplicationContext CreateContext();
    }

    public interface IPersonInfoFactory
    {
        PersonInfo ResolvePerson(string id);
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace Microsoft.LightSwitch.BaseServices.ResourceService
{
    public interface IResourceProvider
    {
        object GetResource(string resourceId, CultureInfo cultureInfo);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ResourceProviderAttribute : Attribute
    {
        public ResourceProviderAttribute(string resourceId)
        {
        }
    }
}
