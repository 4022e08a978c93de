// Stand-in for the LightSwitch server runtime's host side (the types under Microsoft.LightSwitch.* that are
// not details), which no registry serves. It is not that runtime: it holds only what this application, its
// start and its tests call. The host hands it the application's type mapping and data service factory; it
// makes each workspace's data services through that factory, and each data service's implementation, which
// reads and saves rows through an Entity Framework context.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Model
{
    public interface IServiceApplicationDefinition { }

    public interface IModuleDefinition { }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher { }
}

namespace Microsoft.LightSwitch
{
    public interface IModule { }

    public interface IApplication<out TDataWorkspace> { }

    public interface IDataWorkspace { }

    public interface IDataService
    {
        DataServiceDetails Details { get; }
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public class EntityValidationResultsBuilder { }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication { }

    public interface IServerApplicationContext
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>Names a module factory; MEF hands the name on as the export's metadata "Name".</summary>
    [MetadataAttribute, AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name) { Name = name; }

        public string Name { get; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            => CreateApplication(applicationDefinition, logicDispatcher);

        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();
    }

    /// <summary>The data service endpoint: a request handler reaches a context's data service through it.</summary>
    public abstract class DataService<TContext>
    {
        public IDataService GetDataService(IServerApplicationContext context) => GetDataService(context.DataWorkspace);

        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);
    }

    /// <summary>Makes data services and their implementations; a type that a factory doesn't know gets null.</summary>
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType) => CreateDataService(dataServiceType);

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
            => CreateDataServiceImplementation(dataService);

        protected virtual IDataService CreateDataService(Type dataServiceType) => null;

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) => null;
    }

    /// <summary>Reads and saves a data service's rows through the Entity Framework context that it makes once.</summary>
    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : ObjectContext
    {
        private TContext context;

        protected DataServiceImplementation(IDataService dataService) { }

        private TContext Context => context ??= CreateObjectContext();

        protected virtual object CreateObject(Type type) => Activator.CreateInstance(type);

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        /// <summary>The Entity Framework connection string for a data source whose database is named after it.</summary>
        protected string GetEntityConnectionString(string dataSourceName, string metadata, string providerName, bool multipleActiveResultSets)
        {
            var provider = new DbConnectionStringBuilder { ["Initial Catalog"] = dataSourceName, ["MultipleActiveResultSets"] = multipleActiveResultSets };
            return new DbConnectionStringBuilder { ["metadata"] = metadata, ["provider"] = providerName, ["provider connection string"] = provider.ConnectionString }.ConnectionString;
        }

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>() => CreateEntityImplementation<T>();

        void IDataServiceImplementation.Add(string entitySetName, IEntityImplementation entity) => Context.AddObject(entitySetName, entity);

        IEnumerable<IEntityImplementation> IDataServiceImplementation.Query(string entitySetName, Type definitionType)
            => Context.Load(entitySetName, Runtime.TypeMappingProvider.GetImplementationType(definitionType), CreateObject).Cast<IEntityImplementation>();

        void IDataServiceImplementation.SaveChanges() => Context.SaveChanges();
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<T>();

        void Add(string entitySetName, IEntityImplementation entity);

        IEnumerable<IEntityImplementation> Query(string entitySetName, Type definitionType);

        void SaveChanges();
    }

    /// <summary>What the host hands to the runtime: the application's type mapping and data service factory.</summary>
    public static class Runtime
    {
        public static ITypeMappingProvider TypeMappingProvider { get; set; }

        public static IDataServiceFactory DataServiceFactory { get; set; }

        /// <summary>Makes a workspace's data service of type T through the data service factory.</summary>
        public static T CreateDataService<T>(IDataWorkspace dataWorkspace) where T : IDataService
        {
            T dataService = (T)DataServiceFactory.CreateDataService(typeof(T));
            dataService.Details.DataWorkspace = dataWorkspace;
            return dataService;
        }
    }
}
