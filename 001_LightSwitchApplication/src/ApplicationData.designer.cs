namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public partial class ApplicationData : DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        // Constructors
        // -----
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ApplicationData()
        {
        }

        // Entity sets
        // -----
        public EntitySet<Tickets> TicketsSet
        {
            get
            {
                return DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Tickets>(this, DetailsClass.PropertySetProperties.TicketsSet);
            }
        }

        // Queries
        // -----
        public Tickets TicketsSet_Single(System.Nullable<int> Id)
        {
            return this.Details.Methods.TicketsSet_Single.CreateInvocation(Id).Execute();
        }

        public Tickets TicketsSet_SingleOrDefault(System.Nullable<int> Id)
        {
            return this.Details.Methods.TicketsSet_SingleOrDefault.CreateInvocation(Id).Execute();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public sealed class DetailsClass
            : DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            static DetailsClass()
            {
                var _ = DetailsClass.MethodSetProperties.TicketsSet_Single;
                var __ = DetailsClass.PropertySetProperties.TicketsSet;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            internal class MethodSetProperties
            {
                private static void _TicketsSet_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Data> callback, DetailsClass details, object stateObject)
                {
                    callback(details, ref details._TicketsSet_Single, stateObject);
                }
                private static void _TicketsSet_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Data> callback, DetailsClass details, object stateObject)
                {
                    callback(details, ref details._TicketsSet_SingleOrDefault, stateObject);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Entry TicketsSet_Single = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Entry("TicketsSet_Single", _TicketsSet_Single_Stub);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Entry TicketsSet_SingleOrDefault = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Entry("TicketsSet_SingleOrDefault", _TicketsSet_SingleOrDefault_Stub);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            internal class PropertySetProperties
            {
                private static void _TicketsSet_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Tickets>.Data> callback, DetailsClass details, object stateObject)
                {
                    callback(details, ref details._TicketsSet, stateObject);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<ApplicationData, DetailsClass, Tickets>.Entry TicketsSet = new DataServiceEntitySetProperty<ApplicationData, DetailsClass, Tickets>.Entry("TicketsSet", _TicketsSet_Stub);
            }

            public DetailsClass()
            {
            }

            public new DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            public new DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            #region DataServiceData
            // Data
            // -----
            // Do not modify the contents of this region.
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<ApplicationData, DetailsClass, Tickets>.Data _TicketsSet;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Data _TicketsSet_Single;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>.Data _TicketsSet_SingleOrDefault;
            #endregion

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public sealed class MethodSet : DataServiceMethodSet<ApplicationData, DetailsClass>
            {
                // Constructors
                // -----
                public MethodSet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets> TicketsSet_Single
                {
                    get
                    {
                        return GetItem(MethodSetProperties.TicketsSet_Single) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets> TicketsSet_SingleOrDefault
                {
                    get
                    {
                        return GetItem(MethodSetProperties.TicketsSet_SingleOrDefault) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Tickets>;
                    }
                }
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public sealed class PropertySet : DataServicePropertySet<ApplicationData, DetailsClass>
            {
                // Constructors
                // -----
                public PropertySet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Tickets> TicketsSet
                {
                    get
                    {
                        return GetItem(PropertySetProperties.TicketsSet) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Tickets>;
                    }
                }
            }
        }
    }
}
