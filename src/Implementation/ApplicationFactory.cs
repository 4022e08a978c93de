/*
 * Plugs this application into the LightSwitch server host. It is exported through MEF as one
 * shared IServerApplicationFactory, builds the server Application from the service definition and
 * logic dispatcher, and hands out a new ServerApplicationContext on each CreateContext call.
 */
namespace LightSwitchApplication.Implementation
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.ComponentModel.Composition.PartCreationPolicy(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
    {
        protected override Microsoft.LightSwitch.Server.IServerApplication
            CreateApplication(Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            // Passes both arguments unchanged to the Application constructor; the factory keeps no
            // reference to the object it returns.
            return new Application(applicationDefinition, logicDispatcher);
        }
        public override Microsoft.LightSwitch.Server.IServerApplicationContext
            CreateContext()
        {
            return new ServerApplicationContext();
        }
    }
}
