/*
 * Exposes the service's PV note, push-notification and message-archive operations through the
 * event-based asynchronous pattern that WCF's ClientBase supports. Each operation follows the same
 * chain. A public XxxAsync method packs its arguments into an object array and hands three cached
 * delegates to ClientBase.InvokeAsync. The begin delegate unpacks that array by position and calls
 * the explicit interface Begin method, which forwards to the channel. The end delegate wraps the
 * channel's End result in a one-element array, and the completed callback raises the matching
 * XxxCompleted event with those results, the error, the cancellation flag and the caller's user
 * state.
 */
namespace FcWebService
{
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix
    {
        
        /// <summary>
        /// Starts a note query by numeric PEID rather than by tag. The four arguments travel to
        /// OnBeginGetPVNotesByID in this order, and that method must read them at the same
        /// positions.
        /// </summary>
        public void GetPVNotesByIDAsync(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, object userState) {
            // The three delegates are created on the first call only and then kept in instance
            // fields, so later calls of this operation reuse the same delegate objects instead of
            // allocating new ones.
            if ((this.onBeginGetPVNotesByIDDelegate == null)) {
                this.onBeginGetPVNotesByIDDelegate = new BeginOperationDelegate(this.OnBeginGetPVNotesByID);
            }
            if ((this.onEndGetPVNotesByIDDelegate == null)) {
                this.onEndGetPVNotesByIDDelegate = new EndOperationDelegate(this.OnEndGetPVNotesByID);
            }
            if ((this.onGetPVNotesByIDCompletedDelegate == null)) {
                this.onGetPVNotesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVNotesByIDCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array, later calls the end
            // delegate with the IAsyncResult, and then posts the completed callback through the
            // synchronization context captured when the call started, so handlers typically run on
            // the caller's UI thread.
            base.InvokeAsync(this.onBeginGetPVNotesByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        StartTime,
                        EndTime}, this.onEndGetPVNotesByIDDelegate, this.onGetPVNotesByIDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel proxy. It is
        /// reachable only through a LanreRix-typed reference, which is why the OnBegin helpers cast
        /// this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetPVNotes(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPVNotes(SessionID, Tag, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply for the matching BeginGetPVNotes call is available. Any service
        /// fault or communication exception surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVNote[] LanreRix.EndGetPVNotes(System.IAsyncResult result) {
            return base.Channel.EndGetPVNotes(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. Index 0 is the session, 1 the tag, 2 the start and 3 the
        /// end time, matching the array built in GetPVNotesAsync; reordering either side breaks the
        /// casts.
        /// </summary>
        private System.IAsyncResult OnBeginGetPVNotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            // Unboxing a DateTime needs an exact DateTime in the slot. That holds here because the
            // public method's parameters are typed DateTime.
            System.DateTime StartTime = ((System.DateTime)(inValues[2]));
            System.DateTime EndTime = ((System.DateTime)(inValues[3]));
            // The cast to the interface is required to reach the explicitly implemented Begin
            // method; calling it on the class type would not compile.
            return ((LanreRix)(this)).BeginGetPVNotes(SessionID, Tag, StartTime, EndTime, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the PVNote array in a one-element object array. ClientBase stores it as e.Results,
        /// and the completed event args read the notes from index 0.
        /// </summary>
        private object[] OnEndGetPVNotes(System.IAsyncResult result) {
            PVNote[] retVal = ((LanreRix)(this)).EndGetPVNotes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted callback after the end delegate has run. If the end delegate threw,
        /// ClientBase reports that exception through e.Error instead of rethrowing it here.
        /// </summary>
        private void OnGetPVNotesCompleted(object state) {
            // With no handler subscribed, the results, including any error, are dropped silently.
            if ((this.GetPVNotesCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the state object, so
                // this cast matches what InvokeAsync supplies.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPVNotesCompleted(this, new GetPVNotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers cannot tell concurrent
        /// calls apart by UserState.
        /// </summary>
        public void GetPVNotesAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime) {
            this.GetPVNotesAsync(SessionID, Tag, StartTime, EndTime, null);
        }
        
        /// <summary>
        /// The user state is not sent to the service. It only comes back unchanged in the completed
        /// event args, for example to match a reply to the tag that was queried.
        /// </summary>
        public void GetPVNotesAsync(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, object userState) {
            if ((this.onBeginGetPVNotesDelegate == null)) {
                this.onBeginGetPVNotesDelegate = new BeginOperationDelegate(this.OnBeginGetPVNotes);
            }
            if ((this.onEndGetPVNotesDelegate == null)) {
                this.onEndGetPVNotesDelegate = new EndOperationDelegate(this.OnEndGetPVNotes);
            }
            if ((this.onGetPVNotesCompletedDelegate == null)) {
                this.onGetPVNotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPVNotesCompleted);
            }
            // Argument order here fixes the indices OnBeginGetPVNotes reads: session 0, tag 1,
            // start 2, end 3.
            base.InvokeAsync(this.onBeginGetPVNotesDelegate, new object[] {
                        SessionID,
                        Tag,
                        StartTime,
                        EndTime}, this.onEndGetPVNotesDelegate, this.onGetPVNotesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetPVNoteByID(string SessionID, long PEID, System.DateTime Timestamp, string Text, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPVNoteByID(SessionID, PEID, Timestamp, Text, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVNote LanreRix.EndSetPVNoteByID(System.IAsyncResult result) {
            return base.Channel.EndSetPVNoteByID(result);
        }
        
        /// <summary>
        /// Slots 0 to 3 hold session, PEID, timestamp and text, in the order SetPVNoteByIDAsync
        /// packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSetPVNoteByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // The slot holds a boxed long because SetPVNoteByIDAsync declares PEID as long. A
            // value boxed as int, such as 42 stored directly, would make this unbox throw
            // InvalidCastException even though 42 fits in a long.
            long PEID = ((long)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            string Text = ((string)(inValues[3]));
            return ((LanreRix)(this)).BeginSetPVNoteByID(SessionID, PEID, Timestamp, Text, callback, asyncState);
        }
        
        /// <summary>
        /// A single PVNote, not an array, is placed at index 0 of the results.
        /// </summary>
        private object[] OnEndSetPVNoteByID(System.IAsyncResult result) {
            PVNote retVal = ((LanreRix)(this)).EndSetPVNoteByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SetPVNoteByIDCompletedEventArgs from the same four pieces ClientBase collected;
        /// no handler means no event and no error report.
        /// </summary>
        private void OnSetPVNoteByIDCompleted(object state) {
            if ((this.SetPVNoteByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetPVNoteByIDCompleted(this, new SetPVNoteByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the five-argument overload with a null user state.
        /// </summary>
        public void SetPVNoteByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, string Text) {
            this.SetPVNoteByIDAsync(SessionID, PEID, Timestamp, Text, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the begin, end and completion delegates for this operation,
        /// then starts the call.
        /// </summary>
        public void SetPVNoteByIDAsync(string SessionID, long PEID, System.DateTime Timestamp, string Text, object userState) {
            if ((this.onBeginSetPVNoteByIDDelegate == null)) {
                this.onBeginSetPVNoteByIDDelegate = new BeginOperationDelegate(this.OnBeginSetPVNoteByID);
            }
            if ((this.onEndSetPVNoteByIDDelegate == null)) {
                this.onEndSetPVNoteByIDDelegate = new EndOperationDelegate(this.OnEndSetPVNoteByID);
            }
            if ((this.onSetPVNoteByIDCompletedDelegate == null)) {
                this.onSetPVNoteByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPVNoteByIDCompleted);
            }
            // Array order must match OnBeginSetPVNoteByID: session, PEID, timestamp, text.
            base.InvokeAsync(this.onBeginSetPVNoteByIDDelegate, new object[] {
                        SessionID,
                        PEID,
                        Timestamp,
                        Text}, this.onEndSetPVNoteByIDDelegate, this.onSetPVNoteByIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetPVNote(string SessionID, string Tag, System.DateTime Timestamp, string Text, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPVNote(SessionID, Tag, Timestamp, Text, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVNote LanreRix.EndSetPVNote(System.IAsyncResult result) {
            return base.Channel.EndSetPVNote(result);
        }
        
        /// <summary>
        /// Index 1 is the tag here, a reference cast, so a null tag passes through to the service
        /// unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSetPVNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            System.DateTime Timestamp = ((System.DateTime)(inValues[2]));
            string Text = ((string)(inValues[3]));
            return ((LanreRix)(this)).BeginSetPVNote(SessionID, Tag, Timestamp, Text, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned PVNote at index 0 for SetPVNoteCompletedEventArgs.
        /// </summary>
        private object[] OnEndSetPVNote(System.IAsyncResult result) {
            PVNote retVal = ((LanreRix)(this)).EndSetPVNote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the posted callback; e.Error carries any exception from EndSetPVNote.
        /// </summary>
        private void OnSetPVNoteCompleted(object state) {
            if ((this.SetPVNoteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetPVNoteCompleted(this, new SetPVNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPVNoteAsync(string SessionID, string Tag, System.DateTime Timestamp, string Text) {
            this.SetPVNoteAsync(SessionID, Tag, Timestamp, Text, null);
        }
        
        /// <summary>
        /// Each operation keeps its own delegate fields, so calls to this method never share
        /// delegates with SetPVNoteByIDAsync.
        /// </summary>
        public void SetPVNoteAsync(string SessionID, string Tag, System.DateTime Timestamp, string Text, object userState) {
            if ((this.onBeginSetPVNoteDelegate == null)) {
                this.onBeginSetPVNoteDelegate = new BeginOperationDelegate(this.OnBeginSetPVNote);
            }
            if ((this.onEndSetPVNoteDelegate == null)) {
                this.onEndSetPVNoteDelegate = new EndOperationDelegate(this.OnEndSetPVNote);
            }
            if ((this.onSetPVNoteCompletedDelegate == null)) {
                this.onSetPVNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPVNoteCompleted);
            }
            // Order fixes OnBeginSetPVNote's indices: session 0, tag 1, timestamp 2, text 3.
            base.InvokeAsync(this.onBeginSetPVNoteDelegate, new object[] {
                        SessionID,
                        Tag,
                        Timestamp,
                        Text}, this.onEndSetPVNoteDelegate, this.onSetPVNoteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginUpdatePVNote(string SessionID, long NoteID, string Text, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePVNote(SessionID, NoteID, Text, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVNote LanreRix.EndUpdatePVNote(System.IAsyncResult result) {
            return base.Channel.EndUpdatePVNote(result);
        }
        
        /// <summary>
        /// Three slots only: session, NoteID and text. Reading index 3 here would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private System.IAsyncResult OnBeginUpdatePVNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // NoteID must be boxed as long, which UpdatePVNoteAsync guarantees through its
            // parameter type.
            long NoteID = ((long)(inValues[1]));
            string Text = ((string)(inValues[2]));
            return ((LanreRix)(this)).BeginUpdatePVNote(SessionID, NoteID, Text, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the updated note at index 0 for UpdatePVNoteCompletedEventArgs.
        /// </summary>
        private object[] OnEndUpdatePVNote(System.IAsyncResult result) {
            PVNote retVal = ((LanreRix)(this)).EndUpdatePVNote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work, including the state cast, when nobody listens.
        /// </summary>
        private void OnUpdatePVNoteCompleted(object state) {
            if ((this.UpdatePVNoteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePVNoteCompleted(this, new UpdatePVNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePVNoteAsync(string SessionID, long NoteID, string Text) {
            this.UpdatePVNoteAsync(SessionID, NoteID, Text, null);
        }
        
        /// <summary>
        /// Starts the update; the user state only round-trips to the completed handler.
        /// </summary>
        public void UpdatePVNoteAsync(string SessionID, long NoteID, string Text, object userState) {
            if ((this.onBeginUpdatePVNoteDelegate == null)) {
                this.onBeginUpdatePVNoteDelegate = new BeginOperationDelegate(this.OnBeginUpdatePVNote);
            }
            if ((this.onEndUpdatePVNoteDelegate == null)) {
                this.onEndUpdatePVNoteDelegate = new EndOperationDelegate(this.OnEndUpdatePVNote);
            }
            if ((this.onUpdatePVNoteCompletedDelegate == null)) {
                this.onUpdatePVNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePVNoteCompleted);
            }
            // Order session, NoteID, text matches OnBeginUpdatePVNote.
            base.InvokeAsync(this.onBeginUpdatePVNoteDelegate, new object[] {
                        SessionID,
                        NoteID,
                        Text}, this.onEndUpdatePVNoteDelegate, this.onUpdatePVNoteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginDeletePVNote(string SessionID, long NoteID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePVNote(SessionID, NoteID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndDeletePVNote(System.IAsyncResult result) {
            base.Channel.EndDeletePVNote(result);
        }
        
        /// <summary>
        /// Two slots: session at 0 and NoteID, boxed as long, at 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePVNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            long NoteID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginDeletePVNote(SessionID, NoteID, callback, asyncState);
        }
        
        /// <summary>
        /// EndDeletePVNote is called only for its side effect of completing the call and throwing
        /// on failure; returning null leaves e.Results null.
        /// </summary>
        private object[] OnEndDeletePVNote(System.IAsyncResult result) {
            ((LanreRix)(this)).EndDeletePVNote(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there are no results to expose; handlers
        /// check Error and Cancelled only.
        /// </summary>
        private void OnDeletePVNoteCompleted(object state) {
            if ((this.DeletePVNoteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePVNoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for deletion.
        /// </summary>
        public void DeletePVNoteAsync(string SessionID, long NoteID) {
            this.DeletePVNoteAsync(SessionID, NoteID, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with a two-element argument array.
        /// </summary>
        public void DeletePVNoteAsync(string SessionID, long NoteID, object userState) {
            if ((this.onBeginDeletePVNoteDelegate == null)) {
                this.onBeginDeletePVNoteDelegate = new BeginOperationDelegate(this.OnBeginDeletePVNote);
            }
            if ((this.onEndDeletePVNoteDelegate == null)) {
                this.onEndDeletePVNoteDelegate = new EndOperationDelegate(this.OnEndDeletePVNote);
            }
            if ((this.onDeletePVNoteCompletedDelegate == null)) {
                this.onDeletePVNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePVNoteCompleted);
            }
            // Order session, NoteID matches OnBeginDeletePVNote.
            base.InvokeAsync(this.onBeginDeletePVNoteDelegate, new object[] {
                        SessionID,
                        NoteID}, this.onEndDeletePVNoteDelegate, this.onDeletePVNoteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginRegisterPushNotifications(string SessionID, string PlatformURI, string Token, int MinSeverity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterPushNotifications(SessionID, PlatformURI, Token, MinSeverity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndRegisterPushNotifications(System.IAsyncResult result) {
            base.Channel.EndRegisterPushNotifications(result);
        }
        
        /// <summary>
        /// Four slots: session, platform URI, token, minimum severity.
        /// </summary>
        private System.IAsyncResult OnBeginRegisterPushNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string PlatformURI = ((string)(inValues[1]));
            string Token = ((string)(inValues[2]));
            // Unboxes an int, so the slot must hold a boxed int, which
            // RegisterPushNotificationsAsync's int parameter ensures.
            int MinSeverity = ((int)(inValues[3]));
            return ((LanreRix)(this)).BeginRegisterPushNotifications(SessionID, PlatformURI, Token, MinSeverity, callback, asyncState);
        }
        
        /// <summary>
        /// No return value; null results mean handlers get only the error and cancellation state.
        /// </summary>
        private object[] OnEndRegisterPushNotifications(System.IAsyncResult result) {
            ((LanreRix)(this)).EndRegisterPushNotifications(result);
            return null;
        }
        
        /// <summary>
        /// A failed registration is visible to callers only through e.Error in this event, and only
        /// if a handler is attached.
        /// </summary>
        private void OnRegisterPushNotificationsCompleted(object state) {
            if ((this.RegisterPushNotificationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterPushNotificationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for registration.
        /// </summary>
        public void RegisterPushNotificationsAsync(string SessionID, string PlatformURI, string Token, int MinSeverity) {
            this.RegisterPushNotificationsAsync(SessionID, PlatformURI, Token, MinSeverity, null);
        }
        
        /// <summary>
        /// Builds the delegates once and starts the registration call.
        /// </summary>
        public void RegisterPushNotificationsAsync(string SessionID, string PlatformURI, string Token, int MinSeverity, object userState) {
            if ((this.onBeginRegisterPushNotificationsDelegate == null)) {
                this.onBeginRegisterPushNotificationsDelegate = new BeginOperationDelegate(this.OnBeginRegisterPushNotifications);
            }
            if ((this.onEndRegisterPushNotificationsDelegate == null)) {
                this.onEndRegisterPushNotificationsDelegate = new EndOperationDelegate(this.OnEndRegisterPushNotifications);
            }
            if ((this.onRegisterPushNotificationsCompletedDelegate == null)) {
                this.onRegisterPushNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterPushNotificationsCompleted);
            }
            // Argument order must stay session, platform URI, token, severity for
            // OnBeginRegisterPushNotifications.
            base.InvokeAsync(this.onBeginRegisterPushNotificationsDelegate, new object[] {
                        SessionID,
                        PlatformURI,
                        Token,
                        MinSeverity}, this.onEndRegisterPushNotificationsDelegate, this.onRegisterPushNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginUnregisterPushNotifications(string SessionID, string PlatformURI, string Token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnregisterPushNotifications(SessionID, PlatformURI, Token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndUnregisterPushNotifications(System.IAsyncResult result) {
            base.Channel.EndUnregisterPushNotifications(result);
        }
        
        /// <summary>
        /// Three string slots, read as reference casts, so null values pass through unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginUnregisterPushNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string PlatformURI = ((string)(inValues[1]));
            string Token = ((string)(inValues[2]));
            return ((LanreRix)(this)).BeginUnregisterPushNotifications(SessionID, PlatformURI, Token, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation yields no data.
        /// </summary>
        private object[] OnEndUnregisterPushNotifications(System.IAsyncResult result) {
            ((LanreRix)(this)).EndUnregisterPushNotifications(result);
            return null;
        }
        
        /// <summary>
        /// Reports only completion, error and cancellation with the caller's user state.
        /// </summary>
        private void OnUnregisterPushNotificationsCompleted(object state) {
            if ((this.UnregisterPushNotificationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UnregisterPushNotificationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for unregistration.
        /// </summary>
        public void UnregisterPushNotificationsAsync(string SessionID, string PlatformURI, string Token) {
            this.UnregisterPushNotificationsAsync(SessionID, PlatformURI, Token, null);
        }
        
        /// <summary>
        /// Lazy delegate setup, then the three-element argument array is handed to InvokeAsync.
        /// </summary>
        public void UnregisterPushNotificationsAsync(string SessionID, string PlatformURI, string Token, object userState) {
            if ((this.onBeginUnregisterPushNotificationsDelegate == null)) {
                this.onBeginUnregisterPushNotificationsDelegate = new BeginOperationDelegate(this.OnBeginUnregisterPushNotifications);
            }
            if ((this.onEndUnregisterPushNotificationsDelegate == null)) {
                this.onEndUnregisterPushNotificationsDelegate = new EndOperationDelegate(this.OnEndUnregisterPushNotifications);
            }
            if ((this.onUnregisterPushNotificationsCompletedDelegate == null)) {
                this.onUnregisterPushNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnregisterPushNotificationsCompleted);
            }
            // Order session, platform URI, token matches OnBeginUnregisterPushNotifications.
            base.InvokeAsync(this.onBeginUnregisterPushNotificationsDelegate, new object[] {
                        SessionID,
                        PlatformURI,
                        Token}, this.onEndUnregisterPushNotificationsDelegate, this.onUnregisterPushNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMessageArchive(string SessionID, NameValuePair[] Filter, bool OrderAsc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessageArchive(SessionID, Filter, OrderAsc, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Message[] LanreRix.EndGetMessageArchive(System.IAsyncResult result) {
            return base.Channel.EndGetMessageArchive(result);
        }
        
        /// <summary>
        /// Slots: session 0, filter 1, sort flag 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessageArchive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // A reference cast on an array, so a null filter reaches the service as null instead
            // of failing here.
            NameValuePair[] Filter = ((NameValuePair[])(inValues[1]));
            // The bool must be boxed as bool; GetMessageArchiveAsync's bool parameter ensures
            // that.
            bool OrderAsc = ((bool)(inValues[2]));
            return ((LanreRix)(this)).BeginGetMessageArchive(SessionID, Filter, OrderAsc, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the message array at index 0 for GetMessageArchiveCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMessageArchive(System.IAsyncResult result) {
            Message[] retVal = ((LanreRix)(this)).EndGetMessageArchive(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the archive event only when subscribed; otherwise the returned messages are
        /// discarded.
        /// </summary>
        private void OnGetMessageArchiveCompleted(object state) {
            if ((this.GetMessageArchiveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageArchiveCompleted(this, new GetMessageArchiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for the archive query.
        /// </summary>
        public void GetMessageArchiveAsync(string SessionID, NameValuePair[] Filter, bool OrderAsc) {
            this.GetMessageArchiveAsync(SessionID, Filter, OrderAsc, null);
        }
        
        /// <summary>
        /// Starts an archive query; the same filter shape is also accepted by
        /// GetMessageArchiveIDsAsync.
        /// </summary>
        public void GetMessageArchiveAsync(string SessionID, NameValuePair[] Filter, bool OrderAsc, object userState) {
            if ((this.onBeginGetMessageArchiveDelegate == null)) {
                this.onBeginGetMessageArchiveDelegate = new BeginOperationDelegate(this.OnBeginGetMessageArchive);
            }
            if ((this.onEndGetMessageArchiveDelegate == null)) {
                this.onEndGetMessageArchiveDelegate = new EndOperationDelegate(this.OnEndGetMessageArchive);
            }
            if ((this.onGetMessageArchiveCompletedDelegate == null)) {
                this.onGetMessageArchiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageArchiveCompleted);
            }
            // Order session, filter, sort flag matches OnBeginGetMessageArchive.
            base.InvokeAsync(this.onBeginGetMessageArchiveDelegate, new object[] {
                        SessionID,
                        Filter,
                        OrderAsc}, this.onEndGetMessageArchiveDelegate, this.onGetMessageArchiveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMessageArchiveIDs(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessageArchiveIDs(SessionID, Filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        long[] LanreRix.EndGetMessageArchiveIDs(System.IAsyncResult result) {
            return base.Channel.EndGetMessageArchiveIDs(result);
        }
        
        /// <summary>
        /// Two slots: session and filter array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessageArchiveIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            NameValuePair[] Filter = ((NameValuePair[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetMessageArchiveIDs(SessionID, Filter, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the long array at index 0 for GetMessageArchiveIDsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMessageArchiveIDs(System.IAsyncResult result) {
            long[] retVal = ((LanreRix)(this)).EndGetMessageArchiveIDs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the ids event with results, error, cancellation and user state when a handler is
        /// attached.
        /// </summary>
        private void OnGetMessageArchiveIDsCompleted(object state) {
            if ((this.GetMessageArchiveIDsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageArchiveIDsCompleted(this, new GetMessageArchiveIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for the id query.
        /// </summary>
        public void GetMessageArchiveIDsAsync(string SessionID, NameValuePair[] Filter) {
            this.GetMessageArchiveIDsAsync(SessionID, Filter, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates for the id query and starts it.
        /// </summary>
        public void GetMessageArchiveIDsAsync(string SessionID, NameValuePair[] Filter, object userState) {
            if ((this.onBeginGetMessageArchiveIDsDelegate == null)) {
                this.onBeginGetMessageArchiveIDsDelegate = new BeginOperationDelegate(this.OnBeginGetMessageArchiveIDs);
            }
            if ((this.onEndGetMessageArchiveIDsDelegate == null)) {
                this.onEndGetMessageArchiveIDsDelegate = new EndOperationDelegate(this.OnEndGetMessageArchiveIDs);
            }
            if ((this.onGetMessageArchiveIDsCompletedDelegate == null)) {
                this.onGetMessageArchiveIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageArchiveIDsCompleted);
            }
            // Order session, filter matches OnBeginGetMessageArchiveIDs.
            base.InvokeAsync(this.onBeginGetMessageArchiveIDsDelegate, new object[] {
                        SessionID,
                        Filter}, this.onEndGetMessageArchiveIDsDelegate, this.onGetMessageArchiveIDsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMessageByID(string SessionID, int ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessageByID(SessionID, ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Message LanreRix.EndGetMessageByID(System.IAsyncResult result) {
            return base.Channel.EndGetMessageByID(result);
        }
        
        /// <summary>
        /// Two slots: session and the int id.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessageByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            // Unboxes an int; a boxed long in this slot would throw InvalidCastException, but
            // GetMessageByIDAsync always boxes an int.
            int ID = ((int)(inValues[1]));
            return ((LanreRix)(this)).BeginGetMessageByID(SessionID, ID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single Message at index 0 for GetMessageByIDCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMessageByID(System.IAsyncResult result) {
            Message retVal = ((LanreRix)(this)).EndGetMessageByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the single-message event only when a handler is subscribed.
        /// </summary>
        private void OnGetMessageByIDCompleted(object state) {
            if ((this.GetMessageByIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageByIDCompleted(this, new GetMessageByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for fetching one message.
        /// </summary>
        public void GetMessageByIDAsync(string SessionID, int ID) {
            this.GetMessageByIDAsync(SessionID, ID, null);
        }
        
        /// <summary>
        /// Builds and caches this operation's delegates on the first call, then starts the fetch.
        /// </summary>
        public void GetMessageByIDAsync(string SessionID, int ID, object userState) {
            if ((this.onBeginGetMessageByIDDelegate == null)) {
                this.onBeginGetMessageByIDDelegate = new BeginOperationDelegate(this.OnBeginGetMessageByID);
            }
            if ((this.onEndGetMessageByIDDelegate == null)) {
                this.onEndGetMessageByIDDelegate = new EndOperationDelegate(this.OnEndGetMessageByID);
            }
            if ((this.onGetMessageByIDCompletedDelegate == null)) {
                this.onGetMessageByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageByIDCompleted);
            }
            // Order session, id matches OnBeginGetMessageByID.
            base.InvokeAsync(this.onBeginGetMessageByIDDelegate, new object[] {
                        SessionID,
                        ID}, this.onEndGetMessageByIDDelegate, this.onGetMessageByIDCompletedDelegate, userState);
        }
    }
}
