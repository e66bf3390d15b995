namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    /// This class allows you to handle events on the server.
    public sealed class ApplicationDataService : ApplicationData
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public ApplicationDataService()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private Application Application
        {
            get
            {
                return (Application) Application.Current;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)this.Details.DataWorkspace;
            }
        }

        /// A class used internally to invoke trigger extensions.
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static class DetailsClass
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService, Tickets> __TicketsSetEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<ApplicationDataService> __SaveChangesEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryEntry<ApplicationDataService> ___QueryEntry;
        
            static DetailsClass()
            {
            __TicketsSetEntry = new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService, Tickets>("TicketsSet"
                , __TicketsSet_CanInsert
                , __TicketsSet_CanUpdate
                , __TicketsSet_CanDelete
                , __TicketsSet_CanRead
                , __TicketsSet_Inserting
                , __TicketsSet_Inserted
                , __TicketsSet_Updating
                , __TicketsSet_Updated
                , __TicketsSet_Deleting
                , __TicketsSet_Deleted
                , __TicketsSet_Validate
                , __TicketsSet_Filter);
            __SaveChangesEntry = new Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<ApplicationDataService>("SaveChanges"
                , __SaveChanges_CanExecute
                , __SaveChanges_Executing
                , __SaveChanges_Executed
                , __SaveChanges_Failed);
            ___QueryEntry = new Microsoft.LightSwitch.Details.Framework.Server.QueryEntry<ApplicationDataService>(
                __Query_Executing
                , __Query_Executed
                , __Query_Failed);
            }

            // ApplicationDataService.TicketsSet.CanInsert
            private static bool __TicketsSet_CanInsert(ApplicationDataService d)
            {
                bool result = true;

                return result;
            }

            // ApplicationDataService.TicketsSet.CanUpdate
            private static bool __TicketsSet_CanUpdate(ApplicationDataService d)
            {
                bool result = true;

                return result;
            }

            // ApplicationDataService.TicketsSet.CanDelete
            private static bool __TicketsSet_CanDelete(ApplicationDataService d)
            {
                bool result = true;

                return result;
            }

            // ApplicationDataService.TicketsSet.CanRead
            private static bool __TicketsSet_CanRead(ApplicationDataService d)
            {
                bool result = true;

                return result;
            }

            // ApplicationDataService.TicketsSet.Inserting
            private static void __TicketsSet_Inserting(ApplicationDataService d, Tickets e)
            {
            }

            // ApplicationDataService.TicketsSet.Inserted
            private static void __TicketsSet_Inserted(ApplicationDataService d, Tickets e)
            {
            }

            // ApplicationDataService.TicketsSet.Updating
            private static void __TicketsSet_Updating(ApplicationDataService d, Tickets e)
            {
            }

            // ApplicationDataService.TicketsSet.Updated
            private static void __TicketsSet_Updated(ApplicationDataService d, Tickets e)
            {
            }

            // ApplicationDataService.TicketsSet.Deleting
            private static void __TicketsSet_Deleting(ApplicationDataService d, Tickets e)
            {
            }

            // ApplicationDataService.TicketsSet.Deleted
            private static void __TicketsSet_Deleted(ApplicationDataService d, Tickets e)
            {
            }

            // ApplicationDataService.TicketsSet.Validate
            private static void __TicketsSet_Validate(ApplicationDataService d, Tickets e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }

            // ApplicationDataService.TicketsSet.Filter
            private static System.Linq.Expressions.Expression<System.Func<Tickets, bool>> __TicketsSet_Filter(ApplicationDataService d)
            {
                System.Linq.Expressions.Expression<System.Func<Tickets, bool>> result = null;

                return result;
            }

            // ApplicationDataService.SaveChanges.CanExecute
            private static bool __SaveChanges_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            // ApplicationDataService.SaveChanges.Executing
            private static void __SaveChanges_Executing(ApplicationDataService d, object[] args)
            {
            }

            // ApplicationDataService.SaveChanges.Executed
            private static void __SaveChanges_Executed(ApplicationDataService d, object[] args)
            {
            }

            // ApplicationDataService.SaveChanges.Failed
            private static void __SaveChanges_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            // ApplicationDataService.Query.Executing
            private static void __Query_Executing(ApplicationDataService d, Microsoft.LightSwitch.QueryExecutingDescriptor queryDescriptor)
            {
            }

            // ApplicationDataService.Query.Executed
            private static void __Query_Executed(ApplicationDataService d, Microsoft.LightSwitch.QueryExecutedDescriptor queryDescriptor)
            {
            }

            // ApplicationDataService.Query.Failed
            private static void __Query_Failed(ApplicationDataService d, Microsoft.LightSwitch.QueryExecuteFailedDescriptor queryDescriptor)
            {
            }
        }
    }
}
