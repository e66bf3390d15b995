using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Threading;
using LightSwitchApplication;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class Tickets : Microsoft.LightSwitch.Framework.Base.EntityObject<Tickets, Tickets.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Tickets() : 
                this(null)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Tickets(Microsoft.LightSwitch.Framework.EntitySet<Tickets> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.Initialize(this);
        }

        #region Value Accessors

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(((Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<Tickets>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<Tickets>>)(((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<int>(this, Tickets.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.SetValue<int>(this, Tickets.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Title
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.Title);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.SetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.Title, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Category
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.Category);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.SetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.Category, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.Status);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.SetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.Status, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Date_Create
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<System.DateTime>(this, Tickets.DetailsClass.PropertySetProperties.Date_Create);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.SetValue<System.DateTime>(this, Tickets.DetailsClass.PropertySetProperties.Date_Create, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CreatedBy
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.CreatedBy);
            }
        }
        
        public global::Microsoft.LightSwitch.Framework.Server.PersonInfo CreatedByInfo
        {
            get
            {
                global::Microsoft.LightSwitch.Server.IPersonInfoFactory personInfoFactory = ((global::Microsoft.LightSwitch.Framework.Server.ServerApplication<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>)global::LightSwitchApplication.Application.Current).GetPersonInfoFactory();
                return personInfoFactory.ResolvePerson(this.CreatedBy);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<System.DateTimeOffset> Created
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<System.Nullable<System.DateTimeOffset>>(this, Tickets.DetailsClass.PropertySetProperties.Created);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ModifiedBy
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<string>(this, Tickets.DetailsClass.PropertySetProperties.ModifiedBy);
            }
        }
        
        public global::Microsoft.LightSwitch.Framework.Server.PersonInfo ModifiedByInfo
        {
            get
            {
                global::Microsoft.LightSwitch.Server.IPersonInfoFactory personInfoFactory = ((global::Microsoft.LightSwitch.Framework.Server.ServerApplication<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>)global::LightSwitchApplication.Application.Current).GetPersonInfoFactory();
                return personInfoFactory.ResolvePerson(this.ModifiedBy);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<System.DateTimeOffset> Modified
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<System.Nullable<System.DateTimeOffset>>(this, Tickets.DetailsClass.PropertySetProperties.Modified);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] RowVersion
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.GetValue<byte[]>(this, Tickets.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.SetValue<byte[]>(this, Tickets.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
    
        #endregion
        #region Tickets Details
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass, Tickets.DetailsClass.IImplementation, Tickets.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Tickets, Tickets.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Tickets, Tickets.DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.Entry __TicketsEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Tickets, Tickets.DetailsClass>.Entry(__Tickets_CreateNew, __Tickets_Created, __Tickets_AllowSaveWithErrors);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int>.Data _Id;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data _Title;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data _Category;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data _Status;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.DateTime>.Data _Date_Create;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data _CreatedBy;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Data _Created;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data _ModifiedBy;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Data _Modified;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, byte[]>.Data _RowVersion;

            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int>.Entry IdEntry = PropertySetProperties.Id;
            }
            
            private static Tickets __Tickets_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Tickets> es)
            {
                Tickets newEntity;
                
                newEntity = new global::LightSwitchApplication.Tickets(es);
                
                return newEntity;
            }
            
            private static void __Tickets_Created(Tickets e)
            {
                
                
                
            }
            
            private static bool __Tickets_AllowSaveWithErrors(Tickets e)
            {
                bool allow;
                
                allow = false;
                
                return allow;
            }

            public DetailsClass()
            {
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Tickets, Tickets.DetailsClass>
            {

                #region Property dictionary accessors

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int> Id
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string> Title
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Title) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string> Category
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Category) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string> Status
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Status) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.DateTime> Date_Create
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Date_Create) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.DateTime>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string> CreatedBy
                {
                    get
                    {
                        return GetItem(PropertySetProperties.CreatedBy) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>> Created
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Created) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string> ModifiedBy
                {
                    get
                    {
                        return GetItem(PropertySetProperties.ModifiedBy) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>> Modified
                {
                    get
                    {
                        return GetItem(PropertySetProperties.Modified) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return GetItem(PropertySetProperties.RowVersion) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, byte[]>;
                    }
                }

                #endregion
            }
      
            public Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Tickets, Tickets.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Tickets, Tickets.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                #region Id Implementation

                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

                private static bool _Id_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Id_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static int _Id_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(Tickets.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region Title Implementation

                private static void _Title_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Title, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry Title = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry("Title", _Title_Stub, _Title_ComputeIsReadOnly, _Title_Validate, _Title_GetImplementationValue, _Title_SetImplementationValue, _Title_OnValueChanged);

                private static bool _Title_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Title_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _Title_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Title;
                }
                
                private static void _Title_SetImplementationValue(Tickets.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Title = v;
                }
                
                private static void _Title_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region Category Implementation

                private static void _Category_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Category, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry Category = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry("Category", _Category_Stub, _Category_ComputeIsReadOnly, _Category_Validate, _Category_GetImplementationValue, _Category_SetImplementationValue, _Category_OnValueChanged);

                private static bool _Category_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Category_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _Category_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Category;
                }
                
                private static void _Category_SetImplementationValue(Tickets.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Category = v;
                }
                
                private static void _Category_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region Status Implementation

                private static void _Status_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Status, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry Status = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry("Status", _Status_Stub, _Status_ComputeIsReadOnly, _Status_Validate, _Status_GetImplementationValue, _Status_SetImplementationValue, _Status_OnValueChanged);

                private static bool _Status_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Status_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _Status_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Status;
                }
                
                private static void _Status_SetImplementationValue(Tickets.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Status = v;
                }
                
                private static void _Status_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region Date_Create Implementation

                private static void _Date_Create_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.DateTime>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Date_Create, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.DateTime>.Entry Date_Create = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.DateTime>.Entry("Date_Create", _Date_Create_Stub, _Date_Create_ComputeIsReadOnly, _Date_Create_Validate, _Date_Create_GetImplementationValue, _Date_Create_SetImplementationValue, _Date_Create_OnValueChanged);

                private static bool _Date_Create_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Date_Create_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static System.DateTime _Date_Create_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Date_Create;
                }
                
                private static void _Date_Create_SetImplementationValue(Tickets.DetailsClass d, System.DateTime v)
                {
                    d.ImplementationEntity.Date_Create = Microsoft.LightSwitch.Details.Framework.Base.BusinessDetails<Tickets, Tickets.DetailsClass>.ClearDateTimeKind(v);
                }
                
                private static void _Date_Create_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region CreatedBy Implementation

                private static void _CreatedBy_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._CreatedBy, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry CreatedBy = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry("CreatedBy", _CreatedBy_Stub, _CreatedBy_ComputeIsReadOnly, _CreatedBy_Validate, _CreatedBy_GetImplementationValue, null, _CreatedBy_OnValueChanged);

                private static bool _CreatedBy_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _CreatedBy_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _CreatedBy_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.CreatedBy;
                }
                
                private static void _CreatedBy_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region Created Implementation

                private static void _Created_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Created, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Entry Created = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Entry("Created", _Created_Stub, _Created_ComputeIsReadOnly, _Created_Validate, _Created_GetImplementationValue, null, _Created_OnValueChanged);

                private static bool _Created_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Created_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static System.Nullable<System.DateTimeOffset> _Created_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Created;
                }
                
                private static void _Created_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion
                #region ModifiedBy Implementation

                private static void _ModifiedBy_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._ModifiedBy, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry ModifiedBy = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry("ModifiedBy", _ModifiedBy_Stub, _ModifiedBy_ComputeIsReadOnly, _ModifiedBy_Validate, _ModifiedBy_GetImplementationValue, null, _ModifiedBy_OnValueChanged);

                private static bool _ModifiedBy_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _ModifiedBy_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _ModifiedBy_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.ModifiedBy;
                }
                
                private static void _ModifiedBy_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion

                #region Modified Implementation

                private static void _Modified_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._Modified, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Entry Modified = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, System.Nullable<System.DateTimeOffset>>.Entry("Modified", _Modified_Stub, _Modified_ComputeIsReadOnly, _Modified_Validate, _Modified_GetImplementationValue, null, _Modified_OnValueChanged);

                private static bool _Modified_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _Modified_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static System.Nullable<System.DateTimeOffset> _Modified_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.Modified;
                }
                
                private static void _Modified_OnValueChanged(Tickets e)
                {
                    
                }
                
                #endregion
                #region RowVersion Implementation

                private static void _RowVersion_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Tickets.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, byte[]>.Data> c, Tickets.DetailsClass d, object sf)
                {
                    c(d, ref d._RowVersion, sf);
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, byte[]>.Entry RowVersion = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Tickets, Tickets.DetailsClass, byte[]>.Entry("RowVersion", _RowVersion_Stub, _RowVersion_ComputeIsReadOnly, _RowVersion_Validate, _RowVersion_GetImplementationValue, _RowVersion_SetImplementationValue, _RowVersion_OnValueChanged);

                private static bool _RowVersion_ComputeIsReadOnly(Tickets e)
                {
                    bool result;
                    
                    result = false;
                    
                    return result;
                }

                private static void _RowVersion_Validate(Tickets e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static byte[] _RowVersion_GetImplementationValue(Tickets.DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }
                
                private static void _RowVersion_SetImplementationValue(Tickets.DetailsClass d, byte[] v)
                {
                    d.ImplementationEntity.RowVersion = v;
                }
                
                private static void _RowVersion_OnValueChanged(Tickets e)
                {
                    
                }
                #endregion
            }
            
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                
                int Id { get; set; }
                
                string Title { get; set; }
                
                string Category { get; set; }
                
                string Status { get; set; }
                
                System.DateTime Date_Create { get; set; }
                
                string CreatedBy { get; }
                
                System.Nullable<System.DateTimeOffset> Created { get; }
                
                string ModifiedBy { get; }
                
                System.Nullable<System.DateTimeOffset> Modified { get; }
                
                byte[] RowVersion { get; set; }
            }
        }
        #endregion
    }
}
