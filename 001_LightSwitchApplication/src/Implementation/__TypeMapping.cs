namespace LightSwitchApplication.Implementation
{
    using System;
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch.Internal;

    // Implements the ITypeMappingProvider contract in the LightSwitch server runtime.
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(ITypeMappingProvider))]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class __TypeMapping : ITypeMappingProvider
    {
        #region ITypeMappingProvider Members

        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(LightSwitchApplication.Tickets) == definitionType)
            {
                return typeof(LightSwitchApplication.Implementation.Tickets);
            }
            return null;
        }

        #endregion
    }
}
