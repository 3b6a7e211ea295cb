/*
 * Wraps a set of scheduler and maintenance-item service calls in the event-based asynchronous
 * pattern, built on the channel's Begin/End calls. For nine operations, a public XxxAsync method
 * packs its arguments into an object array and passes three delegates to ClientBase.InvokeAsync.
 * The OnBeginXxx delegate unpacks that array by position and calls the explicit Begin method,
 * which forwards to base.Channel. When the call finishes, OnEndXxx calls the matching End method
 * and wraps any return value in an object array, and OnXxxCompleted turns the completion state
 * into the XxxCompleted event. The delegate fields are created on the first call of each operation
 * and shared by every later call; trigger removal is reached only through its Begin/End pair.
 */
using System;

namespace FcWebService
{
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        /// <summary>
        /// The Begin/End pair is implemented explicitly on the LanreRix contract, so it is reached
        /// only through a LanreRix reference. The attribute hides it from IntelliSense in favor of
        /// the event-based MaintenanceItemSetInWorkAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginMaintenanceItemSetInWork(string SessionID, long MaintenanceItemID, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy and passes callback and asyncState through,
            // so the IAsyncResult returned here is the one that must later be handed to
            // EndMaintenanceItemSetInWork on this client.
            return base.Channel.BeginMaintenanceItemSetInWork(SessionID, MaintenanceItemID, callback, asyncState);
        }
        
        /// <summary>
        /// Under the Begin/End pattern this completes the call started by
        /// BeginMaintenanceItemSetInWork, waiting if it has not finished yet. A fault or
        /// communication error from the service is thrown here rather than from Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.MaintenanceItem FcWebService.LanreRix.EndMaintenanceItemSetInWork(System.IAsyncResult result) {
            return base.Channel.EndMaintenanceItemSetInWork(result);
        }
        
        /// <summary>
        /// Serves as the BeginOperationDelegate that InvokeAsync calls with the array built in
        /// MaintenanceItemSetInWorkAsync. The indexes read here must match that array's order:
        /// index 0 holds the session and index 1 the item id.
        /// </summary>
        private System.IAsyncResult OnBeginMaintenanceItemSetInWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxing needs the exact boxed type. This slot holds a boxed long because
            // MaintenanceItemSetInWorkAsync takes a long parameter; a boxed int placed here would
            // throw InvalidCastException.
            long MaintenanceItemID = ((long)(inValues[1]));
            // The cast to LanreRix is required because the Begin method is an explicit interface
            // implementation and is not visible through this.
            return ((FcWebService.LanreRix)(this)).BeginMaintenanceItemSetInWork(SessionID, MaintenanceItemID, callback, asyncState);
        }
        
        /// <summary>
        /// Serves as the EndOperationDelegate, which InvokeAsync calls once the Begin call
        /// completes. Whatever it returns becomes e.Results in the completion state. An exception
        /// thrown by the End call is caught by InvokeAsync and reported as e.Error instead of
        /// escaping.
        /// </summary>
        private object[] OnEndMaintenanceItemSetInWork(System.IAsyncResult result) {
            FcWebService.MaintenanceItem retVal = ((FcWebService.LanreRix)(this)).EndMaintenanceItemSetInWork(result);
            // This is a one-element array: Results[0] is the returned MaintenanceItem, and it
            // reaches the typed event args through e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the synchronization
        /// context captured when the call was started, so handlers run there, for example on the UI
        /// thread that made the call. state is the InvokeAsyncCompletedEventArgs that ClientBase
        /// built.
        /// </summary>
        private void OnMaintenanceItemSetInWorkCompleted(object state) {
            // With no handler attached, the completion is dropped without notice, including the
            // returned item and any error.
            if ((this.MaintenanceItemSetInWorkCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied through unchanged. A handler can tell
                // a failed call (Error non-null) from a successful one and match the reply to the
                // userState given when the call was started.
                this.MaintenanceItemSetInWorkCompleted(this, new FcWebService.MaintenanceItemSetInWorkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell several concurrent calls of this
        /// operation apart by UserState.
        /// </summary>
        public void MaintenanceItemSetInWorkAsync(string SessionID, long MaintenanceItemID) {
            this.MaintenanceItemSetInWorkAsync(SessionID, MaintenanceItemID, null);
        }
        
        /// <summary>
        /// Each of the three delegate fields is built only when it is still null and is then
        /// reused. All later calls of this operation share the same delegate instances rather than
        /// allocating new ones.
        /// </summary>
        public void MaintenanceItemSetInWorkAsync(string SessionID, long MaintenanceItemID, object userState) {
            if ((this.onBeginMaintenanceItemSetInWorkDelegate == null)) {
                this.onBeginMaintenanceItemSetInWorkDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginMaintenanceItemSetInWork);
            }
            if ((this.onEndMaintenanceItemSetInWorkDelegate == null)) {
                this.onEndMaintenanceItemSetInWorkDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndMaintenanceItemSetInWork);
            }
            if ((this.onMaintenanceItemSetInWorkCompletedDelegate == null)) {
                this.onMaintenanceItemSetInWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMaintenanceItemSetInWorkCompleted);
            }
            // The array order fixes the indexes OnBeginMaintenanceItemSetInWork reads: SessionID
            // at 0 and MaintenanceItemID at 1. This method returns before the service replies, and
            // the outcome arrives only through the MaintenanceItemSetInWorkCompleted event.
            base.InvokeAsync(this.onBeginMaintenanceItemSetInWorkDelegate, new object[] {
                        SessionID,
                        MaintenanceItemID}, this.onEndMaintenanceItemSetInWorkDelegate, this.onMaintenanceItemSetInWorkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the file content in Data together with its name, type and description, tied to one
        /// maintenance item, in a single request forwarded to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginAddMaintenanceItemFile(string SessionID, long MaintenanceItemID, string FileName, string FileType, string FileDescription, byte[] Data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMaintenanceItemFile(SessionID, MaintenanceItemID, FileName, FileType, FileDescription, Data, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value. End is still needed to finish the call and to surface
        /// any service fault as an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void FcWebService.LanreRix.EndAddMaintenanceItemFile(System.IAsyncResult result) {
            base.Channel.EndAddMaintenanceItemFile(result);
        }
        
        /// <summary>
        /// Reads six slots in the order AddMaintenanceItemFileAsync builds them: 0 SessionID, 1
        /// MaintenanceItemID (boxed long), 2 FileName, 3 FileType, 4 FileDescription, 5 Data.
        /// Swapping two of the string slots would not fail here, but the values would be sent under
        /// the wrong names.
        /// </summary>
        private System.IAsyncResult OnBeginAddMaintenanceItemFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long MaintenanceItemID = ((long)(inValues[1]));
            string FileName = ((string)(inValues[2]));
            string FileType = ((string)(inValues[3]));
            string FileDescription = ((string)(inValues[4]));
            byte[] Data = ((byte[])(inValues[5]));
            return ((FcWebService.LanreRix)(this)).BeginAddMaintenanceItemFile(SessionID, MaintenanceItemID, FileName, FileType, FileDescription, Data, callback, asyncState);
        }
        
        private object[] OnEndAddMaintenanceItemFile(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndAddMaintenanceItemFile(result);
            // Returning null is enough because OnAddMaintenanceItemFileCompleted builds plain
            // AsyncCompletedEventArgs and never reads e.Results.
            return null;
        }
        
        /// <summary>
        /// A void operation has no typed result, so handlers receive only Error, Cancelled and
        /// UserState. A null Error is the only sign that the upload succeeded.
        /// </summary>
        private void OnAddMaintenanceItemFileCompleted(object state) {
            if ((this.AddMaintenanceItemFileCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.AddMaintenanceItemFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddMaintenanceItemFileAsync(string SessionID, long MaintenanceItemID, string FileName, string FileType, string FileDescription, byte[] Data) {
            this.AddMaintenanceItemFileAsync(SessionID, MaintenanceItemID, FileName, FileType, FileDescription, Data, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate creation as the other XxxAsync methods; the delegates
        /// bind to the AddMaintenanceItemFile helpers only.
        /// </summary>
        public void AddMaintenanceItemFileAsync(string SessionID, long MaintenanceItemID, string FileName, string FileType, string FileDescription, byte[] Data, object userState) {
            if ((this.onBeginAddMaintenanceItemFileDelegate == null)) {
                this.onBeginAddMaintenanceItemFileDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginAddMaintenanceItemFile);
            }
            if ((this.onEndAddMaintenanceItemFileDelegate == null)) {
                this.onEndAddMaintenanceItemFileDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndAddMaintenanceItemFile);
            }
            if ((this.onAddMaintenanceItemFileCompletedDelegate == null)) {
                this.onAddMaintenanceItemFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddMaintenanceItemFileCompleted);
            }
            // The six values go in the order OnBeginAddMaintenanceItemFile expects. A new
            // parameter has to be appended here and read at its new index there, or the casts on
            // the other side go wrong.
            base.InvokeAsync(this.onBeginAddMaintenanceItemFileDelegate, new object[] {
                        SessionID,
                        MaintenanceItemID,
                        FileName,
                        FileType,
                        FileDescription,
                        Data}, this.onEndAddMaintenanceItemFileDelegate, this.onAddMaintenanceItemFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the session, so the object array that InvokeAsync carries for this operation
        /// has a single element.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetSchedulerTasks(string SessionID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchedulerTasks(SessionID, callback, asyncState);
        }
        
        /// <summary>
        /// Hands back the SchedulerTask array exactly as the channel deserialised it, without
        /// checks on this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.SchedulerTask[] FcWebService.LanreRix.EndGetSchedulerTasks(System.IAsyncResult result) {
            return base.Channel.EndGetSchedulerTasks(result);
        }
        
        /// <summary>
        /// inValues has one element, the session id at index 0, as built by GetSchedulerTasksAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSchedulerTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            return ((FcWebService.LanreRix)(this)).BeginGetSchedulerTasks(SessionID, callback, asyncState);
        }
        
        private object[] OnEndGetSchedulerTasks(System.IAsyncResult result) {
            // The whole array is wrapped as a single element. Results[0] is the SchedulerTask[]
            // itself rather than its tasks spread across Results, so a list of three tasks still
            // gives Results a length of 1.
            FcWebService.SchedulerTask[] retVal = ((FcWebService.LanreRix)(this)).EndGetSchedulerTasks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the task list through GetSchedulerTasksCompletedEventArgs, which receives
        /// e.Results together with the error, cancel flag and user state.
        /// </summary>
        private void OnGetSchedulerTasksCompleted(object state) {
            if ((this.GetSchedulerTasksCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchedulerTasksCompleted(this, new FcWebService.GetSchedulerTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, just as the other short overloads do.
        /// </summary>
        public void GetSchedulerTasksAsync(string SessionID) {
            this.GetSchedulerTasksAsync(SessionID, null);
        }
        
        /// <summary>
        /// Builds the three GetSchedulerTasks delegates on the first call only and reuses them
        /// afterwards.
        /// </summary>
        public void GetSchedulerTasksAsync(string SessionID, object userState) {
            if ((this.onBeginGetSchedulerTasksDelegate == null)) {
                this.onBeginGetSchedulerTasksDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginGetSchedulerTasks);
            }
            if ((this.onEndGetSchedulerTasksDelegate == null)) {
                this.onEndGetSchedulerTasksDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndGetSchedulerTasks);
            }
            if ((this.onGetSchedulerTasksCompletedDelegate == null)) {
                this.onGetSchedulerTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchedulerTasksCompleted);
            }
            // One-element array holding SessionID. It must stay in step with
            // OnBeginGetSchedulerTasks, which reads index 0.
            base.InvokeAsync(this.onBeginGetSchedulerTasksDelegate, new object[] {
                        SessionID}, this.onEndGetSchedulerTasksDelegate, this.onGetSchedulerTasksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Scheduler task ids are int here, unlike the long maintenance item ids above, so the two
        /// kinds of id cannot share a slot type in the object arrays.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetSchedulerTask(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchedulerTask(SessionID, TaskID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.SchedulerTask FcWebService.LanreRix.EndGetSchedulerTask(System.IAsyncResult result) {
            // Returns a single SchedulerTask; how an unknown TaskID is answered is up to the
            // service, and that answer surfaces here either as the returned value or as a thrown
            // fault.
            return base.Channel.EndGetSchedulerTask(result);
        }
        
        private System.IAsyncResult OnBeginGetSchedulerTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxes as int, which matches the int TaskID that GetSchedulerTaskAsync boxes into
            // slot 1.
            int TaskID = ((int)(inValues[1]));
            return ((FcWebService.LanreRix)(this)).BeginGetSchedulerTask(SessionID, TaskID, callback, asyncState);
        }
        
        private object[] OnEndGetSchedulerTask(System.IAsyncResult result) {
            FcWebService.SchedulerTask retVal = ((FcWebService.LanreRix)(this)).EndGetSchedulerTask(result);
            // Results[0] carries the single SchedulerTask to GetSchedulerTaskCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the completion when no handler is attached; otherwise it wraps the state in the
        /// typed args for a single task.
        /// </summary>
        private void OnGetSchedulerTaskCompleted(object state) {
            if ((this.GetSchedulerTaskCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchedulerTaskCompleted(this, new FcWebService.GetSchedulerTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSchedulerTaskAsync(string SessionID, int TaskID) {
            this.GetSchedulerTaskAsync(SessionID, TaskID, null);
        }
        
        /// <summary>
        /// Packs SessionID at index 0 and TaskID at index 1 after making sure the three
        /// GetSchedulerTask delegates exist.
        /// </summary>
        public void GetSchedulerTaskAsync(string SessionID, int TaskID, object userState) {
            if ((this.onBeginGetSchedulerTaskDelegate == null)) {
                this.onBeginGetSchedulerTaskDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginGetSchedulerTask);
            }
            if ((this.onEndGetSchedulerTaskDelegate == null)) {
                this.onEndGetSchedulerTaskDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndGetSchedulerTask);
            }
            if ((this.onGetSchedulerTaskCompletedDelegate == null)) {
                this.onGetSchedulerTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchedulerTaskCompleted);
            }
            base.InvokeAsync(this.onBeginGetSchedulerTaskDelegate, new object[] {
                        SessionID,
                        TaskID}, this.onEndGetSchedulerTaskDelegate, this.onGetSchedulerTaskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the service to run the task identified by TaskID; this call returns nothing and
        /// reports only completion or failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginExecuteSchedulerTask(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExecuteSchedulerTask(SessionID, TaskID, callback, asyncState);
        }
        
        /// <summary>
        /// Used only to complete the call and rethrow any fault, since there is no result to
        /// return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void FcWebService.LanreRix.EndExecuteSchedulerTask(System.IAsyncResult result) {
            base.Channel.EndExecuteSchedulerTask(result);
        }
        
        private System.IAsyncResult OnBeginExecuteSchedulerTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // TaskID sits at index 1 as a boxed int, the same layout used by GetSchedulerTask and
            // GetSchedulerTaskExecutionPlan.
            int TaskID = ((int)(inValues[1]));
            return ((FcWebService.LanreRix)(this)).BeginExecuteSchedulerTask(SessionID, TaskID, callback, asyncState);
        }
        
        private object[] OnEndExecuteSchedulerTask(System.IAsyncResult result) {
            ((FcWebService.LanreRix)(this)).EndExecuteSchedulerTask(result);
            // Returns null because OnExecuteSchedulerTaskCompleted uses plain
            // AsyncCompletedEventArgs and ignores e.Results.
            return null;
        }
        
        /// <summary>
        /// Handlers see only Error, Cancelled and UserState. Checking Error is the way to learn
        /// whether the execute request failed.
        /// </summary>
        private void OnExecuteSchedulerTaskCompleted(object state) {
            if ((this.ExecuteSchedulerTaskCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ExecuteSchedulerTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExecuteSchedulerTaskAsync(string SessionID, int TaskID) {
            this.ExecuteSchedulerTaskAsync(SessionID, TaskID, null);
        }
        
        /// <summary>
        /// Lazily creates the ExecuteSchedulerTask delegates and then starts the call; the method
        /// returns before the service has replied.
        /// </summary>
        public void ExecuteSchedulerTaskAsync(string SessionID, int TaskID, object userState) {
            if ((this.onBeginExecuteSchedulerTaskDelegate == null)) {
                this.onBeginExecuteSchedulerTaskDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginExecuteSchedulerTask);
            }
            if ((this.onEndExecuteSchedulerTaskDelegate == null)) {
                this.onEndExecuteSchedulerTaskDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndExecuteSchedulerTask);
            }
            if ((this.onExecuteSchedulerTaskCompletedDelegate == null)) {
                this.onExecuteSchedulerTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExecuteSchedulerTaskCompleted);
            }
            // Two-element array, SessionID then TaskID, matching the reads in
            // OnBeginExecuteSchedulerTask.
            base.InvokeAsync(this.onBeginExecuteSchedulerTaskDelegate, new object[] {
                        SessionID,
                        TaskID}, this.onEndExecuteSchedulerTaskDelegate, this.onExecuteSchedulerTaskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the task's triggers as a SchedulerTrigger array, forwarding to the channel like
        /// the other Begin methods.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetSchedulerTaskExecutionPlan(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchedulerTaskExecutionPlan(SessionID, TaskID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.SchedulerTrigger[] FcWebService.LanreRix.EndGetSchedulerTaskExecutionPlan(System.IAsyncResult result) {
            return base.Channel.EndGetSchedulerTaskExecutionPlan(result);
        }
        
        private System.IAsyncResult OnBeginGetSchedulerTaskExecutionPlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Same layout as the other task-id operations: session at 0 and int TaskID at 1.
            int TaskID = ((int)(inValues[1]));
            return ((FcWebService.LanreRix)(this)).BeginGetSchedulerTaskExecutionPlan(SessionID, TaskID, callback, asyncState);
        }
        
        private object[] OnEndGetSchedulerTaskExecutionPlan(System.IAsyncResult result) {
            FcWebService.SchedulerTrigger[] retVal = ((FcWebService.LanreRix)(this)).EndGetSchedulerTaskExecutionPlan(result);
            // Wraps the SchedulerTrigger[] as the single element of Results for
            // GetSchedulerTaskExecutionPlanCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSchedulerTaskExecutionPlanCompleted only when a handler is attached; otherwise
        /// the trigger list is discarded.
        /// </summary>
        private void OnGetSchedulerTaskExecutionPlanCompleted(object state) {
            if ((this.GetSchedulerTaskExecutionPlanCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchedulerTaskExecutionPlanCompleted(this, new FcWebService.GetSchedulerTaskExecutionPlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSchedulerTaskExecutionPlanAsync(string SessionID, int TaskID) {
            this.GetSchedulerTaskExecutionPlanAsync(SessionID, TaskID, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on the first call and starts the
        /// asynchronous request through InvokeAsync.
        /// </summary>
        public void GetSchedulerTaskExecutionPlanAsync(string SessionID, int TaskID, object userState) {
            if ((this.onBeginGetSchedulerTaskExecutionPlanDelegate == null)) {
                this.onBeginGetSchedulerTaskExecutionPlanDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginGetSchedulerTaskExecutionPlan);
            }
            if ((this.onEndGetSchedulerTaskExecutionPlanDelegate == null)) {
                this.onEndGetSchedulerTaskExecutionPlanDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndGetSchedulerTaskExecutionPlan);
            }
            if ((this.onGetSchedulerTaskExecutionPlanCompletedDelegate == null)) {
                this.onGetSchedulerTaskExecutionPlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchedulerTaskExecutionPlanCompleted);
            }
            base.InvokeAsync(this.onBeginGetSchedulerTaskExecutionPlanDelegate, new object[] {
                        SessionID,
                        TaskID}, this.onEndGetSchedulerTaskExecutionPlanDelegate, this.onGetSchedulerTaskExecutionPlanCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Adds a trigger to TaskID starting at Start and repeating by RepeatPattern and
        /// RepeatInterval. No range check runs on this side, so a zero or negative RepeatInterval
        /// reaches the service unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginAddSchedulerTrigger(string SessionID, int TaskID, System.DateTime Start, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSchedulerTrigger(SessionID, TaskID, Start, RepeatPattern, RepeatInterval, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.SchedulerTrigger FcWebService.LanreRix.EndAddSchedulerTrigger(System.IAsyncResult result) {
            // Returns the SchedulerTrigger the service created, which is the only place the caller
            // gets to see it.
            return base.Channel.EndAddSchedulerTrigger(result);
        }
        
        /// <summary>
        /// Reads five slots: 0 SessionID, 1 TaskID, 2 Start (boxed DateTime), 3 RepeatPattern, 4
        /// RepeatInterval, in the order AddSchedulerTriggerAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginAddSchedulerTrigger(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            int TaskID = ((int)(inValues[1]));
            System.DateTime Start = ((System.DateTime)(inValues[2]));
            // The slot holds the boxed SchedulerRepeatPatterns value taken from the typed
            // parameter, so the unbox to the enum type matches.
            FcWebService.SchedulerRepeatPatterns RepeatPattern = ((FcWebService.SchedulerRepeatPatterns)(inValues[3]));
            int RepeatInterval = ((int)(inValues[4]));
            return ((FcWebService.LanreRix)(this)).BeginAddSchedulerTrigger(SessionID, TaskID, Start, RepeatPattern, RepeatInterval, callback, asyncState);
        }
        
        private object[] OnEndAddSchedulerTrigger(System.IAsyncResult result) {
            FcWebService.SchedulerTrigger retVal = ((FcWebService.LanreRix)(this)).EndAddSchedulerTrigger(result);
            // Results[0] is the new SchedulerTrigger, which AddSchedulerTriggerCompletedEventArgs
            // receives through e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase completion state into the typed
        /// AddSchedulerTriggerCompletedEventArgs, copying the error, cancel flag and user state.
        /// </summary>
        private void OnAddSchedulerTriggerCompleted(object state) {
            if ((this.AddSchedulerTriggerCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSchedulerTriggerCompleted(this, new FcWebService.AddSchedulerTriggerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSchedulerTriggerAsync(string SessionID, int TaskID, System.DateTime Start, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval) {
            this.AddSchedulerTriggerAsync(SessionID, TaskID, Start, RepeatPattern, RepeatInterval, null);
        }
        
        /// <summary>
        /// Builds the AddSchedulerTrigger delegates on first use. Each call then boxes Start,
        /// RepeatPattern and RepeatInterval into the array alongside the session and task id.
        /// </summary>
        public void AddSchedulerTriggerAsync(string SessionID, int TaskID, System.DateTime Start, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, object userState) {
            if ((this.onBeginAddSchedulerTriggerDelegate == null)) {
                this.onBeginAddSchedulerTriggerDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginAddSchedulerTrigger);
            }
            if ((this.onEndAddSchedulerTriggerDelegate == null)) {
                this.onEndAddSchedulerTriggerDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndAddSchedulerTrigger);
            }
            if ((this.onAddSchedulerTriggerCompletedDelegate == null)) {
                this.onAddSchedulerTriggerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSchedulerTriggerCompleted);
            }
            // Five values in the order OnBeginAddSchedulerTrigger reads them; Start keeps its
            // DateTime value and Kind as it goes into the array.
            base.InvokeAsync(this.onBeginAddSchedulerTriggerDelegate, new object[] {
                        SessionID,
                        TaskID,
                        Start,
                        RepeatPattern,
                        RepeatInterval}, this.onEndAddSchedulerTriggerDelegate, this.onAddSchedulerTriggerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Works like AddSchedulerTrigger but adds a Duration double between Start and
        /// RepeatPattern. The service decides how Duration is interpreted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginAddSchedulerTriggerWithDuration(string SessionID, int TaskID, System.DateTime Start, double Duration, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSchedulerTriggerWithDuration(SessionID, TaskID, Start, Duration, RepeatPattern, RepeatInterval, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.SchedulerTrigger FcWebService.LanreRix.EndAddSchedulerTriggerWithDuration(System.IAsyncResult result) {
            return base.Channel.EndAddSchedulerTriggerWithDuration(result);
        }
        
        private System.IAsyncResult OnBeginAddSchedulerTriggerWithDuration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            int TaskID = ((int)(inValues[1]));
            System.DateTime Start = ((System.DateTime)(inValues[2]));
            // Duration sits at index 3, which shifts RepeatPattern to 4 and RepeatInterval to 5
            // compared with OnBeginAddSchedulerTrigger. Reusing that method's reads here would try
            // to unbox the double at index 3 as an enum and throw InvalidCastException.
            double Duration = ((double)(inValues[3]));
            FcWebService.SchedulerRepeatPatterns RepeatPattern = ((FcWebService.SchedulerRepeatPatterns)(inValues[4]));
            int RepeatInterval = ((int)(inValues[5]));
            return ((FcWebService.LanreRix)(this)).BeginAddSchedulerTriggerWithDuration(SessionID, TaskID, Start, Duration, RepeatPattern, RepeatInterval, callback, asyncState);
        }
        
        private object[] OnEndAddSchedulerTriggerWithDuration(System.IAsyncResult result) {
            FcWebService.SchedulerTrigger retVal = ((FcWebService.LanreRix)(this)).EndAddSchedulerTriggerWithDuration(result);
            // Results[0] is the created SchedulerTrigger, as in the plain AddSchedulerTrigger
            // path.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddSchedulerTriggerWithDurationCompleted with typed args when a handler is
        /// attached; otherwise it does nothing.
        /// </summary>
        private void OnAddSchedulerTriggerWithDurationCompleted(object state) {
            if ((this.AddSchedulerTriggerWithDurationCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSchedulerTriggerWithDurationCompleted(this, new FcWebService.AddSchedulerTriggerWithDurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSchedulerTriggerWithDurationAsync(string SessionID, int TaskID, System.DateTime Start, double Duration, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval) {
            this.AddSchedulerTriggerWithDurationAsync(SessionID, TaskID, Start, Duration, RepeatPattern, RepeatInterval, null);
        }
        
        /// <summary>
        /// Caches the delegates for this operation separately from those of AddSchedulerTrigger,
        /// because each set binds to its own OnBegin and OnEnd helpers.
        /// </summary>
        public void AddSchedulerTriggerWithDurationAsync(string SessionID, int TaskID, System.DateTime Start, double Duration, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, object userState) {
            if ((this.onBeginAddSchedulerTriggerWithDurationDelegate == null)) {
                this.onBeginAddSchedulerTriggerWithDurationDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginAddSchedulerTriggerWithDuration);
            }
            if ((this.onEndAddSchedulerTriggerWithDurationDelegate == null)) {
                this.onEndAddSchedulerTriggerWithDurationDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndAddSchedulerTriggerWithDuration);
            }
            if ((this.onAddSchedulerTriggerWithDurationCompletedDelegate == null)) {
                this.onAddSchedulerTriggerWithDurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSchedulerTriggerWithDurationCompleted);
            }
            // Six values: SessionID, TaskID, Start, Duration, RepeatPattern, RepeatInterval. The
            // order must match the indexes read in OnBeginAddSchedulerTriggerWithDuration.
            base.InvokeAsync(this.onBeginAddSchedulerTriggerWithDurationDelegate, new object[] {
                        SessionID,
                        TaskID,
                        Start,
                        Duration,
                        RepeatPattern,
                        RepeatInterval}, this.onEndAddSchedulerTriggerWithDurationDelegate, this.onAddSchedulerTriggerWithDurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Queries the execution periods of TaskID between Start and End, and IncludePartial is
        /// passed on as given. No check that Start precedes End is made on this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginGetSchedulerTaskExecutionTimes(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, bool IncludePartial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchedulerTaskExecutionTimes(SessionID, TaskID, Start, End, IncludePartial, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        FcWebService.SchedulerTaskExecutionTimePeriod[] FcWebService.LanreRix.EndGetSchedulerTaskExecutionTimes(System.IAsyncResult result) {
            // Returns the SchedulerTaskExecutionTimePeriod array as the channel produced it.
            return base.Channel.EndGetSchedulerTaskExecutionTimes(result);
        }
        
        private System.IAsyncResult OnBeginGetSchedulerTaskExecutionTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            int TaskID = ((int)(inValues[1]));
            System.DateTime Start = ((System.DateTime)(inValues[2]));
            // Both bounds are boxed DateTime values at indexes 2 and 3, so swapping them in the
            // packing method would not fail a cast here but would send the window reversed.
            System.DateTime End = ((System.DateTime)(inValues[3]));
            // IncludePartial is a boxed bool at index 4, the last slot in this array.
            bool IncludePartial = ((bool)(inValues[4]));
            return ((FcWebService.LanreRix)(this)).BeginGetSchedulerTaskExecutionTimes(SessionID, TaskID, Start, End, IncludePartial, callback, asyncState);
        }
        
        private object[] OnEndGetSchedulerTaskExecutionTimes(System.IAsyncResult result) {
            FcWebService.SchedulerTaskExecutionTimePeriod[] retVal = ((FcWebService.LanreRix)(this)).EndGetSchedulerTaskExecutionTimes(result);
            // Wraps the period array as Results[0] for
            // GetSchedulerTaskExecutionTimesCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the periods, error, cancel flag and user state to
        /// GetSchedulerTaskExecutionTimesCompleted when a handler is attached.
        /// </summary>
        private void OnGetSchedulerTaskExecutionTimesCompleted(object state) {
            if ((this.GetSchedulerTaskExecutionTimesCompleted != null)) {
                System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<FcWebService.LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchedulerTaskExecutionTimesCompleted(this, new FcWebService.GetSchedulerTaskExecutionTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSchedulerTaskExecutionTimesAsync(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, bool IncludePartial) {
            this.GetSchedulerTaskExecutionTimesAsync(SessionID, TaskID, Start, End, IncludePartial, null);
        }
        
        /// <summary>
        /// Creates the three delegates for this operation on first use and reuses them for every
        /// later query.
        /// </summary>
        public void GetSchedulerTaskExecutionTimesAsync(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, bool IncludePartial, object userState) {
            if ((this.onBeginGetSchedulerTaskExecutionTimesDelegate == null)) {
                this.onBeginGetSchedulerTaskExecutionTimesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate(this.OnBeginGetSchedulerTaskExecutionTimes);
            }
            if ((this.onEndGetSchedulerTaskExecutionTimesDelegate == null)) {
                this.onEndGetSchedulerTaskExecutionTimesDelegate = new System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate(this.OnEndGetSchedulerTaskExecutionTimes);
            }
            if ((this.onGetSchedulerTaskExecutionTimesCompletedDelegate == null)) {
                this.onGetSchedulerTaskExecutionTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchedulerTaskExecutionTimesCompleted);
            }
            // Five values in the order OnBeginGetSchedulerTaskExecutionTimes reads them: session,
            // task id, window start, window end, then the partial flag.
            base.InvokeAsync(this.onBeginGetSchedulerTaskExecutionTimesDelegate, new object[] {
                        SessionID,
                        TaskID,
                        Start,
                        End,
                        IncludePartial}, this.onEndGetSchedulerTaskExecutionTimesDelegate, this.onGetSchedulerTaskExecutionTimesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Identifies the trigger by both TaskID and TriggerID. Callers reach it through a LanreRix
        /// reference using the Begin/End pattern directly, and no completion event is raised for
        /// it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult FcWebService.LanreRix.BeginRemoveSchedulerTrigger(string SessionID, int TaskID, int TriggerID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveSchedulerTrigger(SessionID, TaskID, TriggerID, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginRemoveSchedulerTrigger on this client, for
        /// example inside the callback given there. It finishes the call and rethrows any fault,
        /// with no value to return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void FcWebService.LanreRix.EndRemoveSchedulerTrigger(System.IAsyncResult result) {
            base.Channel.EndRemoveSchedulerTrigger(result);
        }
    }
}
