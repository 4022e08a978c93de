namespace LightSwitchApplication
{
    /// <summary>
    /// The data services of one context, each made on first use through the data service factory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class DataWorkspace : global::Microsoft.LightSwitch.IDataWorkspace
    {
        private global::LightSwitchApplication.DropdownlistData _DropdownlistData;

        /// <summary>
        /// Gets the "DropdownlistData" data service.
        /// </summary>
        public global::LightSwitchApplication.DropdownlistData DropdownlistData
        {
            get
            {
                if ((this._DropdownlistData == null))
                {
                    this._DropdownlistData = global::Microsoft.LightSwitch.Internal.Runtime.CreateDataService<global::LightSwitchApplication.DropdownlistData>(this);
                }
                return this._DropdownlistData;
            }
        }
    }
}

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The workspace that a server context holds; it is the application's DataWorkspace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class DataWorkspace : global::LightSwitchApplication.DataWorkspace
    {
    }
}
