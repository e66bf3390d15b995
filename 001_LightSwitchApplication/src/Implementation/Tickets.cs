/*
 * Maps one Tickets entity onto a database through an object context whose TicketsSet query root is
 * built on first use and reused afterwards. Each Tickets instance keeps its column values in
 * private fields, and every setter brackets the assignment with change notifications. Those
 * notifications reach the change tracker and, through OnPropertyChanged, a host object attached by
 * Initialize. Until Initialize runs, changes are still tracked but the host hears nothing.
 * CreateTickets fills only the columns declared non-nullable and leaves the four audit columns
 * null.
 */
[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace LightSwitchApplication.Implementation
{
    #region Contexts

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class ApplicationData : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Passes "ApplicationData" as the default container name, so entity set names such as
        /// "TicketsSet" are resolved inside that container of the model named by the connection
        /// string.
        /// </summary>
        public ApplicationData(string connectionString) : base(connectionString, "ApplicationData")
        {
        }

        /// <summary>
        /// Callers query and add Tickets through this set, and every read after the first returns
        /// the same ObjectSet instance.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Tickets> TicketsSet
        {
            get
            {
                // On the first read the field is null, so the set is created and stored, and later
                // reads skip straight to the return.
                if ((this._TicketsSet == null))
                {
                    this._TicketsSet = base.CreateObjectSet<Tickets>("TicketsSet");
                }
                return this._TicketsSet;
            }
        }
        /// <summary>
        /// Starts null and is set once, by the TicketsSet getter.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<Tickets> _TicketsSet;
    }

    #endregion

    #region Entities

    /// <summary>
    /// DataContract with IsReference=true makes the serializer write a shared or cyclic Tickets
    /// instance once and refer back to it, rather than copying it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0"), global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Tickets"), global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.SerializableAttribute(), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Tickets : global::System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Tickets.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation, global::Microsoft.LightSwitch.Internal.ICreatedModifiedPropertiesImplementation
    {
        /// <summary>
        /// Remains null until Initialize is called, and OnPropertyChanged checks for that before
        /// forwarding.
        /// </summary>
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

        /// <summary>
        /// Explicit interface member, so it is visible only through an IEntityImplementation
        /// reference and returns null before Initialize.
        /// </summary>
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }

        /// <summary>
        /// Replaces any host stored earlier, and from then on each property change is also raised
        /// on this host.
        /// </summary>
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;  
        }

        /// <summary>
        /// Each setter's ReportPropertyChanged call ends up here, so the base notification is
        /// raised first and the same property name is then passed to the host.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // An entity built by CreateTickets or by new has no host yet, and skipping this step
            // keeps the forwarding from dereferencing null.
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged(propertyName);
            }        
        }
        
        /// <summary>
        /// Sets Id, Title, Category, Status, Date_Create and RowVersion, the columns marked
        /// IsNullable=false, while CreatedBy, Created, ModifiedBy and Modified keep their default
        /// null.
        /// </summary>
        public static global::LightSwitchApplication.Implementation.Tickets CreateTickets(int id, string title, string category, string status, global::System.DateTime date_Create, byte[] rowVersion)
        {
            global::LightSwitchApplication.Implementation.Tickets result = new global::LightSwitchApplication.Implementation.Tickets();
            result.Id = id;
            result.Title = title;
            result.Category = category;
            result.Status = status;
            result.Date_Create = date_Create;
            result.RowVersion = rowVersion;
            return result;
        }
        /// <summary>
        /// The only property marked EntityKeyProperty=true, so it identifies the row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Unlike the other setters, Id reports nothing when the value is unchanged, so
                // setting 5 on an entity whose Id is already 5 raises no notification.
                if (this._Id != value)
                {
                    // Changing is reported before the field is written so the tracker can see the
                    // old value, and Changed is reported after the write so listeners read the new
                    // one.
                    this.ReportPropertyChanging("Id");
                    this._Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // With no equality check, assigning the current title again still raises both
                // notifications and still reaches the host.
                this.ReportPropertyChanging("Title");
                this._Title = value;
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                this.ReportPropertyChanging("Category");
                this._Category = value;
                this.ReportPropertyChanged("Category");
            }
        }
        private string _Category;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = value;
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Date_Create
        {
            get
            {
                return this._Date_Create;
            }
            set
            {
                this.ReportPropertyChanging("Date_Create");
                this._Date_Create = value;
                this.ReportPropertyChanged("Date_Create");
            }
        }
        private global::System.DateTime _Date_Create;
        /// <summary>
        /// This and the three properties after it are IsNullable=true, unlike the fields
        /// CreateTickets sets.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = value;
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;
        /// <summary>
        /// Uses a nullable DateTimeOffset, which keeps a UTC offset, while Date_Create is a plain
        /// DateTime that is not nullable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTimeOffset> Created
        {
            get
            {
                return this._Created;
            }
            set
            {
                this.ReportPropertyChanging("Created");
                this._Created = value;
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.Nullable<global::System.DateTimeOffset> _Created;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = value;
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private string _ModifiedBy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTimeOffset> Modified
        {
            get
            {
                return this._Modified;
            }
            set
            {
                this.ReportPropertyChanging("Modified");
                this._Modified = value;
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.Nullable<global::System.DateTimeOffset> _Modified;
        /// <summary>
        /// Marked non-nullable, and CreateTickets takes its value from the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RowVersion
        {
            get
            {
                // The getter passes the stored array through StructuralObject.GetValidValue
                // instead of returning the field itself.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._RowVersion);
            }
            set
            {
                // The setter stores the array reference it receives, and as with the other strings
                // it reports a change even when the value is the same.
                this.ReportPropertyChanging("RowVersion");
                this._RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        private byte[] _RowVersion;
    }

    #endregion

    #region Complex Types


    #endregion
}
