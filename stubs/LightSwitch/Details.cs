// Stand-in for the LightSwitch runtime, which can't be had here: the details framework behind the
// generated entities and data services. Entity properties read and write through the
// implementation entity; each entry's Data slot keeps the property or method object of one owner.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Server;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails>
    {
        public TDetails Details { get; internal set; }
    }

    internal interface IEntityObject
    {
        void Attach(IEntityImplementation implementation);
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, INotifyPropertyChanged, IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> entitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.entitySet = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void IEntityObject.Attach(IEntityImplementation implementation)
        {
            Details.Attach(implementation);
        }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService, IDisposable
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            Details = new TDetails { DataService = (TDataService)this };
        }

        IDataServiceDetails IDataService.Details => Details;

        public void Dispose()
        {
            ((IDataServiceState)Details).Implementation?.Dispose();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public abstract class DetailsEntry<TDetails>
    {
        internal DetailsEntry(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal abstract object GetItem(TDetails details);
    }

    public abstract class DetailsEntry<TDetails, TData> : DetailsEntry<TDetails>
    {
        private readonly Action<DetailsCallback<TDetails, TData>, TDetails, object> stub;

        internal DetailsEntry(string name, Action<DetailsCallback<TDetails, TData>, TDetails, object> stub)
            : base(name)
        {
            this.stub = stub;
        }

        internal override object GetItem(TDetails details)
        {
            object item = null;
            stub((TDetails owner, ref TData data, object state) => item = GetItem(owner, ref data), details, null);
            return item;
        }

        internal abstract object GetItem(TDetails details, ref TData data);
    }

    public abstract class DetailsItemSet<TDetails>
    {
        internal TDetails Owner;

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(Owner);
        }
    }

    public abstract class EntityPropertySet<TEntity, TDetails> : DetailsItemSet<TDetails>
    {
    }

    public abstract class DataServicePropertySet<TDataService, TDetails> : DetailsItemSet<TDetails>
    {
    }

    public abstract class DataServiceMethodSet<TDataService, TDetails> : DetailsItemSet<TDetails>
    {
    }

    // What the stand-in knows of an entity type: how to make one for a set, and its storage properties.
    internal static class EntityRegistry<TEntity> where TEntity : class
    {
        internal static Func<EntitySet<TEntity>, TEntity> CreateNew;
        internal static readonly List<KeyValuePair<string, Func<TEntity, object>>> StorageProperties = new List<KeyValuePair<string, Func<TEntity, object>>>();

        static EntityRegistry()
        {
            // The entity's details class registers both in its static constructor.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);
        }
    }

    public abstract class BusinessDetails<TEntity, TDetails>
    {
        public static DateTime ClearDateTimeKind(DateTime value)
        {
            return DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
        }
    }

    public abstract class EntityDetails<TEntity, TDetails> : BusinessDetails<TEntity, TDetails>, IEntityImplementationHost
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private TEntity entity;

        public EntitySet<TEntity> EntitySet => entity.entitySet;

        public static void Initialize(TEntity entity)
        {
            TDetails details = new TDetails();
            details.entity = entity;
            entity.Details = details;
            details.Attach(entity.entitySet != null
                ? ((IDataServiceState)entity.entitySet.Details.DataService.Details).Implementation.CreateEntityImplementation<TEntity>()
                : (IEntityImplementation)Activator.CreateInstance(ServerRuntime.TypeMapping.GetImplementationType(typeof(TEntity))));
        }

        internal abstract void Attach(IEntityImplementation implementation);

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            entity.OnPropertyChanged(propertyName);
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetImplementationValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            if (entry.SetImplementationValue == null)
            {
                throw new InvalidOperationException("The property " + entry.Name + " is read-only.");
            }
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        public sealed class Entry
        {
            /// <summary>
            /// Only createNew is kept in this stub, and created and allowSaveWithErrors are
            /// ignored. So an entity's Created code never runs here, whereas LightSwitch runs it
            /// for each newly added entity.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                EntityRegistry<TEntity>.CreateNew = createNew;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : class, new()
        where TMethodSet : class, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TImplementation ImplementationEntity { get; private set; }

        public TPropertySet Properties => properties ?? (properties = new TPropertySet { Owner = (TDetails)(object)this });

        public TCommandSet Commands => commands ?? (commands = new TCommandSet());

        public TMethodSet Methods => methods ?? (methods = new TMethodSet());

        internal override void Attach(IEntityImplementation implementation)
        {
            ImplementationEntity = (TImplementation)implementation;
            implementation.Initialize(this);
        }
    }

    internal interface IDataServiceState
    {
        IDataServiceImplementation Implementation { get; }

        void Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation);
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetails, IDataServiceState
        where TDataService : Microsoft.LightSwitch.Framework.Base.DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        private IDataServiceImplementation implementation;

        public IDataWorkspace DataWorkspace { get; private set; }

        internal TDataService DataService { get; set; }

        IDataServiceImplementation IDataServiceState.Implementation => implementation;

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class
        {
            return ((DataServiceEntitySetProperty<TDataService, TDetails, TEntity>)entry.GetItem(dataService.Details)).Value;
        }

        void IDataServiceState.Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation)
        {
            DataWorkspace = dataWorkspace;
            this.implementation = implementation;
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : Microsoft.LightSwitch.Framework.Base.DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DataServicePropertySet<TDataService, TDetails>, new()
        where TMethodSet : DataServiceMethodSet<TDataService, TDetails>, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties => properties ?? (properties = new TPropertySet { Owner = (TDetails)(object)this });

        public TMethodSet Methods => methods ?? (methods = new TMethodSet { Owner = (TDetails)(object)this });
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntitySetDetails<TEntity> where TEntity : class
    {
        internal EntitySetDetails(IDataService dataService, string name)
        {
            DataService = dataService;
            Name = name;
        }

        public IDataService DataService { get; }

        internal string Name { get; }
    }

    public sealed class EntityCommandSet<TEntity, TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails>
    {
    }

    public sealed class EntityStorageProperty<TEntity, TDetails, TValue>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private EntityStorageProperty()
        {
        }

        public struct Data
        {
            internal EntityStorageProperty<TEntity, TDetails, TValue> Item;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            /// <summary>
            /// This stub ignores computeIsReadOnly and validate, so a property's computed read-only
            /// state and its Validate code never take effect here. LightSwitch applies both to its
            /// entities.
            /// </summary>
            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
                EntityRegistry<TEntity>.StorageProperties.Add(new KeyValuePair<string, Func<TEntity, object>>(name, entity => getImplementationValue(entity.Details)));
            }

            internal Func<TDetails, TValue> GetImplementationValue { get; }

            internal Action<TDetails, TValue> SetImplementationValue { get; }

            internal Action<TEntity> OnValueChanged { get; }

            internal override object GetItem(TDetails details, ref Data data)
            {
                return data.Item ?? (data.Item = new EntityStorageProperty<TEntity, TDetails, TValue>());
            }
        }
    }

    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity>
        where TDataService : Microsoft.LightSwitch.Framework.Base.DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        private DataServiceEntitySetProperty(EntitySet<TEntity> value)
        {
            Value = value;
        }

        internal EntitySet<TEntity> Value { get; }

        public struct Data
        {
            internal DataServiceEntitySetProperty<TDataService, TDetails, TEntity> Item;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub)
                : base(name, stub)
            {
            }

            internal override object GetItem(TDetails details, ref Data data)
            {
                return data.Item ?? (data.Item = new DataServiceEntitySetProperty<TDataService, TDetails, TEntity>(new EntitySet<TEntity>(details.DataService, Name)));
            }
        }
    }

    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity>
        where TDataService : Microsoft.LightSwitch.Framework.Base.DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        private readonly TDetails details;
        private readonly string name;

        private CreateScalarQueryMethod(TDetails details, string name)
        {
            this.details = details;
            this.name = name;
        }

        public Invocation CreateInvocation(params object[] arguments)
        {
            return new Invocation(this, arguments[0]);
        }

        public struct Data
        {
            internal CreateScalarQueryMethod<TDataService, TDetails, TEntity> Item;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub)
                : base(name, stub)
            {
            }

            internal override object GetItem(TDetails details, ref Data data)
            {
                return data.Item ?? (data.Item = new CreateScalarQueryMethod<TDataService, TDetails, TEntity>(details, Name));
            }
        }

        public sealed class Invocation
        {
            private readonly CreateScalarQueryMethod<TDataService, TDetails, TEntity> method;
            private readonly object key;

            internal Invocation(CreateScalarQueryMethod<TDataService, TDetails, TEntity> method, object key)
            {
                this.method = method;
                this.key = key;
            }

            // "<set>_Single" and "<set>_SingleOrDefault" give the row of that set whose key is the argument.
            public TEntity Execute()
            {
                int split = method.name.LastIndexOf('_');
                EntitySet<TEntity> set = new EntitySet<TEntity>(method.details.DataService, method.name.Substring(0, split));
                List<TEntity> rows = set.Read((context, type) => set.FindByKey(context, type, key));
                return method.name.Substring(split + 1) == "SingleOrDefault" ? System.Linq.Enumerable.SingleOrDefault(rows) : System.Linq.Enumerable.Single(rows);
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    internal interface IEntitySetHooks<TEntity>
    {
        bool CanRead(IDataService dataService);

        Expression<Func<TEntity, bool>> Filter(IDataService dataService);
    }

    internal interface IQueryHooks
    {
        void Executing(IDataService dataService, QueryExecutingDescriptor descriptor);

        void Executed(IDataService dataService, QueryExecutedDescriptor descriptor);

        void Failed(IDataService dataService, QueryExecuteFailedDescriptor descriptor);
    }

    // The entries of each data service's hooks class, keyed by the data service type and the set name.
    internal static class ServerEntries
    {
        private static readonly Dictionary<Tuple<Type, string>, object> entries = new Dictionary<Tuple<Type, string>, object>();

        internal static void Register(Type dataServiceType, string name, object entry)
        {
            lock (entries)
            {
                entries[Tuple.Create(dataServiceType, name)] = entry;
            }
        }

        internal static T Find<T>(Type dataServiceType, string name) where T : class
        {
            lock (entries)
            {
                return (T)entries[Tuple.Create(dataServiceType, name)];
            }
        }
    }

    public sealed class EntitySetEntry<TDataService, TEntity> : IEntitySetHooks<TEntity>
    {
        private readonly Func<TDataService, bool> canRead;
        private readonly Func<TDataService, Expression<Func<TEntity, bool>>> filter;

        /// <summary>
        /// This stub keeps only canRead and filter. The insert, update and delete permission
        /// checks, their Inserting, Inserted, Updating, Updated, Deleting and Deleted code, and
        /// validate are all ignored, unlike LightSwitch, which runs them when changes are saved.
        /// </summary>
        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate, Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead, Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted, Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated, Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted, Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate, Func<TDataService, Expression<Func<TEntity, bool>>> filter)
        {
            this.canRead = canRead;
            this.filter = filter;
            ServerEntries.Register(typeof(TDataService), name, this);
        }

        bool IEntitySetHooks<TEntity>.CanRead(IDataService dataService)
        {
            return canRead((TDataService)dataService);
        }

        Expression<Func<TEntity, bool>> IEntitySetHooks<TEntity>.Filter(IDataService dataService)
        {
            return filter((TDataService)dataService);
        }
    }

    // Save operations are registered by the generated code only; nothing in the project saves.
    public sealed class OperationEntry<TDataService>
    {
        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed)
        {
        }
    }

    public sealed class QueryEntry<TDataService> : IQueryHooks
    {
        private readonly Action<TDataService, QueryExecutingDescriptor> executing;
        private readonly Action<TDataService, QueryExecutedDescriptor> executed;
        private readonly Action<TDataService, QueryExecuteFailedDescriptor> failed;

        public QueryEntry(Action<TDataService, QueryExecutingDescriptor> executing, Action<TDataService, QueryExecutedDescriptor> executed, Action<TDataService, QueryExecuteFailedDescriptor> failed)
        {
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
            ServerEntries.Register(typeof(TDataService), string.Empty, this);
        }

        void IQueryHooks.Executing(IDataService dataService, QueryExecutingDescriptor descriptor)
        {
            executing((TDataService)dataService, descriptor);
        }

        void IQueryHooks.Executed(IDataService dataService, QueryExecutedDescriptor descriptor)
        {
            executed((TDataService)dataService, descriptor);
        }

        void IQueryHooks.Failed(IDataService dataService, QueryExecuteFailedDescriptor descriptor)
        {
            failed((TDataService)dataService, descriptor);
        }
    }
}
