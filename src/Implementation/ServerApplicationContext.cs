namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The context that one request is served in, with a DataWorkspace of its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ServerApplicationContext : global::Microsoft.LightSwitch.Server.IServerApplicationContext
    {
        public global::Microsoft.LightSwitch.IDataWorkspace DataWorkspace { get; } = new global::LightSwitchApplication.Implementation.DataWorkspace();
    }
}
