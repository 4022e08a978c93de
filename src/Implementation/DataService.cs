/*
 * Connects the DropdownlistData data source to the LightSwitch server runtime. The exported
 * __DataServiceFactory answers a request for the DropdownlistData type by creating the service and
 * then a DropdownlistDataServiceImplementation around it. That implementation builds the Entity
 * Framework object context from embedded model resources and supplies FormatTab objects.
 * DropdownlistDataDataService resolves the same service from a data workspace, and any type not
 * matched here falls through to the base classes.
 */
namespace LightSwitchApplication.Implementation
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public class DropdownlistDataDataService : Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<global::LightSwitchApplication.Implementation.DropdownlistData>
    {
        /// <summary>
        /// The workspace must be this application's DataWorkspace; any other IDataWorkspace makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected override Microsoft.LightSwitch.IDataService GetDataService(Microsoft.LightSwitch.IDataWorkspace dataWorkspace)
        {
            return ((global::LightSwitchApplication.Implementation.DataWorkspace)dataWorkspace).DropdownlistData;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public class DropdownlistDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::LightSwitchApplication.Implementation.DropdownlistData>
    {
        public DropdownlistDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : base(dataService)
        {
        }
        /// <summary>
        /// Only the FormatTab implementation type is built here; every other requested type is left
        /// to the base class.
        /// </summary>
        protected override object CreateObject(System.Type type)
        {
            if (type == typeof(global::LightSwitchApplication.Implementation.FormatTab))
            {
                return new global::LightSwitchApplication.Implementation.FormatTab();
            }
            return base.CreateObject(type);
        }
        protected override global::LightSwitchApplication.Implementation.DropdownlistData CreateObjectContext()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            return new global::LightSwitchApplication.Implementation.DropdownlistData(GetEntityConnectionString("DropdownlistData", "res://" + assemblyName + "/DropdownlistData.csdl|res://" + assemblyName + "/DropdownlistData.ssdl|res://" + assemblyName + "/DropdownlistData.msl", "System.Data.SqlClient",true));
        }
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            // Tests against the definition type LightSwitchApplication.FormatTab but returns the
            // Implementation FormatTab; any other T gets null.
            if (typeof(T) == typeof(global::LightSwitchApplication.FormatTab))
            {
                return new global::LightSwitchApplication.Implementation.FormatTab();
            }
            return null;
        }
    }
    
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [global::System.ComponentModel.Composition.PartCreationPolicy(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public class __DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        protected override Microsoft.LightSwitch.IDataService CreateDataService(global::System.Type dataServiceType)
        {
            // Only an exact type match is handled; derived or other types go to the base factory.
            if (dataServiceType == typeof(global::LightSwitchApplication.DropdownlistData))
            {
                return new global::LightSwitchApplication.DropdownlistData();
            }
            return base.CreateDataService(dataServiceType);
        }
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(global::LightSwitchApplication.DropdownlistData))
            {
                // The passed-in service instance itself becomes the implementation's data service.
                return new global::LightSwitchApplication.Implementation.DropdownlistDataServiceImplementation((Microsoft.LightSwitch.IDataService)dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
