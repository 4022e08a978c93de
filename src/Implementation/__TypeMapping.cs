/*
 * Maps LightSwitch entity definition types to their Entity Framework implementation classes,
 * exported through MEF as a shared ITypeMappingProvider.
 */
namespace LightSwitchApplication.Implementation
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [global::System.ComponentModel.Composition.PartCreationPolicy(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        System.Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType)
        {
            // FormatTab is the only mapped type; any other definition type, including null, yields
            // null.
            if (typeof(global::LightSwitchApplication.FormatTab) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.FormatTab);
            }
            return null;
        }
    }
}
