// Stand-in for Entity Framework 4 (System.Data.Objects, System.Data.Objects.DataClasses, System.Data.EntityClient),
// which no served package holds, and for the SQL Server database that its connection string names: the store is
// kept in memory, one per connection string, each saved row as a copy of its scalar values for as long as the
// process runs. It reads no model: an entity's columns are its properties marked with EdmScalarPropertyAttribute,
// and its key is the one property marked EntityKeyProperty.
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace System.Data.EntityClient
{
    public sealed class EntityConnection
    {
        public EntityConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; }
    }
}

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }

        public bool IsNullable { get; set; } = true;
    }

    internal enum EntityState { Detached, Added, Unchanged, Modified }

    public abstract class EntityObject
    {
        internal EntityState State;
        internal string EntitySetName;

        /// <summary>Refuses a change of the key once the entity stands for a stored row.</summary>
        protected void ReportPropertyChanging(string property)
        {
            if ((State == EntityState.Unchanged || State == EntityState.Modified) && ObjectContext.KeyProperty(GetType()).Name == property)
            {
                throw new InvalidOperationException($"{property} is the key of a stored {GetType().Name} and cannot be changed.");
            }
        }

        protected void ReportPropertyChanged(string property) => OnPropertyChanged(property);

        /// <summary>The change tracking: a stored entity whose value changed is saved again.</summary>
        protected virtual void OnPropertyChanged(string property)
        {
            if (State == EntityState.Unchanged)
            {
                State = EntityState.Modified;
            }
        }
    }
}

namespace System.Data.Objects
{
    public sealed class ObjectSet<TEntity> where TEntity : class
    {
        internal ObjectSet() { }
    }

    public class ObjectContext
    {
        private static readonly Dictionary<string, Dictionary<string, Dictionary<object, Dictionary<string, object>>>> Stores =
            new Dictionary<string, Dictionary<string, Dictionary<object, Dictionary<string, object>>>>();

        private readonly Dictionary<string, Dictionary<object, Dictionary<string, object>>> store;
        private readonly List<EntityObject> entities = new List<EntityObject>();

        protected ObjectContext(string connectionString, string defaultContainerName)
        {
            lock (Stores)
            {
                if (!Stores.TryGetValue(connectionString, out store))
                {
                    Stores.Add(connectionString, store = new Dictionary<string, Dictionary<object, Dictionary<string, object>>>());
                }
            }
        }

        protected ObjectContext(EntityConnection connection, string defaultContainerName) : this(connection.ConnectionString, defaultContainerName) { }

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class => new ObjectSet<TEntity>();

        public void AddObject(string entitySetName, object entity) => Track((EntityObject)entity, entitySetName, EntityState.Added);

        /// <summary>
        /// The stored rows of an entity set. A row that this context already tracks comes back as the same entity;
        /// another is made with createObject, given the row's values and tracked.
        /// </summary>
        public IEnumerable<object> Load(string entitySetName, Type type, Func<Type, object> createObject)
        {
            PropertyInfo key = KeyProperty(type);
            List<Dictionary<string, object>> rows;
            lock (store)
            {
                rows = Table(entitySetName).Values.ToList();
            }
            foreach (Dictionary<string, object> row in rows)
            {
                EntityObject entity = entities.Find(e => e.EntitySetName == entitySetName && e.State != EntityState.Added && Equals(key.GetValue(e), row[key.Name]));
                if (entity == null)
                {
                    entity = (EntityObject)createObject(type);
                    foreach (PropertyInfo property in ScalarProperties(type))
                    {
                        property.SetValue(entity, row[property.Name]);
                    }
                    Track(entity, entitySetName, EntityState.Unchanged);
                }
                yield return entity;
            }
        }

        /// <summary>
        /// Stores the added and changed entities, all or none. As a database would, it refuses a row whose key is
        /// already stored, or that leaves null a value that is not nullable.
        /// </summary>
        public int SaveChanges()
        {
            List<EntityObject> changed = entities.FindAll(e => e.State == EntityState.Added || e.State == EntityState.Modified);
            lock (store)
            {
                var added = new HashSet<(string, object)>();
                foreach (EntityObject entity in changed)
                {
                    foreach (PropertyInfo property in ScalarProperties(entity.GetType()))
                    {
                        if (property.GetValue(entity) == null && !property.GetCustomAttribute<EdmScalarPropertyAttribute>().IsNullable)
                        {
                            throw new InvalidOperationException($"{entity.EntitySetName}: {property.Name} cannot be null.");
                        }
                    }
                    object key = KeyProperty(entity.GetType()).GetValue(entity);
                    if (entity.State == EntityState.Added && (Table(entity.EntitySetName).ContainsKey(key) || !added.Add((entity.EntitySetName, key))))
                    {
                        throw new InvalidOperationException($"{entity.EntitySetName} already holds a row whose key is '{key}'.");
                    }
                }
                foreach (EntityObject entity in changed)
                {
                    Table(entity.EntitySetName)[KeyProperty(entity.GetType()).GetValue(entity)] = ScalarProperties(entity.GetType()).ToDictionary(p => p.Name, p => p.GetValue(entity));
                    entity.State = EntityState.Unchanged;
                }
            }
            return changed.Count;
        }

        internal static IEnumerable<PropertyInfo> ScalarProperties(Type type) => type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute)));

        internal static PropertyInfo KeyProperty(Type type) => ScalarProperties(type).Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty);

        private Dictionary<object, Dictionary<string, object>> Table(string entitySetName)
        {
            if (!store.TryGetValue(entitySetName, out Dictionary<object, Dictionary<string, object>> table))
            {
                store.Add(entitySetName, table = new Dictionary<object, Dictionary<string, object>>());
            }
            return table;
        }

        private void Track(EntityObject entity, string entitySetName, EntityState state)
        {
            entity.EntitySetName = entitySetName;
            entity.State = state;
            entities.Add(entity);
        }
    }
}
