/*
 * Wraps a set of scheduler and device-type service operations in the event-based asynchronous
 * pattern on top of WCF's ClientBase. For each operation, a public XxxAsync method packs its
 * arguments into an object array and hands three cached delegates to ClientBase.InvokeAsync.
 * InvokeAsync calls the OnBeginXxx delegate, which unpacks the array by position and calls the
 * explicit Begin method. That method forwards to the channel. When the call finishes, OnEndXxx
 * collects any result into an array, and OnXxxCompleted raises the matching Completed event with
 * that result and any error.
 */
using System;
using System.ComponentModel;
using FcWebService;
using System.ServiceModel;

namespace FcWebService
{
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix
    {
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate signature, so InvokeAsync can start the call
        /// without knowing the operation's parameter list; it receives the array built in
        /// RemoveSchedulerTriggerAsync below.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveSchedulerTrigger(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Indices 0, 1 and 2 must follow the order of the array at the InvokeAsync call; if a
            // string landed at index 1, unboxing it to int would throw InvalidCastException.
            string SessionID = ((string)(inValues[0]));
            int TaskID = ((int)(inValues[1]));
            int TriggerID = ((int)(inValues[2]));
            // The cast to LanreRix is required because Begin/End are explicit interface
            // implementations and cannot be reached through this alone.
            return ((LanreRix)(this)).BeginRemoveSchedulerTrigger(SessionID, TaskID, TriggerID, callback, asyncState);
        }
        
        /// <summary>
        /// Matches ClientBase's EndOperationDelegate; it completes the call so any error from the
        /// service is raised here, where InvokeAsync catches it and reports it as e.Error.
        /// </summary>
        private object[] OnEndRemoveSchedulerTrigger(System.IAsyncResult result)
        {
            ((LanreRix)(this)).EndRemoveSchedulerTrigger(result);
            // Returning null is enough because the operation yields no value, so the completed
            // event has no results to carry.
            return null;
        }
        
        /// <summary>
        /// ClientBase posts this through the SynchronizationContext captured when InvokeAsync was
        /// called, so a handler subscribed from a UI thread runs back on that thread.
        /// </summary>
        private void OnRemoveSchedulerTriggerCompleted(object state)
        {
            // With no subscriber the outcome is simply dropped, including any error, so callers
            // who need to know about failures must subscribe before calling the Async method.
            if ((this.RemoveSchedulerTriggerCompleted != null))
            {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase built
                // after calling the end delegate; its Results is the array returned above, here
                // null.
                FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
                // Re-wrapped as a plain AsyncCompletedEventArgs because there is no result to
                // expose; only error, cancellation flag and caller state are passed on.
                this.RemoveSchedulerTriggerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload passing a null userState, so a handler receives null in e.UserState
        /// and cannot tell overlapping calls apart by it.
        /// </summary>
        public void RemoveSchedulerTriggerAsync(string SessionID, int TaskID, int TriggerID)
        {
            this.RemoveSchedulerTriggerAsync(SessionID, TaskID, TriggerID, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in e.UserState, letting one handler match each
        /// completion to the call that started it.
        /// </summary>
        public void RemoveSchedulerTriggerAsync(string SessionID, int TaskID, int TriggerID, object userState)
        {
            // The three delegates are built on first use and then kept in fields, so later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginRemoveSchedulerTriggerDelegate == null))
            {
                this.onBeginRemoveSchedulerTriggerDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginRemoveSchedulerTrigger);
            }
            if ((this.onEndRemoveSchedulerTriggerDelegate == null))
            {
                this.onEndRemoveSchedulerTriggerDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndRemoveSchedulerTrigger);
            }
            if ((this.onRemoveSchedulerTriggerCompletedDelegate == null))
            {
                this.onRemoveSchedulerTriggerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveSchedulerTriggerCompleted);
            }
            // Returns as soon as the call is started; InvokeAsync calls the begin delegate with
            // this array, the end delegate when the channel completes, and then posts the
            // completed callback.
            base.InvokeAsync(this.onBeginRemoveSchedulerTriggerDelegate, new object[] {
                        SessionID,
                        TaskID,
                        TriggerID}, this.onEndRemoveSchedulerTriggerDelegate, this.onRemoveSchedulerTriggerCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsableState.Advanced and reachable only through the
        /// LanreRix interface; it passes callback and asyncState straight to the channel so the
        /// standard Begin/End pattern stays intact.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginUpdateSchedulerTrigger(string SessionID, int TaskID, FcWebService.SchedulerTrigger Trigger, System.AsyncCallback callback, object asyncState)
        {
            // base.Channel is the proxy channel owned by ClientBase, so the request goes out with
            // this client's endpoint and binding.
            return base.Channel.BeginUpdateSchedulerTrigger(SessionID, TaskID, Trigger, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndUpdateSchedulerTrigger(System.IAsyncResult result)
        {
            // Must receive the IAsyncResult returned by the matching Begin call; any error from
            // the service surfaces here as an exception.
            base.Channel.EndUpdateSchedulerTrigger(result);
        }
        
        /// <summary>
        /// Same unpacking as for trigger removal, except the third element is a SchedulerTrigger
        /// object instead of an id.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateSchedulerTrigger(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            int TaskID = ((int)(inValues[1]));
            // This is a reference cast, so a null Trigger passes through as null, while an object
            // of another type at index 2 throws InvalidCastException.
            FcWebService.SchedulerTrigger Trigger = ((FcWebService.SchedulerTrigger)(inValues[2]));
            return ((LanreRix)(this)).BeginUpdateSchedulerTrigger(SessionID, TaskID, Trigger, callback, asyncState);
        }
        
        private object[] OnEndUpdateSchedulerTrigger(System.IAsyncResult result)
        {
            ((LanreRix)(this)).EndUpdateSchedulerTrigger(result);
            // Nothing to return because the update yields no value; the completed handler builds
            // event args without results.
            return null;
        }
        
        /// <summary>
        /// Runs on the captured SynchronizationContext like the other completed callbacks, and does
        /// nothing when no handler is subscribed.
        /// </summary>
        private void OnUpdateSchedulerTriggerCompleted(object state)
        {
            if ((this.UpdateSchedulerTriggerCompleted != null))
            {
                FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded; e.Results is null for this
                // operation and is not read.
                this.UpdateSchedulerTriggerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload passing null as userState.
        /// </summary>
        public void UpdateSchedulerTriggerAsync(string SessionID, int TaskID, FcWebService.SchedulerTrigger Trigger)
        {
            this.UpdateSchedulerTriggerAsync(SessionID, TaskID, Trigger, null);
        }
        
        /// <summary>
        /// userState is returned untouched in the completed event args so the caller can correlate
        /// results.
        /// </summary>
        public void UpdateSchedulerTriggerAsync(string SessionID, int TaskID, FcWebService.SchedulerTrigger Trigger, object userState)
        {
            // Lazily created delegates shared by every later call to this method.
            if ((this.onBeginUpdateSchedulerTriggerDelegate == null))
            {
                this.onBeginUpdateSchedulerTriggerDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginUpdateSchedulerTrigger);
            }
            if ((this.onEndUpdateSchedulerTriggerDelegate == null))
            {
                this.onEndUpdateSchedulerTriggerDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndUpdateSchedulerTrigger);
            }
            if ((this.onUpdateSchedulerTriggerCompletedDelegate == null))
            {
                this.onUpdateSchedulerTriggerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSchedulerTriggerCompleted);
            }
            // Array order SessionID, TaskID, Trigger must stay aligned with indices 0 to 2 in
            // OnBeginUpdateSchedulerTrigger.
            base.InvokeAsync(this.onBeginUpdateSchedulerTriggerDelegate, new object[] {
                        SessionID,
                        TaskID,
                        Trigger}, this.onEndUpdateSchedulerTriggerDelegate, this.onUpdateSchedulerTriggerCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginAddSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState)
{
    // Forwards the Start and End times unchanged; unlike the trigger operations, this one returns
    // a value from its End method.
    return base.Channel.BeginAddSchedulerExecutionPlanException(SessionID, TaskID, Start, End, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
FcWebService.TimePeriod LanreRix.EndAddSchedulerExecutionPlanException(System.IAsyncResult result)
{
    // Returns the TimePeriod from the channel as is, with no checks here.
    return base.Channel.EndAddSchedulerExecutionPlanException(result);
}

/// <summary>
/// Unpacks four positional values: session, task id and the two DateTime bounds.
/// </summary>
private System.IAsyncResult OnBeginAddSchedulerExecutionPlanException(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string SessionID = ((string)(inValues[0]));
    int TaskID = ((int)(inValues[1]));
    // DateTime is a value type, so indices 2 and 3 hold boxed copies; both have the same type, so
    // swapping them would still cast and would send reversed bounds.
    System.DateTime Start = ((System.DateTime)(inValues[2]));
    System.DateTime End = ((System.DateTime)(inValues[3]));
    return ((LanreRix)(this)).BeginAddSchedulerExecutionPlanException(SessionID, TaskID, Start, End, callback, asyncState);
}

/// <summary>
/// Unlike the void operations, this wraps the returned TimePeriod in a one-element array, which
/// ClientBase stores as e.Results.
/// </summary>
private object[] OnEndAddSchedulerExecutionPlanException(System.IAsyncResult result)
{
    // An error raised by the End call propagates out of this method, and InvokeAsync records it as
    // the error instead of a result.
    FcWebService.TimePeriod retVal = ((LanreRix)(this)).EndAddSchedulerExecutionPlanException(result);
    return new object[] {
            retVal};
}

/// <summary>
/// The typed event args receive the results array, so handlers can read the returned TimePeriod
/// through them.
/// </summary>
private void OnAddSchedulerExecutionPlanExceptionCompleted(object state)
{
    if ((this.AddSchedulerExecutionPlanExceptionCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // Passes e.Results into AddSchedulerExecutionPlanExceptionCompletedEventArgs instead of
        // using plain AsyncCompletedEventArgs, since this operation has a return value.
        this.AddSchedulerExecutionPlanExceptionCompleted(this, new FcWebService.AddSchedulerExecutionPlanExceptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing a null userState.
/// </summary>
public void AddSchedulerExecutionPlanExceptionAsync(string SessionID, int TaskID, System.DateTime Start, System.DateTime End)
{
    this.AddSchedulerExecutionPlanExceptionAsync(SessionID, TaskID, Start, End, null);
}

/// <summary>
/// For example, a call with TaskID 3 builds the array {SessionID, 3, Start, End}, which
/// OnBeginAddSchedulerExecutionPlanException reads back at indices 0 to 3.
/// </summary>
public void AddSchedulerExecutionPlanExceptionAsync(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, object userState)
{
    if ((this.onBeginAddSchedulerExecutionPlanExceptionDelegate == null))
    {
        this.onBeginAddSchedulerExecutionPlanExceptionDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAddSchedulerExecutionPlanException);
    }
    if ((this.onEndAddSchedulerExecutionPlanExceptionDelegate == null))
    {
        this.onEndAddSchedulerExecutionPlanExceptionDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAddSchedulerExecutionPlanException);
    }
    if ((this.onAddSchedulerExecutionPlanExceptionCompletedDelegate == null))
    {
        this.onAddSchedulerExecutionPlanExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSchedulerExecutionPlanExceptionCompleted);
    }
    // Start and End are boxed into the array here; the order must match the unboxing order in the
    // begin handler.
    base.InvokeAsync(this.onBeginAddSchedulerExecutionPlanExceptionDelegate, new object[] {
                SessionID,
                TaskID,
                Start,
                End}, this.onEndAddSchedulerExecutionPlanExceptionDelegate, this.onAddSchedulerExecutionPlanExceptionCompletedDelegate, userState);
}

// --- RemoveSchedulerExecutionPlanException
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginRemoveSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime Start, System.AsyncCallback callback, object asyncState)
{
    // The exception to remove is identified by TaskID and Start alone; no End time is sent.
    return base.Channel.BeginRemoveSchedulerExecutionPlanException(SessionID, TaskID, Start, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
void LanreRix.EndRemoveSchedulerExecutionPlanException(System.IAsyncResult result)
{
    // Returns nothing; errors from the service are raised as exceptions here.
    base.Channel.EndRemoveSchedulerExecutionPlanException(result);
}

/// <summary>
/// Three positional values, with the DateTime key at index 2.
/// </summary>
private System.IAsyncResult OnBeginRemoveSchedulerExecutionPlanException(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string SessionID = ((string)(inValues[0]));
    int TaskID = ((int)(inValues[1]));
    // Unboxes the DateTime copied into the array by RemoveSchedulerExecutionPlanExceptionAsync.
    System.DateTime Start = ((System.DateTime)(inValues[2]));
    return ((LanreRix)(this)).BeginRemoveSchedulerExecutionPlanException(SessionID, TaskID, Start, callback, asyncState);
}

private object[] OnEndRemoveSchedulerExecutionPlanException(System.IAsyncResult result)
{
    ((LanreRix)(this)).EndRemoveSchedulerExecutionPlanException(result);
    // Null result because the removal returns no value.
    return null;
}

private void OnRemoveSchedulerExecutionPlanExceptionCompleted(object state)
{
    // No subscriber means the completion, including any error, is discarded.
    if ((this.RemoveSchedulerExecutionPlanExceptionCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // Plain AsyncCompletedEventArgs because there are no results to pass on.
        this.RemoveSchedulerExecutionPlanExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing null as userState.
/// </summary>
public void RemoveSchedulerExecutionPlanExceptionAsync(string SessionID, int TaskID, System.DateTime Start)
{
    this.RemoveSchedulerExecutionPlanExceptionAsync(SessionID, TaskID, Start, null);
}

/// <summary>
/// Same lazy delegate caching as the other Async methods.
/// </summary>
public void RemoveSchedulerExecutionPlanExceptionAsync(string SessionID, int TaskID, System.DateTime Start, object userState)
{
    if ((this.onBeginRemoveSchedulerExecutionPlanExceptionDelegate == null))
    {
        this.onBeginRemoveSchedulerExecutionPlanExceptionDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginRemoveSchedulerExecutionPlanException);
    }
    if ((this.onEndRemoveSchedulerExecutionPlanExceptionDelegate == null))
    {
        this.onEndRemoveSchedulerExecutionPlanExceptionDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndRemoveSchedulerExecutionPlanException);
    }
    if ((this.onRemoveSchedulerExecutionPlanExceptionCompletedDelegate == null))
    {
        this.onRemoveSchedulerExecutionPlanExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveSchedulerExecutionPlanExceptionCompleted);
    }
    // Array order SessionID, TaskID, Start matches indices 0 to 2 in the begin handler.
    base.InvokeAsync(this.onBeginRemoveSchedulerExecutionPlanExceptionDelegate, new object[] {
                SessionID,
                TaskID,
                Start}, this.onEndRemoveSchedulerExecutionPlanExceptionDelegate, this.onRemoveSchedulerExecutionPlanExceptionCompletedDelegate, userState);
}

// --- GetSchedulerExecutionPlanExceptions
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetSchedulerExecutionPlanExceptions(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState)
{
    // The query range is passed to the service as two DateTime values; this client applies no
    // filtering of its own.
    return base.Channel.BeginGetSchedulerExecutionPlanExceptions(SessionID, TaskID, Start, End, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
FcWebService.TimePeriod[] LanreRix.EndGetSchedulerExecutionPlanExceptions(System.IAsyncResult result)
{
    // Returns the TimePeriod array exactly as the channel gives it back.
    return base.Channel.EndGetSchedulerExecutionPlanExceptions(result);
}

/// <summary>
/// Unpacks the same four positions as the add operation: session, task id, Start and End.
/// </summary>
private System.IAsyncResult OnBeginGetSchedulerExecutionPlanExceptions(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string SessionID = ((string)(inValues[0]));
    int TaskID = ((int)(inValues[1]));
    System.DateTime Start = ((System.DateTime)(inValues[2]));
    // Index 3 is End; since Start and End are both DateTime, a misordering would not throw and
    // would query a reversed range.
    System.DateTime End = ((System.DateTime)(inValues[3]));
    return ((LanreRix)(this)).BeginGetSchedulerExecutionPlanExceptions(SessionID, TaskID, Start, End, callback, asyncState);
}

private object[] OnEndGetSchedulerExecutionPlanExceptions(System.IAsyncResult result)
{
    // The whole array becomes the single element of the results array, so e.Results[0] is the
    // TimePeriod[] rather than one period.
    FcWebService.TimePeriod[] retVal = ((LanreRix)(this)).EndGetSchedulerExecutionPlanExceptions(result);
    return new object[] {
            retVal};
}

private void OnGetSchedulerExecutionPlanExceptionsCompleted(object state)
{
    if ((this.GetSchedulerExecutionPlanExceptionsCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // GetSchedulerExecutionPlanExceptionsCompletedEventArgs receives the results array built
        // in OnEndGetSchedulerExecutionPlanExceptions.
        this.GetSchedulerExecutionPlanExceptionsCompleted(this, new FcWebService.GetSchedulerExecutionPlanExceptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing a null userState.
/// </summary>
public void GetSchedulerExecutionPlanExceptionsAsync(string SessionID, int TaskID, System.DateTime Start, System.DateTime End)
{
    this.GetSchedulerExecutionPlanExceptionsAsync(SessionID, TaskID, Start, End, null);
}

/// <summary>
/// Delegates are cached after the first call, as in every operation here.
/// </summary>
public void GetSchedulerExecutionPlanExceptionsAsync(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, object userState)
{
    if ((this.onBeginGetSchedulerExecutionPlanExceptionsDelegate == null))
    {
        this.onBeginGetSchedulerExecutionPlanExceptionsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetSchedulerExecutionPlanExceptions);
    }
    if ((this.onEndGetSchedulerExecutionPlanExceptionsDelegate == null))
    {
        this.onEndGetSchedulerExecutionPlanExceptionsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetSchedulerExecutionPlanExceptions);
    }
    if ((this.onGetSchedulerExecutionPlanExceptionsCompletedDelegate == null))
    {
        this.onGetSchedulerExecutionPlanExceptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchedulerExecutionPlanExceptionsCompleted);
    }
    // Four-element array in the order SessionID, TaskID, Start, End, read back in the same order
    // by the begin handler.
    base.InvokeAsync(this.onBeginGetSchedulerExecutionPlanExceptionsDelegate, new object[] {
                SessionID,
                TaskID,
                Start,
                End}, this.onEndGetSchedulerExecutionPlanExceptionsDelegate, this.onGetSchedulerExecutionPlanExceptionsCompletedDelegate, userState);
}

// --- UpdateSchedulerExecutionPlanException
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginUpdateSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime OriginalStart, System.DateTime NewStart, System.DateTime NewEnd, System.AsyncCallback callback, object asyncState)
{
    // Takes the existing exception's start as OriginalStart along with the replacement NewStart
    // and NewEnd, passing all three to the channel unchanged.
    return base.Channel.BeginUpdateSchedulerExecutionPlanException(SessionID, TaskID, OriginalStart, NewStart, NewEnd, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
void LanreRix.EndUpdateSchedulerExecutionPlanException(System.IAsyncResult result)
{
    // No value is returned; completion or an error is all the caller learns.
    base.Channel.EndUpdateSchedulerExecutionPlanException(result);
}

/// <summary>
/// Unpacks five positional values, three of which are DateTime.
/// </summary>
private System.IAsyncResult OnBeginUpdateSchedulerExecutionPlanException(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string SessionID = ((string)(inValues[0]));
    int TaskID = ((int)(inValues[1]));
    // Indices 2, 3 and 4 are all DateTime, so this order must match the array in
    // UpdateSchedulerExecutionPlanExceptionAsync exactly; a swap would cast fine and send the
    // wrong times.
    System.DateTime OriginalStart = ((System.DateTime)(inValues[2]));
    System.DateTime NewStart = ((System.DateTime)(inValues[3]));
    System.DateTime NewEnd = ((System.DateTime)(inValues[4]));
    return ((LanreRix)(this)).BeginUpdateSchedulerExecutionPlanException(SessionID, TaskID, OriginalStart, NewStart, NewEnd, callback, asyncState);
}

private object[] OnEndUpdateSchedulerExecutionPlanException(System.IAsyncResult result)
{
    ((LanreRix)(this)).EndUpdateSchedulerExecutionPlanException(result);
    // Null because the update returns nothing.
    return null;
}

private void OnUpdateSchedulerExecutionPlanExceptionCompleted(object state)
{
    // Handler check prevents a NullReferenceException when nobody listens.
    if ((this.UpdateSchedulerExecutionPlanExceptionCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // Forwards error, cancellation and user state only.
        this.UpdateSchedulerExecutionPlanExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing null as userState.
/// </summary>
public void UpdateSchedulerExecutionPlanExceptionAsync(string SessionID, int TaskID, System.DateTime OriginalStart, System.DateTime NewStart, System.DateTime NewEnd)
{
    this.UpdateSchedulerExecutionPlanExceptionAsync(SessionID, TaskID, OriginalStart, NewStart, NewEnd, null);
}

/// <summary>
/// Lazy delegate setup identical to the other operations.
/// </summary>
public void UpdateSchedulerExecutionPlanExceptionAsync(string SessionID, int TaskID, System.DateTime OriginalStart, System.DateTime NewStart, System.DateTime NewEnd, object userState)
{
    if ((this.onBeginUpdateSchedulerExecutionPlanExceptionDelegate == null))
    {
        this.onBeginUpdateSchedulerExecutionPlanExceptionDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginUpdateSchedulerExecutionPlanException);
    }
    if ((this.onEndUpdateSchedulerExecutionPlanExceptionDelegate == null))
    {
        this.onEndUpdateSchedulerExecutionPlanExceptionDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndUpdateSchedulerExecutionPlanException);
    }
    if ((this.onUpdateSchedulerExecutionPlanExceptionCompletedDelegate == null))
    {
        this.onUpdateSchedulerExecutionPlanExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSchedulerExecutionPlanExceptionCompleted);
    }
    // Array order SessionID, TaskID, OriginalStart, NewStart, NewEnd feeds indices 0 to 4 in the
    // begin handler.
    base.InvokeAsync(this.onBeginUpdateSchedulerExecutionPlanExceptionDelegate, new object[] {
                SessionID,
                TaskID,
                OriginalStart,
                NewStart,
                NewEnd}, this.onEndUpdateSchedulerExecutionPlanExceptionDelegate, this.onUpdateSchedulerExecutionPlanExceptionCompletedDelegate, userState);
}

// --- SetSchedulerTaskConfigurationByID
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetSchedulerTaskConfigurationByID(string SessionID, int TaskID, FcWebService.NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState)
{
    // The NameValuePair array is forwarded as the same reference received from the Async method.
    return base.Channel.BeginSetSchedulerTaskConfigurationByID(SessionID, TaskID, NewValues, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
void LanreRix.EndSetSchedulerTaskConfigurationByID(System.IAsyncResult result)
{
    // Returns nothing; errors from the service are raised here.
    base.Channel.EndSetSchedulerTaskConfigurationByID(result);
}

private System.IAsyncResult OnBeginSetSchedulerTaskConfigurationByID(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string SessionID = ((string)(inValues[0]));
    int TaskID = ((int)(inValues[1]));
    // A reference cast, so a null NewValues array passes through as null.
    FcWebService.NameValuePair[] NewValues = ((FcWebService.NameValuePair[])(inValues[2]));
    return ((LanreRix)(this)).BeginSetSchedulerTaskConfigurationByID(SessionID, TaskID, NewValues, callback, asyncState);
}

private object[] OnEndSetSchedulerTaskConfigurationByID(System.IAsyncResult result)
{
    ((LanreRix)(this)).EndSetSchedulerTaskConfigurationByID(result);
    // No results for this operation.
    return null;
}

private void OnSetSchedulerTaskConfigurationByIDCompleted(object state)
{
    if ((this.SetSchedulerTaskConfigurationByIDCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // Plain AsyncCompletedEventArgs since there is no return value.
        this.SetSchedulerTaskConfigurationByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing a null userState.
/// </summary>
public void SetSchedulerTaskConfigurationByIDAsync(string SessionID, int TaskID, FcWebService.NameValuePair[] NewValues)
{
    this.SetSchedulerTaskConfigurationByIDAsync(SessionID, TaskID, NewValues, null);
}

/// <summary>
/// Caches its three delegates on first use.
/// </summary>
public void SetSchedulerTaskConfigurationByIDAsync(string SessionID, int TaskID, FcWebService.NameValuePair[] NewValues, object userState)
{
    if ((this.onBeginSetSchedulerTaskConfigurationByIDDelegate == null))
    {
        this.onBeginSetSchedulerTaskConfigurationByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginSetSchedulerTaskConfigurationByID);
    }
    if ((this.onEndSetSchedulerTaskConfigurationByIDDelegate == null))
    {
        this.onEndSetSchedulerTaskConfigurationByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndSetSchedulerTaskConfigurationByID);
    }
    if ((this.onSetSchedulerTaskConfigurationByIDCompletedDelegate == null))
    {
        this.onSetSchedulerTaskConfigurationByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSchedulerTaskConfigurationByIDCompleted);
    }
    // The array is stored as one element of the argument array, not spread out, so the begin
    // handler reads it whole from index 2.
    base.InvokeAsync(this.onBeginSetSchedulerTaskConfigurationByIDDelegate, new object[] {
                SessionID,
                TaskID,
                NewValues}, this.onEndSetSchedulerTaskConfigurationByIDDelegate, this.onSetSchedulerTaskConfigurationByIDCompletedDelegate, userState);
}

// --- GetDeviceTypes
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDeviceTypes(string sessionID, System.AsyncCallback callback, object asyncState)
{
    // Takes only the session id; this operation has no other parameters.
    return base.Channel.BeginGetDeviceTypes(sessionID, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
FcWebService.DeviceType[] LanreRix.EndGetDeviceTypes(System.IAsyncResult result)
{
    // Returns the DeviceType array from the channel as is.
    return base.Channel.EndGetDeviceTypes(result);
}

private System.IAsyncResult OnBeginGetDeviceTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    // Single value at index 0, matching the one-element array built in GetDeviceTypesAsync.
    string sessionID = ((string)(inValues[0]));
    return ((LanreRix)(this)).BeginGetDeviceTypes(sessionID, callback, asyncState);
}

private object[] OnEndGetDeviceTypes(System.IAsyncResult result)
{
    // The returned array is wrapped so e.Results holds one element, the DeviceType[].
    FcWebService.DeviceType[] retVal = ((LanreRix)(this)).EndGetDeviceTypes(result);
    return new object[] {
            retVal};
}

private void OnGetDeviceTypesCompleted(object state)
{
    if ((this.GetDeviceTypesCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // GetDeviceTypesCompletedEventArgs is given e.Results so handlers can reach the returned
        // array.
        this.GetDeviceTypesCompleted(this, new FcWebService.GetDeviceTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing null as userState.
/// </summary>
public void GetDeviceTypesAsync(string sessionID)
{
    this.GetDeviceTypesAsync(sessionID, null);
}

/// <summary>
/// Same cached-delegate setup as the scheduler operations.
/// </summary>
public void GetDeviceTypesAsync(string sessionID, object userState)
{
    if ((this.onBeginGetDeviceTypesDelegate == null))
    {
        this.onBeginGetDeviceTypesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetDeviceTypes);
    }
    if ((this.onEndGetDeviceTypesDelegate == null))
    {
        this.onEndGetDeviceTypesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetDeviceTypes);
    }
    if ((this.onGetDeviceTypesCompletedDelegate == null))
    {
        this.onGetDeviceTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviceTypesCompleted);
    }
    // One-element array holding only sessionID.
    base.InvokeAsync(this.onBeginGetDeviceTypesDelegate, new object[] {
                sessionID}, this.onEndGetDeviceTypesDelegate, this.onGetDeviceTypesCompletedDelegate, userState);
}

// --- GetDeviceTypeByID
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetDeviceTypeByID(string sessionID, long deviceTypeID, System.AsyncCallback callback, object asyncState)
{
    // deviceTypeID is a long, unlike the int TaskID used by the scheduler operations.
    return base.Channel.BeginGetDeviceTypeByID(sessionID, deviceTypeID, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
FcWebService.DeviceType LanreRix.EndGetDeviceTypeByID(System.IAsyncResult result)
{
    // Returns a single DeviceType, not an array.
    return base.Channel.EndGetDeviceTypeByID(result);
}

private System.IAsyncResult OnBeginGetDeviceTypeByID(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string sessionID = ((string)(inValues[0]));
    // Unboxing must use the exact boxed type; GetDeviceTypeByIDAsync takes a long, so an argument
    // such as 7 is widened to 7L before boxing and this cast succeeds.
    long deviceTypeID = ((long)(inValues[1]));
    return ((LanreRix)(this)).BeginGetDeviceTypeByID(sessionID, deviceTypeID, callback, asyncState);
}

private object[] OnEndGetDeviceTypeByID(System.IAsyncResult result)
{
    // Wrapped in a one-element array so it reaches the typed completed event args through
    // e.Results.
    FcWebService.DeviceType retVal = ((LanreRix)(this)).EndGetDeviceTypeByID(result);
    return new object[] {
            retVal};
}

private void OnGetDeviceTypeByIDCompleted(object state)
{
    if ((this.GetDeviceTypeByIDCompleted != null))
    {
        FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs e = ((FcWebService.LanreRixClient.InvokeAsyncCompletedEventArgs)(state));
        // GetDeviceTypeByIDCompletedEventArgs receives the results array holding the DeviceType.
        this.GetDeviceTypeByIDCompleted(this, new FcWebService.GetDeviceTypeByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
    }
}

/// <summary>
/// Overload passing null as userState.
/// </summary>
public void GetDeviceTypeByIDAsync(string sessionID, long deviceTypeID)
{
    this.GetDeviceTypeByIDAsync(sessionID, deviceTypeID, null);
}

/// <summary>
/// Delegates built once and reused on later calls.
/// </summary>
public void GetDeviceTypeByIDAsync(string sessionID, long deviceTypeID, object userState)
{
    if ((this.onBeginGetDeviceTypeByIDDelegate == null))
    {
        this.onBeginGetDeviceTypeByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetDeviceTypeByID);
    }
    if ((this.onEndGetDeviceTypeByIDDelegate == null))
    {
        this.onEndGetDeviceTypeByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetDeviceTypeByID);
    }
    if ((this.onGetDeviceTypeByIDCompletedDelegate == null))
    {
        this.onGetDeviceTypeByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviceTypeByIDCompleted);
    }
    // Array order sessionID, deviceTypeID matches indices 0 and 1 in OnBeginGetDeviceTypeByID.
    base.InvokeAsync(this.onBeginGetDeviceTypeByIDDelegate, new object[] {
                sessionID,
                deviceTypeID}, this.onEndGetDeviceTypeByIDDelegate, this.onGetDeviceTypeByIDCompletedDelegate, userState);
}

// --- GetStatusCodeMapping
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetStatusCodeMapping(string sessionID, long deviceTypeID, string mappingName, System.AsyncCallback callback, object asyncState)
{
    // Sends the device type id and a mapping name; both go to the channel unchanged.
    return base.Channel.BeginGetStatusCodeMapping(sessionID, deviceTypeID, mappingName, callback, asyncState);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
FcWebService.DeviceStatusCodeMapping[] LanreRix.EndGetStatusCodeMapping(System.IAsyncResult result)
{
    // Returns an array of DeviceStatusCodeMapping exactly as the channel provides it.
    return base.Channel.EndGetStatusCodeMapping(result);
}

/// <summary>
/// Matches the BeginOperationDelegate signature and unpacks three positional values in the same way
/// as the other begin handlers.
/// </summary>
private System.IAsyncResult OnBeginGetStatusCodeMapping(object[] inValues, System.AsyncCallback callback, object asyncState)
{
    string sessionID = ((string)(inValues[0]));
    // Must be unboxed as long because the id is boxed as long; casting it to int would throw
    // InvalidCastException.
    long deviceTypeID = ((long)(inValues[1]));
    // Reference cast of the mapping name; a null string stays null.
    string mappingName = ((string)(inValues[2]));
    return ((LanreRix)(this)).BeginGetStatusCodeMapping(sessionID, deviceTypeID, mappingName, callback, asyncState);
}
    }
}
