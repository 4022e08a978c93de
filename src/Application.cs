namespace LightSwitchApplication
{
    /// <summary>
    /// The server application and its one module. The last application made is the current one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Application :
            global::Microsoft.LightSwitch.Server.IServerApplication,
            global::Microsoft.LightSwitch.IModule,
            global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace>
    {
        public Application(global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            this.ApplicationDefinition = applicationDefinition;
            this.LogicDispatcher = logicDispatcher;
            Application.Current = this;
        }

        /// <summary>
        /// Gets the application that the application factory made last.
        /// </summary>
        public static global::LightSwitchApplication.Application Current { get; private set; }

        public global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition ApplicationDefinition { get; }

        public global::Microsoft.LightSwitch.Threading.IDispatcher LogicDispatcher { get; }
    }
}
