/*
 * Turns the request/reply operations of the LanreRix service contract into event-based
 * asynchronous calls built on WCF's ClientBase. Each XAsync method creates three delegates once,
 * boxes its arguments into an object array in a fixed order, and hands everything to InvokeAsync.
 * InvokeAsync calls the OnBeginX adapter, which unboxes the array by index and starts the call
 * through the explicit LanreRix.BeginX implementation; that in turn forwards to the channel. When
 * the reply arrives, OnEndX finishes the call with EndX and wraps any return value in a
 * one-element array. OnXCompleted is then posted through its SendOrPostCallback and raises the
 * XCompleted event. The order in which XAsync packs arguments must match the indexes OnBeginX
 * reads.
 */
namespace FcWebService
{
    public partial class LanreRixClient :
        System.ServiceModel.ClientBase<LanreRix>, LanreRix
    {
        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it created when the call
        /// started, so handlers run on the synchronization context captured then, such as a UI
        /// thread. SetPVConfigurationByID has no return value, so only the error, the cancellation
        /// flag and the user state are passed on, in a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnSetPVConfigurationByIDCompleted(object state)
        {
            // If no handler is attached, the outcome is dropped, any error included, and nothing
            // is thrown back to the code that started the call.
            if ((this.SetPVConfigurationByIDCompleted != null))
            {
                // The state passed here is always the InvokeAsyncCompletedEventArgs that
                // ClientBase built for this call, so the cast holds. Its Error is set when the
                // Begin or End step threw.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPVConfigurationByIDCompleted(this,
                        new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null userState, so handlers of overlapping calls cannot tell
        /// their completions apart by UserState.
        /// </summary>
        public void SetPVConfigurationByIDAsync(string SessionID, long PEID, NameValuePair[] NewValues)
        {
            this.SetPVConfigurationByIDAsync(SessionID, PEID, NewValues, null);
        }

        /// <summary>
        /// Returns as soon as the call is queued; the outcome arrives only through
        /// SetPVConfigurationByIDCompleted. userState comes back unchanged as UserState in that
        /// event, so concurrent calls can be matched to their replies.
        /// </summary>
        public void SetPVConfigurationByIDAsync(string SessionID, long PEID, NameValuePair[] NewValues, object userState)
        {
            // Each of the three delegates is built on the first call and kept in a field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginSetPVConfigurationByIDDelegate == null))
            {
                this.onBeginSetPVConfigurationByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginSetPVConfigurationByID);
            }
            if ((this.onEndSetPVConfigurationByIDDelegate == null))
            {
                this.onEndSetPVConfigurationByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndSetPVConfigurationByID);
            }
            if ((this.onSetPVConfigurationByIDCompletedDelegate == null))
            {
                this.onSetPVConfigurationByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPVConfigurationByIDCompleted);
            }
            // Arguments reach the begin delegate only through this array. Their order here
            // (SessionID, PEID, NewValues) is the order in which they are read back by index.
            base.InvokeAsync(this.onBeginSetPVConfigurationByIDDelegate,
                    new object[] {
                                SessionID,
                                PEID,
                                NewValues}, this.onEndSetPVConfigurationByIDDelegate,
                    this.onSetPVConfigurationByIDCompletedDelegate, userState);
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through a
        /// LanreRix reference; that is why the adapters below cast this to LanreRix. The attribute
        /// marks the member as advanced for editor member lists. The method only forwards the
        /// request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginChangePVType(string SessionID, int PEID, PVTypes NewPVType, uint Flags, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChangePVType(SessionID, PEID, NewPVType, Flags, callback, asyncState);
        }
        /// <summary>
        /// Follows the Begin/End pattern: it completes the call started by BeginChangePVType, and a
        /// fault from the service comes out of here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV LanreRix.EndChangePVType(System.IAsyncResult result)
        {
            return base.Channel.EndChangePVType(result);
        }
        /// <summary>
        /// InvokeAsync calls this with the array built in ChangePVTypeAsync: index 0 is SessionID,
        /// 1 is PEID, 2 is NewPVType and 3 is Flags. The value-type casts are unboxing conversions,
        /// so each must name the exact boxed type. PEID is an int here, unlike the long PEID of
        /// ClonePVByID, and unboxing it as long would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginChangePVType(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            int PEID = ((int)(inValues[1]));
            PVTypes NewPVType = ((PVTypes)(inValues[2]));
            uint Flags = ((uint)(inValues[3]));
            return ((LanreRix)(this)).BeginChangePVType(SessionID,
                    PEID, NewPVType, Flags, callback, asyncState);
        }

        /// <summary>
        /// Called by InvokeAsync once the channel signals completion. The array it returns becomes
        /// e.Results in the completion callback, with the returned PV at index 0.
        /// </summary>
        private object[] OnEndChangePVType(System.IAsyncResult result)
        {
            // If EndChangePVType throws, InvokeAsync catches the exception and reports it through
            // e.Error rather than letting it escape on the callback thread.
            PV retVal = ((LanreRix)(this)).EndChangePVType(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into a typed
        /// ChangePVTypeCompletedEventArgs. When the call failed, Error holds the exception instead
        /// of a usable PV.
        /// </summary>
        private void OnChangePVTypeCompleted(object state)
        {
            // With no subscriber, the returned PV and any error are both discarded.
            if ((this.ChangePVTypeCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangePVTypeCompleted(this,
                        new ChangePVTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; it delegates with userState null.
        /// </summary>
        public void ChangePVTypeAsync(string SessionID, int PEID, PVTypes NewPVType, uint Flags)
        {
            this.ChangePVTypeAsync(SessionID, PEID, NewPVType, Flags, null);
        }

        /// <summary>
        /// Flags is forwarded exactly as given; nothing on this side checks its value.
        /// </summary>
        public void ChangePVTypeAsync(string SessionID, int PEID, PVTypes NewPVType, uint Flags, object userState)
        {
            if ((this.onBeginChangePVTypeDelegate == null))
            {
                this.onBeginChangePVTypeDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginChangePVType);
            }
            if ((this.onEndChangePVTypeDelegate == null))
            {
                this.onEndChangePVTypeDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndChangePVType);
            }
            if ((this.onChangePVTypeCompletedDelegate == null))
            {
                this.onChangePVTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePVTypeCompleted);
            }
            // Four boxed arguments. PEID is boxed as an int and NewPVType as a PVTypes enum, which
            // are the types the begin adapter unboxes.
            base.InvokeAsync(this.onBeginChangePVTypeDelegate, new object[] {
                                SessionID,
                                PEID,
                                NewPVType,
                                Flags}, this.onEndChangePVTypeDelegate, this.onChangePVTypeCompletedDelegate, userState);
        }
        /// <summary>
        /// Unlike ChangePVType, this operation takes a long PEID. The reply is read back as a PV in
        /// EndClonePVByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginClonePVByID(string SessionID, long PEID, uint Flags, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClonePVByID(SessionID, PEID, Flags, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV LanreRix.EndClonePVByID(System.IAsyncResult result)
        {
            return base.Channel.EndClonePVByID(result);
        }
        /// <summary>
        /// Index 0 is SessionID, 1 is PEID (a boxed long) and 2 is Flags (a boxed uint), as packed
        /// by ClonePVByIDAsync. Changing a parameter type means changing both the packing and these
        /// casts.
        /// </summary>
        private System.IAsyncResult OnBeginClonePVByID(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            uint Flags = ((uint)(inValues[2]));
            return ((LanreRix)(this)).BeginClonePVByID(SessionID,
                    PEID, Flags, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single PV so that ClientBase can carry it as a generic object array to
        /// OnClonePVByIDCompleted.
        /// </summary>
        private object[] OnEndClonePVByID(System.IAsyncResult result)
        {
            PV retVal = ((LanreRix)(this)).EndClonePVByID(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Runs on the captured context and raises ClonePVByIDCompleted with the array from
        /// OnEndClonePVByID as Results.
        /// </summary>
        private void OnClonePVByIDCompleted(object state)
        {
            if ((this.ClonePVByIDCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ClonePVByIDCompleted(this,
                        new ClonePVByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the clone with no user state.
        /// </summary>
        public void ClonePVByIDAsync(string SessionID, long PEID, uint Flags)
        {
            this.ClonePVByIDAsync(SessionID, PEID, Flags, null);
        }

        /// <summary>
        /// userState is only carried through to the completion event; it is not sent to the
        /// service.
        /// </summary>
        public void ClonePVByIDAsync(string SessionID, long PEID, uint Flags, object userState)
        {
            if ((this.onBeginClonePVByIDDelegate == null))
            {
                this.onBeginClonePVByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginClonePVByID);
            }
            if ((this.onEndClonePVByIDDelegate == null))
            {
                this.onEndClonePVByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndClonePVByID);
            }
            if ((this.onClonePVByIDCompletedDelegate == null))
            {
                this.onClonePVByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClonePVByIDCompleted);
            }
            // SessionID, PEID and Flags, in the order OnBeginClonePVByID reads them.
            base.InvokeAsync(this.onBeginClonePVByIDDelegate, new object[] {
                                SessionID,
                                PEID,
                                Flags}, this.onEndClonePVByIDDelegate, this.onClonePVByIDCompletedDelegate, userState);
        }
        /// <summary>
        /// Same shape as BeginClonePVByID, but it identifies the source by its string Tag rather
        /// than a numeric id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginClonePV(string SessionID, string Tag, uint Flags,
                System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClonePV(SessionID, Tag, Flags, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PV LanreRix.EndClonePV(System.IAsyncResult result)
        {
            return base.Channel.EndClonePV(result);
        }
        /// <summary>
        /// Index 0 is SessionID and 1 is Tag, both reference casts, so null values pass through as
        /// null; index 2 is Flags, unboxed as uint.
        /// </summary>
        private System.IAsyncResult OnBeginClonePV(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            uint Flags = ((uint)(inValues[2]));
            return ((LanreRix)(this)).BeginClonePV(SessionID, Tag, Flags, callback, asyncState);
        }

        /// <summary>
        /// The PV returned by EndClonePV becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndClonePV(System.IAsyncResult result)
        {
            PV retVal = ((LanreRix)(this)).EndClonePV(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Raises ClonePVCompleted only if a handler is attached; otherwise the result is dropped.
        /// </summary>
        private void OnClonePVCompleted(object state)
        {
            if ((this.ClonePVCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ClonePVCompleted(this,
                        new ClonePVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ClonePVAsync(string SessionID, string Tag, uint Flags)
        {
            this.ClonePVAsync(SessionID, Tag, Flags, null);
        }

        /// <summary>
        /// Each operation keeps its own cached delegates, so ClonePV and ClonePVByID calls never
        /// share callbacks.
        /// </summary>
        public void ClonePVAsync(string SessionID, string Tag, uint Flags, object userState)
        {
            if ((this.onBeginClonePVDelegate == null))
            {
                this.onBeginClonePVDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginClonePV);
            }
            if ((this.onEndClonePVDelegate == null))
            {
                this.onEndClonePVDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndClonePV);
            }
            if ((this.onClonePVCompletedDelegate == null))
            {
                this.onClonePVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClonePVCompleted);
            }
            // Packs SessionID, Tag and Flags in the order the begin adapter expects.
            base.InvokeAsync(this.onBeginClonePVDelegate, new object[] {
                                SessionID,
                                Tag,
                                Flags}, this.onEndClonePVDelegate, this.onClonePVCompletedDelegate, userState);
        }
        /// <summary>
        /// Batch read by tag names: the Tags array reference is forwarded as it is, and the reply
        /// is a PVValue array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetValues(string SessionID, string[] Tags,
                System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetValues(SessionID, Tags, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] LanreRix.EndGetValues(System.IAsyncResult result)
        {
            return base.Channel.EndGetValues(result);
        }
        /// <summary>
        /// The string[] cast is a reference conversion, so a null Tags array arrives at
        /// BeginGetValues as null instead of throwing here.
        /// </summary>
        private System.IAsyncResult OnBeginGetValues(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string[] Tags = ((string[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetValues(SessionID, Tags, callback, asyncState);
        }

        /// <summary>
        /// The whole PVValue array is one element of the result array; it is not spread across
        /// Results.
        /// </summary>
        private object[] OnEndGetValues(System.IAsyncResult result)
        {
            PVValue[] retVal = ((LanreRix)(this)).EndGetValues(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Raises GetValuesCompleted with the array from OnEndGetValues; error and cancellation are
        /// carried alongside it.
        /// </summary>
        private void OnGetValuesCompleted(object state)
        {
            if ((this.GetValuesCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValuesCompleted(this,
                        new GetValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Batch read with no user state.
        /// </summary>
        public void GetValuesAsync(string SessionID, string[] Tags)
        {
            this.GetValuesAsync(SessionID, Tags, null);
        }

        /// <summary>
        /// Only one Tags array reference is queued, so changing that array before the request is
        /// serialized can change what gets sent.
        /// </summary>
        public void GetValuesAsync(string SessionID, string[] Tags, object userState)
        {
            if ((this.onBeginGetValuesDelegate == null))
            {
                this.onBeginGetValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetValues);
            }
            if ((this.onEndGetValuesDelegate == null))
            {
                this.onEndGetValuesDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetValues);
            }
            if ((this.onGetValuesCompletedDelegate == null))
            {
                this.onGetValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValuesCompleted);
            }
            // Two arguments: SessionID at index 0 and Tags at index 1.
            base.InvokeAsync(this.onBeginGetValuesDelegate, new object[] {
                                SessionID,
                                Tags}, this.onEndGetValuesDelegate, this.onGetValuesCompletedDelegate, userState);
        }
        /// <summary>
        /// Batch read by numeric ids; PEIDs is a long array and the reply is a PVValue array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetValuesByID(string SessionID, long[] PEIDs,
                System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetValuesByID(SessionID, PEIDs, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue[] LanreRix.EndGetValuesByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetValuesByID(result);
        }
        /// <summary>
        /// The long[] cast accepts null, but it would throw InvalidCastException for any other
        /// array type. GetValuesByIDAsync accepts only long[], so its packed argument always
        /// passes.
        /// </summary>
        private System.IAsyncResult OnBeginGetValuesByID(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long[] PEIDs = ((long[])(inValues[1]));
            return ((LanreRix)(this)).BeginGetValuesByID(SessionID, PEIDs, callback, asyncState);
        }

        /// <summary>
        /// Wraps the PVValue array for ClientBase, in the same way OnEndGetValues does.
        /// </summary>
        private object[] OnEndGetValuesByID(System.IAsyncResult result)
        {
            PVValue[] retVal = ((LanreRix)(this)).EndGetValuesByID(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Handlers read the values through GetValuesByIDCompletedEventArgs, built from e.Results.
        /// </summary>
        private void OnGetValuesByIDCompleted(object state)
        {
            if ((this.GetValuesByIDCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValuesByIDCompleted(this,
                        new GetValuesByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetValuesByIDAsync(string SessionID, long[] PEIDs)
        {
            this.GetValuesByIDAsync(SessionID, PEIDs, null);
        }

        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, with its own three fields.
        /// </summary>
        public void GetValuesByIDAsync(string SessionID, long[] PEIDs, object userState)
        {
            if ((this.onBeginGetValuesByIDDelegate == null))
            {
                this.onBeginGetValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetValuesByID);
            }
            if ((this.onEndGetValuesByIDDelegate == null))
            {
                this.onEndGetValuesByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetValuesByID);
            }
            if ((this.onGetValuesByIDCompletedDelegate == null))
            {
                this.onGetValuesByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValuesByIDCompleted);
            }
            // Packs SessionID and PEIDs in the order OnBeginGetValuesByID reads them back.
            base.InvokeAsync(this.onBeginGetValuesByIDDelegate, new object[] {
                                SessionID,
                                PEIDs}, this.onEndGetValuesByIDDelegate, this.onGetValuesByIDCompletedDelegate, userState);
        }
        /// <summary>
        /// Single-tag counterpart of BeginGetValues, returning one PVValue instead of an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetValue(string SessionID, string Tag, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetValue(SessionID, Tag, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndGetValue(System.IAsyncResult result)
        {
            return base.Channel.EndGetValue(result);
        }
        /// <summary>
        /// Index 0 is SessionID and 1 is Tag, both strings, so a null in either survives the cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetValue(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginGetValue(SessionID, Tag, callback, asyncState);
        }

        /// <summary>
        /// Even a single PVValue is wrapped in a one-element array, because InvokeAsync carries
        /// results only as object arrays.
        /// </summary>
        private object[] OnEndGetValue(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndGetValue(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Raises GetValueCompleted; when Error is set, the caller should treat the value as
        /// absent.
        /// </summary>
        private void OnGetValueCompleted(object state)
        {
            if ((this.GetValueCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValueCompleted(this,
                        new GetValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetValueAsync(string SessionID, string Tag)
        {
            this.GetValueAsync(SessionID, Tag, null);
        }

        /// <summary>
        /// The call is tracked by InvokeAsync through userState; passing the same object to
        /// overlapping calls makes their completions indistinguishable.
        /// </summary>
        public void GetValueAsync(string SessionID, string Tag, object userState)
        {
            if ((this.onBeginGetValueDelegate == null))
            {
                this.onBeginGetValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetValue);
            }
            if ((this.onEndGetValueDelegate == null))
            {
                this.onEndGetValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetValue);
            }
            if ((this.onGetValueCompletedDelegate == null))
            {
                this.onGetValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValueCompleted);
            }
            // Packs SessionID and Tag for OnBeginGetValue.
            base.InvokeAsync(this.onBeginGetValueDelegate, new object[] {
                                SessionID,
                                Tag}, this.onEndGetValueDelegate, this.onGetValueCompletedDelegate, userState);
        }
        /// <summary>
        /// Reads one value by a long PEID, matching the id type used by GetValuesByID and
        /// SetValueByID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetValueByID(string SessionID, long PEID,
                System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetValueByID(SessionID, PEID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndGetValueByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetValueByID(result);
        }
        /// <summary>
        /// PEID is unboxed as long, and GetValueByIDAsync boxes a long, so the two sides line up.
        /// </summary>
        private System.IAsyncResult OnBeginGetValueByID(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            return ((LanreRix)(this)).BeginGetValueByID(SessionID, PEID, callback, asyncState);
        }

        /// <summary>
        /// Returns the PVValue as element 0 of the result array.
        /// </summary>
        private object[] OnEndGetValueByID(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndGetValueByID(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Raises GetValueByIDCompleted with a typed args object built from the completion state.
        /// </summary>
        private void OnGetValueByIDCompleted(object state)
        {
            if ((this.GetValueByIDCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValueByIDCompleted(this,
                        new GetValueByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetValueByIDAsync(string SessionID, long PEID)
        {
            this.GetValueByIDAsync(SessionID, PEID, null);
        }

        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates, then queues the call.
        /// </summary>
        public void GetValueByIDAsync(string SessionID, long PEID, object userState)
        {
            if ((this.onBeginGetValueByIDDelegate == null))
            {
                this.onBeginGetValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetValueByID);
            }
            if ((this.onEndGetValueByIDDelegate == null))
            {
                this.onEndGetValueByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetValueByID);
            }
            if ((this.onGetValueByIDCompletedDelegate == null))
            {
                this.onGetValueByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValueByIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetValueByIDDelegate, new object[] {
                                SessionID,
                                PEID}, this.onEndGetValueByIDDelegate, this.onGetValueByIDCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes a string Tag like GetValue and returns one PVValue through the same Begin/End
        /// pairing, but calls a separate contract operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginReadCurrentValueFromDevice(string SessionID,
                string Tag, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadCurrentValueFromDevice(SessionID, Tag, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndReadCurrentValueFromDevice(System.IAsyncResult result)
        {
            return base.Channel.EndReadCurrentValueFromDevice(result);
        }
        /// <summary>
        /// Index 0 is SessionID and 1 is Tag.
        /// </summary>
        private System.IAsyncResult OnBeginReadCurrentValueFromDevice(object[] inValues,
                System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            return ((LanreRix)(this)).BeginReadCurrentValueFromDevice(SessionID, Tag,
                    callback, asyncState);
        }

        /// <summary>
        /// A failure in EndReadCurrentValueFromDevice reaches handlers as e.Error, not as an
        /// exception on the caller's thread.
        /// </summary>
        private object[] OnEndReadCurrentValueFromDevice(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndReadCurrentValueFromDevice(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Raises ReadCurrentValueFromDeviceCompleted if a handler is attached.
        /// </summary>
        private void OnReadCurrentValueFromDeviceCompleted(object state)
        {
            if ((this.ReadCurrentValueFromDeviceCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadCurrentValueFromDeviceCompleted(this,
                        new ReadCurrentValueFromDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadCurrentValueFromDeviceAsync(string SessionID, string Tag)
        {
            this.ReadCurrentValueFromDeviceAsync(SessionID, Tag, null);
        }

        /// <summary>
        /// Queues the read and returns at once.
        /// </summary>
        public void ReadCurrentValueFromDeviceAsync(string SessionID, string Tag, object userState)
        {
            if ((this.onBeginReadCurrentValueFromDeviceDelegate == null))
            {
                this.onBeginReadCurrentValueFromDeviceDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginReadCurrentValueFromDevice);
            }
            if ((this.onEndReadCurrentValueFromDeviceDelegate == null))
            {
                this.onEndReadCurrentValueFromDeviceDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndReadCurrentValueFromDevice);
            }
            if ((this.onReadCurrentValueFromDeviceCompletedDelegate == null))
            {
                this.onReadCurrentValueFromDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadCurrentValueFromDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginReadCurrentValueFromDeviceDelegate, new object[] {
                                SessionID,
                                Tag}, this.onEndReadCurrentValueFromDeviceDelegate, this.onReadCurrentValueFromDeviceCompletedDelegate, userState);
        }
        /// <summary>
        /// This by-id variant takes an int named ID, not the long PEID used by GetValueByID, so ids
        /// above int.MaxValue cannot be passed here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginReadCurrentValueFromDeviceByID(string SessionID,
                int ID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadCurrentValueFromDeviceByID(SessionID, ID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PVValue LanreRix.EndReadCurrentValueFromDeviceByID(System.IAsyncResult result)
        {
            return base.Channel.EndReadCurrentValueFromDeviceByID(result);
        }
        /// <summary>
        /// ID is unboxed as int, matching the int parameter of ReadCurrentValueFromDeviceByIDAsync.
        /// Unboxing it as long would throw.
        /// </summary>
        private System.IAsyncResult OnBeginReadCurrentValueFromDeviceByID(object[] inValues,
                System.AsyncCallback callback, object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            int ID = ((int)(inValues[1]));
            return ((LanreRix)(this)).BeginReadCurrentValueFromDeviceByID(SessionID, ID,
                    callback, asyncState);
        }

        /// <summary>
        /// Wraps the PVValue for ClientBase.
        /// </summary>
        private object[] OnEndReadCurrentValueFromDeviceByID(System.IAsyncResult result)
        {
            PVValue retVal = ((LanreRix)(this)).EndReadCurrentValueFromDeviceByID(result);
            return new object[] {
									retVal};
        }

        /// <summary>
        /// Builds ReadCurrentValueFromDeviceByIDCompletedEventArgs from the completion state and
        /// raises the event.
        /// </summary>
        private void OnReadCurrentValueFromDeviceByIDCompleted(object state)
        {
            if ((this.ReadCurrentValueFromDeviceByIDCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadCurrentValueFromDeviceByIDCompleted(this,
                        new ReadCurrentValueFromDeviceByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadCurrentValueFromDeviceByIDAsync(string SessionID, int ID)
        {
            this.ReadCurrentValueFromDeviceByIDAsync(SessionID, ID, null);
        }

        /// <summary>
        /// The caching pattern is the same as elsewhere; the delegates are bound to this instance.
        /// </summary>
        public void ReadCurrentValueFromDeviceByIDAsync(string SessionID, int ID, object userState)
        {
            if ((this.onBeginReadCurrentValueFromDeviceByIDDelegate == null))
            {
                this.onBeginReadCurrentValueFromDeviceByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginReadCurrentValueFromDeviceByID);
            }
            if ((this.onEndReadCurrentValueFromDeviceByIDDelegate == null))
            {
                this.onEndReadCurrentValueFromDeviceByIDDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndReadCurrentValueFromDeviceByID);
            }
            if ((this.onReadCurrentValueFromDeviceByIDCompletedDelegate == null))
            {
                this.onReadCurrentValueFromDeviceByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadCurrentValueFromDeviceByIDCompleted);
            }
            // Packs SessionID and the int ID.
            base.InvokeAsync(this.onBeginReadCurrentValueFromDeviceByIDDelegate, new object[] {
                                SessionID,
                                ID}, this.onEndReadCurrentValueFromDeviceByIDDelegate, this.onReadCurrentValueFromDeviceByIDCompletedDelegate, userState);
        }
        /// <summary>
        /// NewValue is typed object, so any value, null included, is accepted here and passed on to
        /// the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetValue(string SessionID, string Tag,
                object NewValue, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetValue(SessionID, Tag, NewValue, callback, asyncState);
        }
        /// <summary>
        /// Returns nothing, but it must still be called to complete the call, and a service fault
        /// is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndSetValue(System.IAsyncResult result)
        {
            base.Channel.EndSetValue(result);
        }
        /// <summary>
        /// Index 2 is cast to object, which changes nothing: a null NewValue stays null and a boxed
        /// value keeps its runtime type.
        /// </summary>
        private System.IAsyncResult OnBeginSetValue(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            string Tag = ((string)(inValues[1]));
            object NewValue = ((object)(inValues[2]));
            return ((LanreRix)(this)).BeginSetValue(SessionID, Tag, NewValue, callback, asyncState);
        }

        /// <summary>
        /// The operation has no result, so there is nothing to wrap and null is returned.
        /// OnSetValueCompleted never reads e.Results.
        /// </summary>
        private object[] OnEndSetValue(System.IAsyncResult result)
        {
            ((LanreRix)(this)).EndSetValue(result);
            return null;
        }

        /// <summary>
        /// Uses a plain AsyncCompletedEventArgs, because there is no value to expose; handlers
        /// should check Error to learn whether the write failed.
        /// </summary>
        private void OnSetValueCompleted(object state)
        {
            if ((this.SetValueCompleted != null))
            {
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e =
                        ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                this.SetValueCompleted(this,
                        new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Write by tag with no user state.
        /// </summary>
        public void SetValueAsync(string SessionID, string Tag, object NewValue)
        {
            this.SetValueAsync(SessionID, Tag, NewValue, null);
        }

        /// <summary>
        /// Returns before the write reaches the service; success or failure is known only in
        /// SetValueCompleted.
        /// </summary>
        public void SetValueAsync(string SessionID, string Tag, object NewValue, object userState)
        {
            if ((this.onBeginSetValueDelegate == null))
            {
                this.onBeginSetValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginSetValue);
            }
            if ((this.onEndSetValueDelegate == null))
            {
                this.onEndSetValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndSetValue);
            }
            if ((this.onSetValueCompletedDelegate == null))
            {
                this.onSetValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetValueCompleted);
            }
            // Three arguments: SessionID, Tag and NewValue, read back by index in OnBeginSetValue.
            base.InvokeAsync(this.onBeginSetValueDelegate, new object[] {
                                SessionID,
                                Tag,
                                NewValue}, this.onEndSetValueDelegate, this.onSetValueCompletedDelegate, userState);
        }
        /// <summary>
        /// Write by a long PEID; otherwise it matches BeginSetValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginSetValueByID(string SessionID, long PEID,
                object NewValue, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetValueByID(SessionID, PEID, NewValue, callback, asyncState);
        }
        /// <summary>
        /// Completes the write and throws if the service reported a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanreRix.EndSetValueByID(System.IAsyncResult result)
        {
            base.Channel.EndSetValueByID(result);
        }
        /// <summary>
        /// Index 0 is SessionID, 1 is PEID unboxed as long, and 2 is NewValue passed through as
        /// object.
        /// </summary>
        private System.IAsyncResult OnBeginSetValueByID(object[] inValues, System.AsyncCallback callback,
                object asyncState)
        {
            string SessionID = ((string)(inValues[0]));
            long PEID = ((long)(inValues[1]));
            object NewValue = ((object)(inValues[2]));
            return ((LanreRix)(this)).BeginSetValueByID(SessionID, PEID, NewValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call for InvokeAsync and returns null, since there is no result. If
        /// EndSetValueByID throws, InvokeAsync reports the exception through e.Error.
        /// </summary>
        private object[] OnEndSetValueByID(System.IAsyncResult result)
        {
            ((LanreRix)(this)).EndSetValueByID(result);
            return null;
        }
    }
}
