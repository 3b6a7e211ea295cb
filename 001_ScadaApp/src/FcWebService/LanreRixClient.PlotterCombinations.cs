/*
 * Bridges the WCF service contract LanreRix to the event-based async pattern, one operation at a
 * time: message acknowledgement, statistics, categories and templates, plus plotter combinations
 * and their items. Each public XAsync method caches three delegates and hands them with a packed
 * argument array to ClientBase.InvokeAsync. InvokeAsync calls the OnBeginX delegate, which unpacks
 * the array and starts the call through the explicit LanreRix.BeginX. BeginX forwards to the
 * channel proxy. When the call finishes, OnEndX collects the result into an object array, and
 * OnXCompleted raises the matching XCompleted event on the context captured when the call was
 * started.
 */
namespace FcWebService {
    using System;
    
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
         /// <summary>
         /// Forwards straight to the channel proxy, passing callback and asyncState through
         /// untouched so the completion callback that InvokeAsync supplied still fires.
         /// EditorBrowsable Advanced hides this explicit member from default IntelliSense; it is
         /// reached only through a LanreRix reference.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginAcknowledgeMessages(string SessionID, long[] MessageIDs, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginAcknowledgeMessages(SessionID, MessageIDs, callback, asyncState);
         }
         /// <summary>
         /// Must receive the IAsyncResult produced by the matching BeginAcknowledgeMessages. A
         /// service fault or communication failure surfaces here as an exception rather than at
         /// Begin time.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         void LanreRix.EndAcknowledgeMessages(System.IAsyncResult result) {
             base.Channel.EndAcknowledgeMessages(result);
         }
         /// <summary>
         /// Serves as the BeginOperationDelegate for AcknowledgeMessages. The array indexes must
         /// match the order in which AcknowledgeMessagesAsync builds inValues: session id first,
         /// then the id array.
         /// </summary>
         private System.IAsyncResult OnBeginAcknowledgeMessages(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             // The long[] is passed on as the same array reference. Changing it before the call is
             // serialized could change what is sent.
             long[] messageIDs = ((long[])(inValues[1]));
             // Calls through the interface so that the explicit implementation above runs. A plain
             // this.BeginAcknowledgeMessages would not compile, because that member is only
             // reachable through LanreRix.
             return ((LanreRix)(this)).BeginAcknowledgeMessages(sessionID, messageIDs, callback, asyncState);
         }
         
         /// <summary>
         /// The operation returns nothing, so the result array is null. InvokeAsync stores that
         /// null as the Results of the completion arguments, and OnAcknowledgeMessagesCompleted
         /// never reads it.
         /// </summary>
         private object[] OnEndAcknowledgeMessages(System.IAsyncResult result) {
             ((LanreRix)(this)).EndAcknowledgeMessages(result);
             return null;
         }
         /// <summary>
         /// Runs as the SendOrPostCallback that InvokeAsync posts once the call ends. With a UI
         /// synchronization context, handlers therefore run on the thread that started the call.
         /// The state argument is always InvokeAsyncCompletedEventArgs.
         /// </summary>
         private void OnAcknowledgeMessagesCompleted(object state) {
             // With no subscriber, the completion is dropped, including any Error. A caller that
             // needs to learn of failures must attach a handler before calling
             // AcknowledgeMessagesAsync.
             if ((this.AcknowledgeMessagesCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 // Plain AsyncCompletedEventArgs is enough here because there is no return value.
                 // Error carries any exception thrown by the begin or end delegate, and UserState
                 // is the object the caller passed in.
                 this.AcknowledgeMessagesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
             }
         }
         /// <summary>
         /// Passes a null userState. Handlers can then not tell overlapping AcknowledgeMessages
         /// calls apart by e.UserState.
         /// </summary>
         public void AcknowledgeMessagesAsync(string SessionID, long[] MessageIDs) {
             this.AcknowledgeMessagesAsync(SessionID, MessageIDs, null);
         }
         /// <summary>
         /// Each delegate is created on the first call and kept in a field, so later calls on this
         /// client reuse the same three instances instead of allocating new ones.
         /// </summary>
         public void AcknowledgeMessagesAsync(string SessionID, long[] MessageIDs, object userState) {
             if ((this.onBeginAcknowledgeMessagesDelegate == null)) {
                 this.onBeginAcknowledgeMessagesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAcknowledgeMessages);
             }
             if ((this.onEndAcknowledgeMessagesDelegate == null)) {
                 this.onEndAcknowledgeMessagesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAcknowledgeMessages);
             }
             if ((this.onAcknowledgeMessagesCompletedDelegate == null)) {
                 this.onAcknowledgeMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgeMessagesCompleted);
             }
             // InvokeAsync calls the begin delegate with this array. If the call completes
             // synchronously, it calls the end delegate at once; otherwise it waits for the
             // channel callback. Either way it ends by posting the completed delegate with
             // userState.
             base.InvokeAsync(this.onBeginAcknowledgeMessagesDelegate, new object[] {
                         SessionID,
                         MessageIDs}, this.onEndAcknowledgeMessagesDelegate, this.onAcknowledgeMessagesCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts the statistics query on the channel. The Filter array of NameValuePair goes to
         /// the proxy unchanged, whether it is null or empty.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetMessageStatistics(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetMessageStatistics(SessionID, Filter, callback, asyncState);
         }
         /// <summary>
         /// Returns the MessageStatisticsEntry array the proxy deserialized from the reply, or
         /// throws the fault that ended the call.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         MessageStatisticsEntry[] LanreRix.EndGetMessageStatistics(System.IAsyncResult result) {
             return base.Channel.EndGetMessageStatistics(result);
         }
         /// <summary>
         /// Index 0 holds the session id and index 1 the filter, matching the array built in
         /// GetMessageStatisticsAsync.
         /// </summary>
         private System.IAsyncResult OnBeginGetMessageStatistics(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             NameValuePair[] filter = ((NameValuePair[])(inValues[1]));
             return ((LanreRix)(this)).BeginGetMessageStatistics(sessionID, filter, callback, asyncState);
         }
         
         /// <summary>
         /// Wraps the single return value in a one-element array, because EndOperationDelegate must
         /// return object[]. That array reaches the completion arguments as e.Results.
         /// </summary>
         private object[] OnEndGetMessageStatistics(System.IAsyncResult result) {
             MessageStatisticsEntry[] retVal = ((LanreRix)(this)).EndGetMessageStatistics(result);
             return new object[] {
                     retVal};
         }
         private void OnGetMessageStatisticsCompleted(object state) {
             if ((this.GetMessageStatisticsCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 // Hands the raw Results array to the typed event args together with error,
                 // cancellation and user state. A handler should check Error before reading the
                 // result.
                 this.GetMessageStatisticsCompleted(this, new GetMessageStatisticsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetMessageStatisticsAsync(string SessionID, NameValuePair[] Filter) {
             this.GetMessageStatisticsAsync(SessionID, Filter, null);
         }
         /// <summary>
         /// Follows the same lazy delegate caching as AcknowledgeMessagesAsync. The fields are per
         /// operation, so the statistics delegates are independent of every other operation's.
         /// </summary>
         public void GetMessageStatisticsAsync(string SessionID, NameValuePair[] Filter, object userState) {
             if ((this.onBeginGetMessageStatisticsDelegate == null)) {
                 this.onBeginGetMessageStatisticsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetMessageStatistics);
             }
             if ((this.onEndGetMessageStatisticsDelegate == null)) {
                 this.onEndGetMessageStatisticsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetMessageStatistics);
             }
             if ((this.onGetMessageStatisticsCompletedDelegate == null)) {
                 this.onGetMessageStatisticsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageStatisticsCompleted);
             }
             // Puts SessionID at index 0 and Filter at index 1. OnBeginGetMessageStatistics relies
             // on exactly this order.
             base.InvokeAsync(this.onBeginGetMessageStatisticsDelegate, new object[] {
                         SessionID,
                         Filter}, this.onEndGetMessageStatisticsDelegate, this.onGetMessageStatisticsCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts the category lookup; it takes only the session id besides the async plumbing.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetMessageCategories(string SessionID, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetMessageCategories(SessionID, callback, asyncState);
         }
         /// <summary>
         /// Returns the MessageCategory array from the reply. Any exception raised here is caught
         /// by InvokeAsync and delivered as Error.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         MessageCategory[] LanreRix.EndGetMessageCategories(System.IAsyncResult result) {
             return base.Channel.EndGetMessageCategories(result);
         }
         /// <summary>
         /// The inValues array holds a single element, so only index 0 is read.
         /// </summary>
         private System.IAsyncResult OnBeginGetMessageCategories(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             return ((LanreRix)(this)).BeginGetMessageCategories(sessionID, callback, asyncState);
         }
         
         /// <summary>
         /// Packs the MessageCategory array as element 0 of the results.
         /// </summary>
         private object[] OnEndGetMessageCategories(System.IAsyncResult result) {
             MessageCategory[] retVal = ((LanreRix)(this)).EndGetMessageCategories(result);
             return new object[] {
                     retVal};
         }
         private void OnGetMessageCategoriesCompleted(object state) {
             if ((this.GetMessageCategoriesCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 // GetMessageCategoriesCompletedEventArgs receives e.Results, the one-element
                 // array built by OnEndGetMessageCategories.
                 this.GetMessageCategoriesCompleted(this, new GetMessageCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetMessageCategoriesAsync(string SessionID) {
             this.GetMessageCategoriesAsync(SessionID, null);
         }
         /// <summary>
         /// Creates and caches the three category delegates on first use, then starts the call with
         /// a one-element argument array.
         /// </summary>
         public void GetMessageCategoriesAsync(string SessionID, object userState) {
             if ((this.onBeginGetMessageCategoriesDelegate == null)) {
                 this.onBeginGetMessageCategoriesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetMessageCategories);
             }
             if ((this.onEndGetMessageCategoriesDelegate == null)) {
                 this.onEndGetMessageCategoriesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetMessageCategories);
             }
             if ((this.onGetMessageCategoriesCompletedDelegate == null)) {
                 this.onGetMessageCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageCategoriesCompleted);
             }
             base.InvokeAsync(this.onBeginGetMessageCategoriesDelegate, new object[] {
                         SessionID}, this.onEndGetMessageCategoriesDelegate, this.onGetMessageCategoriesCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts fetching one message template by its numeric id.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetMessageTemplateByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetMessageTemplateByID(SessionID, ID, callback, asyncState);
         }
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         MessageTemplate LanreRix.EndGetMessageTemplateByID(System.IAsyncResult result) {
             return base.Channel.EndGetMessageTemplateByID(result);
         }
         /// <summary>
         /// Unpacks the session id and the template id from positions 0 and 1.
         /// </summary>
         private System.IAsyncResult OnBeginGetMessageTemplateByID(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             // Unboxing from object needs the boxed value to be exactly a long. This holds because
             // GetMessageTemplateByIDAsync boxes its long parameter; a boxed int at this index
             // would throw InvalidCastException.
             long ID = ((long)(inValues[1]));
             return ((LanreRix)(this)).BeginGetMessageTemplateByID(sessionID, ID, callback, asyncState);
         }
         
         /// <summary>
         /// Puts the single MessageTemplate, which may be whatever the proxy deserialized, into a
         /// one-element result array.
         /// </summary>
         private object[] OnEndGetMessageTemplateByID(System.IAsyncResult result) {
             MessageTemplate retVal = ((LanreRix)(this)).EndGetMessageTemplateByID(result);
             return new object[] {
                     retVal};
         }
         private void OnGetMessageTemplateByIDCompleted(object state) {
             if ((this.GetMessageTemplateByIDCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 // Raises GetMessageTemplateByIDCompleted with the typed args built from the
                 // results, error, cancelled flag and user state.
                 this.GetMessageTemplateByIDCompleted(this, new GetMessageTemplateByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetMessageTemplateByIDAsync(string SessionID, long ID) {
             this.GetMessageTemplateByIDAsync(SessionID, ID, null);
         }
         /// <summary>
         /// Caches the template-by-id delegates and starts the call with the session id and the id
         /// boxed as a long.
         /// </summary>
         public void GetMessageTemplateByIDAsync(string SessionID, long ID, object userState) {
             if ((this.onBeginGetMessageTemplateByIDDelegate == null)) {
                 this.onBeginGetMessageTemplateByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetMessageTemplateByID);
             }
             if ((this.onEndGetMessageTemplateByIDDelegate == null)) {
                 this.onEndGetMessageTemplateByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetMessageTemplateByID);
             }
             if ((this.onGetMessageTemplateByIDCompletedDelegate == null)) {
                 this.onGetMessageTemplateByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageTemplateByIDCompleted);
             }
             base.InvokeAsync(this.onBeginGetMessageTemplateByIDDelegate, new object[] {
                         SessionID,
                         ID}, this.onEndGetMessageTemplateByIDDelegate, this.onGetMessageTemplateByIDCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts fetching the full list of message templates; besides the callback pair, the
         /// session id is the only input.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetMessageTemplates(string SessionID, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetMessageTemplates(SessionID, callback, asyncState);
         }
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         MessageTemplate[] LanreRix.EndGetMessageTemplates(System.IAsyncResult result) {
             return base.Channel.EndGetMessageTemplates(result);
         }
         /// <summary>
         /// Reads the session id from index 0; no other input exists for this operation.
         /// </summary>
         private System.IAsyncResult OnBeginGetMessageTemplates(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             return ((LanreRix)(this)).BeginGetMessageTemplates(sessionID, callback, asyncState);
         }
         
         /// <summary>
         /// Wraps the MessageTemplate array as the sole element of the result array.
         /// </summary>
         private object[] OnEndGetMessageTemplates(System.IAsyncResult result) {
             MessageTemplate[] retVal = ((LanreRix)(this)).EndGetMessageTemplates(result);
             return new object[] {
                     retVal};
         }
         private void OnGetMessageTemplatesCompleted(object state) {
             if ((this.GetMessageTemplatesCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 this.GetMessageTemplatesCompleted(this, new GetMessageTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetMessageTemplatesAsync(string SessionID) {
             this.GetMessageTemplatesAsync(SessionID, null);
         }
         /// <summary>
         /// Uses the same caching and InvokeAsync sequence as the other operations, with a
         /// one-element argument array.
         /// </summary>
         public void GetMessageTemplatesAsync(string SessionID, object userState) {
             if ((this.onBeginGetMessageTemplatesDelegate == null)) {
                 this.onBeginGetMessageTemplatesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetMessageTemplates);
             }
             if ((this.onEndGetMessageTemplatesDelegate == null)) {
                 this.onEndGetMessageTemplatesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetMessageTemplates);
             }
             if ((this.onGetMessageTemplatesCompletedDelegate == null)) {
                 this.onGetMessageTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageTemplatesCompleted);
             }
             base.InvokeAsync(this.onBeginGetMessageTemplatesDelegate, new object[] {
                         SessionID}, this.onEndGetMessageTemplatesDelegate, this.onGetMessageTemplatesCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts looking up one plotter combination by Name and Owner.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetPlotterCombination(string SessionID, string Name, string Owner, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetPlotterCombination(SessionID, Name, Owner, callback, asyncState);
         }
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         PlotterCombination LanreRix.EndGetPlotterCombination(System.IAsyncResult result) {
             return base.Channel.EndGetPlotterCombination(result);
         }
         /// <summary>
         /// Unpacks three strings by position. Because all three share a type, a mismatch in order
         /// against GetPlotterCombinationAsync would not throw; it would silently send, for
         /// example, the owner as the name.
         /// </summary>
         private System.IAsyncResult OnBeginGetPlotterCombination(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             string name = ((string)(inValues[1]));
             string owner = ((string)(inValues[2]));
             return ((LanreRix)(this)).BeginGetPlotterCombination(sessionID, name, owner, callback, asyncState);
         }
         
         /// <summary>
         /// Wraps the returned PlotterCombination as element 0 of the results.
         /// </summary>
         private object[] OnEndGetPlotterCombination(System.IAsyncResult result) {
             PlotterCombination retVal = ((LanreRix)(this)).EndGetPlotterCombination(result);
             return new object[] {
                     retVal};
         }
         private void OnGetPlotterCombinationCompleted(object state) {
             if ((this.GetPlotterCombinationCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 // The typed args receive the results array along with the error state, so the
                 // combination is read from them only after Error has been checked.
                 this.GetPlotterCombinationCompleted(this, new GetPlotterCombinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetPlotterCombinationAsync(string SessionID, string Name, string Owner) {
             this.GetPlotterCombinationAsync(SessionID, Name, Owner, null);
         }
         /// <summary>
         /// Caches the delegates and starts the call with SessionID, Name and Owner at indices 0, 1
         /// and 2.
         /// </summary>
         public void GetPlotterCombinationAsync(string SessionID, string Name, string Owner, object userState) {
             if ((this.onBeginGetPlotterCombinationDelegate == null)) {
                 this.onBeginGetPlotterCombinationDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlotterCombination);
             }
             if ((this.onEndGetPlotterCombinationDelegate == null)) {
                 this.onEndGetPlotterCombinationDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlotterCombination);
             }
             if ((this.onGetPlotterCombinationCompletedDelegate == null)) {
                 this.onGetPlotterCombinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlotterCombinationCompleted);
             }
             base.InvokeAsync(this.onBeginGetPlotterCombinationDelegate, new object[] {
                         SessionID,
                         Name,
                         Owner}, this.onEndGetPlotterCombinationDelegate, this.onGetPlotterCombinationCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts listing plotter combinations whose names match NamePattern; noItems is forwarded
         /// as given.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetPlotterCombinations(string SessionID, string NamePattern, bool noItems, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetPlotterCombinations(SessionID, NamePattern, noItems, callback, asyncState);
         }
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         PlotterCombination[] LanreRix.EndGetPlotterCombinations(System.IAsyncResult result) {
             return base.Channel.EndGetPlotterCombinations(result);
         }
         /// <summary>
         /// Unpacks the session id, the name pattern and the noItems flag from positions 0 to 2.
         /// </summary>
         private System.IAsyncResult OnBeginGetPlotterCombinations(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             string namePattern = ((string)(inValues[1]));
             // The cast unboxes a bool, which matches the boxed noItems that
             // GetPlotterCombinationsAsync puts at index 2.
             bool noItems = ((bool)(inValues[2]));
             return ((LanreRix)(this)).BeginGetPlotterCombinations(sessionID, namePattern, noItems, callback, asyncState);
         }
         
         /// <summary>
         /// Wraps the PlotterCombination array as the single result element.
         /// </summary>
         private object[] OnEndGetPlotterCombinations(System.IAsyncResult result) {
             PlotterCombination[] retVal = ((LanreRix)(this)).EndGetPlotterCombinations(result);
             return new object[] {
                     retVal};
         }
         private void OnGetPlotterCombinationsCompleted(object state) {
             if ((this.GetPlotterCombinationsCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 this.GetPlotterCombinationsCompleted(this, new GetPlotterCombinationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetPlotterCombinationsAsync(string SessionID, string NamePattern, bool noItems) {
             this.GetPlotterCombinationsAsync(SessionID, NamePattern, noItems, null);
         }
         /// <summary>
         /// Caches the delegates and passes the pattern and the flag through in the order
         /// OnBeginGetPlotterCombinations reads them.
         /// </summary>
         public void GetPlotterCombinationsAsync(string SessionID, string NamePattern, bool noItems, object userState) {
             if ((this.onBeginGetPlotterCombinationsDelegate == null)) {
                 this.onBeginGetPlotterCombinationsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlotterCombinations);
             }
             if ((this.onEndGetPlotterCombinationsDelegate == null)) {
                 this.onEndGetPlotterCombinationsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlotterCombinations);
             }
             if ((this.onGetPlotterCombinationsCompletedDelegate == null)) {
                 this.onGetPlotterCombinationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlotterCombinationsCompleted);
             }
             base.InvokeAsync(this.onBeginGetPlotterCombinationsDelegate, new object[] {
                         SessionID,
                         NamePattern,
                         noItems}, this.onEndGetPlotterCombinationsDelegate, this.onGetPlotterCombinationsCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts fetching the items of one combination, identified by CombinationID.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginGetPlotterCombinationItems(string SessionID, long CombinationID, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginGetPlotterCombinationItems(SessionID, CombinationID, callback, asyncState);
         }
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         PlotterCombinationItem[] LanreRix.EndGetPlotterCombinationItems(System.IAsyncResult result) {
             return base.Channel.EndGetPlotterCombinationItems(result);
         }
         /// <summary>
         /// Index 1 must hold a boxed long for the CombinationID unboxing to succeed.
         /// </summary>
         private System.IAsyncResult OnBeginGetPlotterCombinationItems(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             long combinationID = ((long)(inValues[1]));
             return ((LanreRix)(this)).BeginGetPlotterCombinationItems(sessionID, combinationID, callback, asyncState);
         }
         
         /// <summary>
         /// Wraps the PlotterCombinationItem array as element 0 of the results.
         /// </summary>
         private object[] OnEndGetPlotterCombinationItems(System.IAsyncResult result) {
             PlotterCombinationItem[] retVal = ((LanreRix)(this)).EndGetPlotterCombinationItems(result);
             return new object[] {
                     retVal};
         }
         private void OnGetPlotterCombinationItemsCompleted(object state) {
             if ((this.GetPlotterCombinationItemsCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 this.GetPlotterCombinationItemsCompleted(this, new GetPlotterCombinationItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
             }
         }
         public void GetPlotterCombinationItemsAsync(string SessionID, long CombinationID) {
             this.GetPlotterCombinationItemsAsync(SessionID, CombinationID, null);
         }
         /// <summary>
         /// Caches the delegates and starts the item query with the session id and the combination
         /// id.
         /// </summary>
         public void GetPlotterCombinationItemsAsync(string SessionID, long CombinationID, object userState) {
             if ((this.onBeginGetPlotterCombinationItemsDelegate == null)) {
                 this.onBeginGetPlotterCombinationItemsDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetPlotterCombinationItems);
             }
             if ((this.onEndGetPlotterCombinationItemsDelegate == null)) {
                 this.onEndGetPlotterCombinationItemsDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetPlotterCombinationItems);
             }
             if ((this.onGetPlotterCombinationItemsCompletedDelegate == null)) {
                 this.onGetPlotterCombinationItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlotterCombinationItemsCompleted);
             }
             base.InvokeAsync(this.onBeginGetPlotterCombinationItemsDelegate, new object[] {
                         SessionID,
                         CombinationID}, this.onEndGetPlotterCombinationItemsDelegate, this.onGetPlotterCombinationItemsCompletedDelegate, userState);
         }
         /// <summary>
         /// Starts adding an item, named by Tag, to a combination, along with its value range,
         /// colour, chart type and counter value type. Eight inputs are forwarded in the contract's
         /// order.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginAddPlotterCombinationItem(string SessionID, long CombinationID, string Tag, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginAddPlotterCombinationItem(SessionID, CombinationID, Tag, Min, Max, Color, ChartType, CounterValueType, callback, asyncState);
         }
         /// <summary>
         /// No value is returned; completing the call is what confirms that the add finished or
         /// that it failed.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         void LanreRix.EndAddPlotterCombinationItem(System.IAsyncResult result) {
             base.Channel.EndAddPlotterCombinationItem(result);
         }
         /// <summary>
         /// Unpacks eight positional values in exactly the order of the array built in
         /// AddPlotterCombinationItemAsync.
         /// </summary>
         private System.IAsyncResult OnBeginAddPlotterCombinationItem(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             long combinationID = ((long)(inValues[1]));
             string tag = ((string)(inValues[2]));
             // Min and Max sit at indices 3 and 4 and are both double. If the two positions were
             // swapped on one side, no cast would fail and the bounds would be sent reversed.
             double min = ((double)(inValues[3]));
             double max = ((double)(inValues[4]));
             // Color is unboxed from index 5 and must be the Color type itself. The parameter
             // named Color of type Color is legal C#, because the compiler resolves the name to
             // the parameter or the type by context.
             Color color = ((Color)(inValues[5]));
             ChartTypes chartType = ((ChartTypes)(inValues[6]));
             CounterValueTypes counterValueType = ((CounterValueTypes)(inValues[7]));
             return ((LanreRix)(this)).BeginAddPlotterCombinationItem(sessionID, combinationID, tag, min, max, color, chartType, counterValueType, callback, asyncState);
         }
         
         /// <summary>
         /// Returns null because the add has no result. The completion handler uses plain
         /// AsyncCompletedEventArgs and never reads Results.
         /// </summary>
         private object[] OnEndAddPlotterCombinationItem(System.IAsyncResult result) {
             ((LanreRix)(this)).EndAddPlotterCombinationItem(result);
             return null;
         }
         private void OnAddPlotterCombinationItemCompleted(object state) {
             if ((this.AddPlotterCombinationItemCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 // Reports only error, cancellation and user state, since there is no payload to
                 // pass on.
                 this.AddPlotterCombinationItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
             }
         }
         /// <summary>
         /// Forwards to the full overload with a null userState.
         /// </summary>
         public void AddPlotterCombinationItemAsync(string SessionID, long CombinationID, string Tag, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType) {
             this.AddPlotterCombinationItemAsync(SessionID, CombinationID, Tag, Min, Max, Color, ChartType, CounterValueType, null);
         }
         public void AddPlotterCombinationItemAsync(string SessionID, long CombinationID, string Tag, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, object userState) {
             if ((this.onBeginAddPlotterCombinationItemDelegate == null)) {
                 this.onBeginAddPlotterCombinationItemDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginAddPlotterCombinationItem);
             }
             if ((this.onEndAddPlotterCombinationItemDelegate == null)) {
                 this.onEndAddPlotterCombinationItemDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndAddPlotterCombinationItem);
             }
             if ((this.onAddPlotterCombinationItemCompletedDelegate == null)) {
                 this.onAddPlotterCombinationItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPlotterCombinationItemCompleted);
             }
             // Builds the eight-element argument array. Every value type in it (long, double,
             // Color and the two enums) is boxed here and unboxed in
             // OnBeginAddPlotterCombinationItem.
             base.InvokeAsync(this.onBeginAddPlotterCombinationItemDelegate, new object[] {
                         SessionID,
                         CombinationID,
                         Tag,
                         Min,
                         Max,
                         Color,
                         ChartType,
                         CounterValueType}, this.onEndAddPlotterCombinationItemDelegate, this.onAddPlotterCombinationItemCompletedDelegate, userState);
         }
         /// <summary>
         /// Same as BeginAddPlotterCombinationItem, except that the item is identified by the long
         /// PEID instead of the string Tag.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult LanreRix.BeginAddPlotterCombinationItemByID(string SessionID, long CombinationID, long PEID, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, System.AsyncCallback callback, object asyncState) {
             return base.Channel.BeginAddPlotterCombinationItemByID(SessionID, CombinationID, PEID, Min, Max, Color, ChartType, CounterValueType, callback, asyncState);
         }
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         void LanreRix.EndAddPlotterCombinationItemByID(System.IAsyncResult result) {
             base.Channel.EndAddPlotterCombinationItemByID(result);
         }
         /// <summary>
         /// Index 2 holds a long here instead of the string read by the Tag variant, so the two
         /// unpack routines cannot be swapped without an InvalidCastException.
         /// </summary>
         private System.IAsyncResult OnBeginAddPlotterCombinationItemByID(object[] inValues, System.AsyncCallback callback, object asyncState)
         {
             string sessionID = ((string)(inValues[0]));
             long combinationID = ((long)(inValues[1]));
             // The local named PEID keeps the name exactly as it appears in the contract
             // parameter.
             long PEID = ((long)(inValues[2]));
             double min = ((double)(inValues[3]));
             double max = ((double)(inValues[4]));
             Color color = ((Color)(inValues[5]));
             ChartTypes chartType = ((ChartTypes)(inValues[6]));
             CounterValueTypes counterValueType = ((CounterValueTypes)(inValues[7]));
             return ((LanreRix)(this)).BeginAddPlotterCombinationItemByID(sessionID, combinationID, PEID, min, max, color, chartType, counterValueType, callback, asyncState);
         }
         
         /// <summary>
         /// Completes the add by id. As with the Tag variant, there is nothing to return, so null
         /// becomes the results.
         /// </summary>
         private object[] OnEndAddPlotterCombinationItemByID(System.IAsyncResult result) {
             ((LanreRix)(this)).EndAddPlotterCombinationItemByID(result);
             return null;
         }
         /// <summary>
         /// Raises AddPlotterCombinationItemByIDCompleted, if anyone has subscribed, carrying the
         /// error, cancelled flag and user state.
         /// </summary>
         private void OnAddPlotterCombinationItemByIDCompleted(object state) {
             if ((this.AddPlotterCombinationItemByIDCompleted != null)) {
                 System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                 this.AddPlotterCombinationItemByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
             }
         }
         /// <summary>
         /// Forwards every argument unchanged, with a null userState, to the overload that also
         /// takes a userState.
         /// </summary>
         public void AddPlotterCombinationItemByIDAsync(string SessionID, long CombinationID, long PEID, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType) {
             this.AddPlotterCombinationItemByIDAsync(SessionID, CombinationID, PEID, Min, Max, Color, ChartType, CounterValueType, null);
         }
    }
}
