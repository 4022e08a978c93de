// Stand-in for the LightSwitch runtime's entities, entity sets and details (Microsoft.LightSwitch.Framework and
// Microsoft.LightSwitch.Details.*), which no registry serves. It holds only what the generated data service and
// entity classes call. A details object keeps each member's item in the Data field that the member's Entry
// reaches by ref; an entity's values live in its implementation entity, and the implementation's notifications
// come back through the details as the entity's PropertyChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails>
    {
        public TDetails Details { get; internal set; }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService() { Details = new TDetails { DataService = this }; }

        DataServiceDetails IDataService.Details => Details;

        /// <summary>
        /// The save goes straight to the implementation's context. LightSwitch validates the
        /// changed entities first and refuses a save that has validation errors, but this stub
        /// stores them unchecked. Here the only refusals come from the context itself: a duplicate
        /// key on an added row, or a null in a column that isn't nullable.
        /// </summary>
        public void SaveChanges() => Details.Implementation.SaveChanges();
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet) { EntitySet = entitySet; }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

namespace Microsoft.LightSwitch.Framework
{
    /// <summary>A data service's rows of one entity type: each stored row, and each new one, has one entity here.</summary>
    public sealed class EntitySet<TEntity> : ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IEnumerable<TEntity>
        where TEntity : class
    {
        internal static Func<EntitySet<TEntity>, TEntity> CreateNew;

        /// <summary>The stored row that the entity being made stands for; none while a new entity is made.</summary>
        [ThreadStatic] internal static IEntityImplementation Materializing;

        internal readonly Dictionary<IEntityImplementation, TEntity> Entities = new Dictionary<IEntityImplementation, TEntity>();

        // The entity's details class registers CreateNew when its type is initialized.
        static EntitySet() => RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);

        internal EntitySet(IDataService dataService, string name) { Details = new EntitySetDetails<TEntity>(dataService, name); }

        public TEntity AddNew() => CreateNew(this);

        internal IEnumerable<TEntity> Query(Func<IEntityImplementation, bool> where)
        {
            foreach (IEntityImplementation row in Details.DataService.Details.Implementation.Query(Details.Name, typeof(TEntity)).Where(where))
            {
                if (!Entities.TryGetValue(row, out TEntity entity))
                {
                    Materializing = row;
                    entity = CreateNew(this);
                }
                yield return entity;
            }
        }

        public IEnumerator<TEntity> GetEnumerator() => Query(row => true).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntitySetDetails<TEntity> where TEntity : class
    {
        internal EntitySetDetails(IDataService dataService, string name) { DataService = dataService; Name = name; }

        public IDataService DataService { get; }

        internal string Name { get; }
    }

    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem<TDetails>
        where TDetails : DataServiceDetails
        where TEntity : class
    {
        private DataServiceEntitySetProperty(EntitySet<TEntity> value) { Value = value; }

        internal EntitySet<TEntity> Value { get; }

        public sealed class Entry : ItemEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }

            protected override object CreateItem(TDetails details)
                => new DataServiceEntitySetProperty<TDataService, TDetails, TEntity>(new EntitySet<TEntity>(details.DataService, Name));
        }
    }

    /// <summary>A query named "SET_Single" or "SET_SingleOrDefault": the row of the entity set SET whose key is the argument.</summary>
    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TResult> : DetailsItem<TDetails>
        where TDetails : DataServiceDetails
        where TResult : class
    {
        private readonly TDetails details;
        private readonly string name;

        private CreateScalarQueryMethod(TDetails details, string name) { this.details = details; this.name = name; }

        public MethodInvocation<TDataService, TDetails, TResult> CreateInvocation(object[] args)
            => new MethodInvocation<TDataService, TDetails, TResult>(() => Execute(args[0]));

        private TResult Execute(object key)
        {
            int split = name.LastIndexOf('_');
            string setName = name.Substring(0, split);
            EntitySet<TResult> set = ((DataServiceEntitySetProperty<TDataService, TDetails, TResult>)Entries[setName].GetItem(details)).Value;
            TResult row = set.Query(r => Equals(ObjectContext.KeyProperty(r.GetType()).GetValue(r), key)).SingleOrDefault();
            switch (name.Substring(split + 1))
            {
                case "Single": return row ?? throw new InvalidOperationException($"{setName} holds no row whose key is '{key}'.");
                case "SingleOrDefault": return row;
                default: throw new NotSupportedException($"No query is known by the name {name}.");
            }
        }

        public sealed class Entry : ItemEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }

            protected override object CreateItem(TDetails details) => new CreateScalarQueryMethod<TDataService, TDetails, TResult>(details, Name);
        }
    }

    public sealed class EntityStorageProperty<TEntity, TDetails, TValue> : DetailsItem<TDetails>
    {
        private EntityStorageProperty() { }

        /// <summary>The read-only rule and the validator are taken but not run: this stand-in saves without validation.</summary>
        public sealed class Entry : ItemEntry
        {
            internal readonly Func<TDetails, TValue> GetImplementationValue;
            internal readonly Action<TDetails, TValue> SetImplementationValue;
            internal readonly Action<TEntity> OnValueChanged;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
            }

            protected override object CreateItem(TDetails details) => new EntityStorageProperty<TEntity, TDetails, TValue>();
        }
    }

    public class EntityCommandSet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet<TDetails> { }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    /// <summary>A member of a details object. Its Entry names it and, through its stub, reaches the Data field that keeps the member's item.</summary>
    public abstract class DetailsItem<TDetails>
    {
        internal static readonly Dictionary<string, ItemEntry> Entries = new Dictionary<string, ItemEntry>();

        public struct Data
        {
            internal object Item;
        }

        public abstract class ItemEntry
        {
            private readonly DetailsStub<TDetails, Data> stub;

            protected ItemEntry(string name, DetailsStub<TDetails, Data> stub)
            {
                Name = name;
                this.stub = stub;
                Entries[name] = this;
            }

            public string Name { get; }

            internal object GetItem(TDetails details)
            {
                object item = null;
                stub((TDetails d, ref Data data, object state) => item = data.Item ??= CreateItem(d), details, null);
                return item;
            }

            protected abstract object CreateItem(TDetails details);
        }
    }

    /// <summary>One family of a details object's members: its properties, methods or commands.</summary>
    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Details;

        protected object GetItem(DetailsItem<TDetails>.ItemEntry entry) => entry.GetItem(Details);
    }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDetails> { }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDetails> { }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public sealed class MethodInvocation<TDataService, TDetails, TResult>
    {
        private readonly Func<TResult> execute;

        internal MethodInvocation(Func<TResult> execute) { this.execute = execute; }

        public TResult Execute() => execute();
    }

    /// <summary>What every data service's details hold: the data service, its workspace and its implementation.</summary>
    public abstract class DataServiceDetails
    {
        private IDataServiceImplementation implementation;

        public IDataService DataService { get; internal set; }

        public IDataWorkspace DataWorkspace { get; internal set; }

        internal IDataServiceImplementation Implementation => implementation ??= CreateImplementation();

        internal abstract IDataServiceImplementation CreateImplementation();
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : DataServiceDetails
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal override IDataServiceImplementation CreateImplementation() => Runtime.DataServiceFactory.CreateDataServiceImplementation((TDataService)DataService);

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class
            => ((DataServiceEntitySetProperty<TDataService, TDetails, TEntity>)entry.GetItem(dataService.Details)).Value;
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        protected DataServiceDetails()
        {
            Properties = new TPropertySet { Details = (TDetails)(object)this };
            Methods = new TMethodSet { Details = (TDetails)(object)this };
        }

        public TPropertySet Properties { get; }

        public TMethodSet Methods { get; }
    }

    /// <summary>An entity's details: its entity set and its implementation entity, whose notifications it hands on to the entity.</summary>
    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Action<TEntity> created;
        private TEntity entity;
        internal IEntityImplementation Implementation;

        public EntitySet<TEntity> EntitySet { get; private set; }

        /// <summary>Gives an entity its details and its implementation: the stored row being read, or else a new one added to the context.</summary>
        public static void Initialize(TEntity entity)
        {
            TDetails details = new TDetails { entity = entity, EntitySet = entity.EntitySet };
            entity.Details = details;
            IEntityImplementation implementation = EntitySet<TEntity>.Materializing;
            EntitySet<TEntity>.Materializing = null;
            bool isNew = implementation == null;
            if (isNew)
            {
                IDataServiceImplementation data = details.EntitySet.Details.DataService.Details.Implementation;
                implementation = data.CreateEntityImplementation<TEntity>();
                data.Add(details.EntitySet.Details.Name, implementation);
            }
            details.Implementation = implementation;
            details.EntitySet.Entities.Add(implementation, entity);
            implementation.Initialize(details);
            if (isNew)
            {
                created(entity);
            }
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
            => entry.GetImplementationValue(entity.Details);

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName) => entity.RaisePropertyChanged(propertyName);

        /// <summary>Registers how the entity type is made and what runs once for each new one; saving with errors is not offered here.</summary>
        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                EntitySet<TEntity>.CreateNew = createNew;
                EntityDetails<TEntity, TDetails>.created = created;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TPropertySet : DetailsSet<TDetails>, new()
        where TCommandSet : new()
        where TMethodSet : new()
    {
        protected EntityDetails() { Properties = new TPropertySet { Details = (TDetails)(object)this }; }

        public TImplementation ImplementationEntity => (TImplementation)Implementation;

        public TPropertySet Properties { get; }

        public TCommandSet Commands { get; } = new TCommandSet();

        public TMethodSet Methods { get; } = new TMethodSet();
    }
}
