#pragma warning disable 1591

namespace FcWebService {
    public partial class LanreRixClient : System.ServiceModel.ClientBase<FcWebService.LanreRix>, FcWebService.LanreRix {
        
        private partial class LanreRixClientChannel : System.ServiceModel.ClientBase<FcWebService.LanreRix>.ChannelBase<FcWebService.LanreRix>, FcWebService.LanreRix {
            /// <summary>
            /// The Begin/End pairs in this channel all follow one rule: BeginInvoke packs the
            /// request parameters into an object array, in the same order as the operation's
            /// parameters in the LanreRix contract. The string names that contract operation and
            /// must match it exactly, or the channel cannot map the call to a message. The callback
            /// and asyncState are not part of the message; they go to BeginInvoke separately.
            /// </summary>
            public System.IAsyncResult BeginGetMaintenanceAttachmentsByID(string SessionID, long[] IDs, System.AsyncCallback callback, object asyncState) {
                // The IDs array takes a single slot as one object; its elements are not spread
                // into _args. The array therefore has two entries whether IDs holds zero or many
                // values, and a null IDs simply leaves slot 1 null.
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = IDs;
                return base.BeginInvoke("GetMaintenanceAttachmentsByID", _args, callback, asyncState);
            }
            
            /// <summary>
            /// EndInvoke uses the array it is given to return out and ref values. This operation
            /// has none, so an empty array is enough. Errors from the remote call, such as faults
            /// or communication failures, are thrown here rather than from Begin. A null reply
            /// casts to null, while a reply of another type throws InvalidCastException.
            /// </summary>
            public FcWebService.MaintenanceAttachment[] EndGetMaintenanceAttachmentsByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.MaintenanceAttachment[])(base.EndInvoke("GetMaintenanceAttachmentsByID", _args, result)));
            }
            
            /// <summary>
            /// MaintenanceMachineID (long) and CounterValue (double) are boxed when stored in the
            /// object array. The slot order must stay SessionID, machine ID, counter value, because
            /// the array is read by position and not by name.
            /// </summary>
            public System.IAsyncResult BeginSetMaintenanceMachineCounterValue(string SessionID, long MaintenanceMachineID, double CounterValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = MaintenanceMachineID;
                _args[2] = CounterValue;
                return base.BeginInvoke("SetMaintenanceMachineCounterValue", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The operation returns nothing, but EndInvoke must still be called. It completes the
            /// asynchronous operation, and it is where any error from the call surfaces; the value
            /// it returns is discarded.
            /// </summary>
            public void EndSetMaintenanceMachineCounterValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetMaintenanceMachineCounterValue", _args, result);
            }
            
            /// <summary>
            /// Seven slots hold the values in contract order: Timestamp goes to index 2,
            /// CounterValue to 3, UserName to 4, Description to 5 and Properties to 6. UserName and
            /// Description are both strings, so swapping their indexes would still compile but
            /// would send each value in the other's place.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceItemMaintain(string SessionID, long MaintenanceItemID, System.DateTime Timestamp, double CounterValue, string UserName, string Description, FcWebService.NameValuePair[] Properties, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = SessionID;
                _args[1] = MaintenanceItemID;
                _args[2] = Timestamp;
                _args[3] = CounterValue;
                _args[4] = UserName;
                _args[5] = Description;
                _args[6] = Properties;
                return base.BeginInvoke("MaintenanceItemMaintain", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The cast expects one MaintenanceItem, not an array, so the reply describes the
            /// single item that was maintained.
            /// </summary>
            public FcWebService.MaintenanceItem EndMaintenanceItemMaintain(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.MaintenanceItem)(base.EndInvoke("MaintenanceItemMaintain", _args, result)));
            }
            
            /// <summary>
            /// The argument layout is identical to BeginMaintenanceItemMaintain, and only the
            /// operation name string differs. When one of these is edited, the name has to be
            /// checked by hand, because a wrong name still compiles and only fails when the channel
            /// looks it up.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceItemMaintainTemplate(string SessionID, long MaintenanceItemID, System.DateTime Timestamp, double CounterValue, string UserName, string Description, FcWebService.NameValuePair[] Properties, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = SessionID;
                _args[1] = MaintenanceItemID;
                _args[2] = Timestamp;
                _args[3] = CounterValue;
                _args[4] = UserName;
                _args[5] = Description;
                _args[6] = Properties;
                return base.BeginInvoke("MaintenanceItemMaintainTemplate", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The operation name here must repeat the one used in
            /// BeginMaintenanceItemMaintainTemplate. The End half reads the reply under that name.
            /// </summary>
            public FcWebService.MaintenanceItem EndMaintenanceItemMaintainTemplate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.MaintenanceItem)(base.EndInvoke("MaintenanceItemMaintainTemplate", _args, result)));
            }
            
            /// <summary>
            /// There are two slots, session and item ID. The item ID is a long and should stay one
            /// so the boxed value keeps the contract's parameter type.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceItemAcknowledgeMaintenance(string SessionID, long MaintenanceItemID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = MaintenanceItemID;
                return base.BeginInvoke("MaintenanceItemAcknowledgeMaintenance", _args, callback, asyncState);
            }
            
            public FcWebService.MaintenanceItem EndMaintenanceItemAcknowledgeMaintenance(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.MaintenanceItem)(base.EndInvoke("MaintenanceItemAcknowledgeMaintenance", _args, result)));
            }
            
            /// <summary>
            /// This is the same two-slot layout as the acknowledge call; only the operation name
            /// tells the two requests apart.
            /// </summary>
            public System.IAsyncResult BeginMaintenanceItemSetInWork(string SessionID, long MaintenanceItemID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = MaintenanceItemID;
                return base.BeginInvoke("MaintenanceItemSetInWork", _args, callback, asyncState);
            }
            
            public FcWebService.MaintenanceItem EndMaintenanceItemSetInWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.MaintenanceItem)(base.EndInvoke("MaintenanceItemSetInWork", _args, result)));
            }
            
            /// <summary>
            /// Slots 2 to 4 are three adjacent strings: file name, file type and file description.
            /// Their order is not checked by the compiler. The byte array Data goes into slot 5
            /// whole, as one object.
            /// </summary>
            public System.IAsyncResult BeginAddMaintenanceItemFile(string SessionID, long MaintenanceItemID, string FileName, string FileType, string FileDescription, byte[] Data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = MaintenanceItemID;
                _args[2] = FileName;
                _args[3] = FileType;
                _args[4] = FileDescription;
                _args[5] = Data;
                return base.BeginInvoke("AddMaintenanceItemFile", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The upload returns nothing, so the End half only completes the call and surfaces any
            /// error.
            /// </summary>
            public void EndAddMaintenanceItemFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddMaintenanceItemFile", _args, result);
            }
            
            /// <summary>
            /// There is only one slot because the operation takes just the session; the callback
            /// and asyncState do not count toward the array length.
            /// </summary>
            public System.IAsyncResult BeginGetSchedulerTasks(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = SessionID;
                return base.BeginInvoke("GetSchedulerTasks", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The array cast yields every task the service returned. An empty reply array comes
            /// back empty, and a missing one comes back as null.
            /// </summary>
            public FcWebService.SchedulerTask[] EndGetSchedulerTasks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.SchedulerTask[])(base.EndInvoke("GetSchedulerTasks", _args, result)));
            }
            
            /// <summary>
            /// TaskID is an int here, while the maintenance operations above use long IDs. The
            /// boxed int should stay int so it still matches the contract parameter.
            /// </summary>
            public System.IAsyncResult BeginGetSchedulerTask(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = TaskID;
                return base.BeginInvoke("GetSchedulerTask", _args, callback, asyncState);
            }
            
            public FcWebService.SchedulerTask EndGetSchedulerTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.SchedulerTask)(base.EndInvoke("GetSchedulerTask", _args, result)));
            }
            

            /// <summary>
            /// This call sends the same session and task ID as GetSchedulerTask and differs only in
            /// the operation name.
            /// </summary>
            public System.IAsyncResult BeginExecuteSchedulerTask(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = TaskID;
                return base.BeginInvoke("ExecuteSchedulerTask", _args, callback, asyncState);
            }

            /// <summary>
            /// Completing the call here is the only way a failure of the execution request reaches
            /// the caller, because the method returns no value.
            /// </summary>
            public void EndExecuteSchedulerTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ExecuteSchedulerTask", _args, result);
            }
            
            /// <summary>
            /// The request shape is session plus task ID, the same as the other per-task scheduler
            /// reads.
            /// </summary>
            public System.IAsyncResult BeginGetSchedulerTaskExecutionPlan(string SessionID, int TaskID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = SessionID;
                _args[1] = TaskID;
                return base.BeginInvoke("GetSchedulerTaskExecutionPlan", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is cast to an array of SchedulerTrigger, so the plan is returned as a list
            /// of triggers.
            /// </summary>
            public FcWebService.SchedulerTrigger[] EndGetSchedulerTaskExecutionPlan(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.SchedulerTrigger[])(base.EndInvoke("GetSchedulerTaskExecutionPlan", _args, result)));
            }
            
            /// <summary>
            /// RepeatPattern is a SchedulerRepeatPatterns enum value that is boxed into slot 3, and
            /// RepeatInterval, an int, follows it in slot 4.
            /// </summary>
            public System.IAsyncResult BeginAddSchedulerTrigger(string SessionID, int TaskID, System.DateTime Start, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Start;
                _args[3] = RepeatPattern;
                _args[4] = RepeatInterval;
                return base.BeginInvoke("AddSchedulerTrigger", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A single SchedulerTrigger is returned, so the caller gets the trigger object the
            /// operation produced.
            /// </summary>
            public FcWebService.SchedulerTrigger EndAddSchedulerTrigger(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.SchedulerTrigger)(base.EndInvoke("AddSchedulerTrigger", _args, result)));
            }
            
            /// <summary>
            /// Inserting Duration (double) at index 3 moves RepeatPattern to 4 and RepeatInterval
            /// to 5. In AddSchedulerTrigger they sit at 3 and 4, so code shared between the two
            /// cannot reuse indexes.
            /// </summary>
            public System.IAsyncResult BeginAddSchedulerTriggerWithDuration(string SessionID, int TaskID, System.DateTime Start, double Duration, FcWebService.SchedulerRepeatPatterns RepeatPattern, int RepeatInterval, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Start;
                _args[3] = Duration;
                _args[4] = RepeatPattern;
                _args[5] = RepeatInterval;
                return base.BeginInvoke("AddSchedulerTriggerWithDuration", _args, callback, asyncState);
            }
            
            public FcWebService.SchedulerTrigger EndAddSchedulerTriggerWithDuration(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.SchedulerTrigger)(base.EndInvoke("AddSchedulerTriggerWithDuration", _args, result)));
            }

            /// <summary>
            /// Start and End are both DateTime values in adjacent slots 2 and 3, so swapping them
            /// would compile. IncludePartial is a boxed bool in slot 4.
            /// </summary>
            public System.IAsyncResult BeginGetSchedulerTaskExecutionTimes(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, bool IncludePartial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Start;
                _args[3] = End;
                _args[4] = IncludePartial;
                return base.BeginInvoke("GetSchedulerTaskExecutionTimes", _args, callback, asyncState);
            }

            /// <summary>
            /// The reply is cast to SchedulerTaskExecutionTimePeriod[], one entry per period the
            /// service returned for the range.
            /// </summary>
            public FcWebService.SchedulerTaskExecutionTimePeriod[] EndGetSchedulerTaskExecutionTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.SchedulerTaskExecutionTimePeriod[])(base.EndInvoke("GetSchedulerTaskExecutionTimes", _args, result)));
            }
            
            /// <summary>
            /// TaskID and TriggerID are adjacent int slots, 1 and 2; exchanging them would compile
            /// and send the trigger ID as the task ID.
            /// </summary>
            public System.IAsyncResult BeginRemoveSchedulerTrigger(string SessionID, int TaskID, int TriggerID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = TriggerID;
                return base.BeginInvoke("RemoveSchedulerTrigger", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The removal returns nothing, so this only finishes the call and surfaces any error.
            /// </summary>
            public void EndRemoveSchedulerTrigger(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveSchedulerTrigger", _args, result);
            }
            
            /// <summary>
            /// The whole Trigger object sits in slot 2, so the update sends that object as it
            /// stands rather than separate fields.
            /// </summary>
            public System.IAsyncResult BeginUpdateSchedulerTrigger(string SessionID, int TaskID, FcWebService.SchedulerTrigger Trigger, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Trigger;
                return base.BeginInvoke("UpdateSchedulerTrigger", _args, callback, asyncState);
            }
            
            public void EndUpdateSchedulerTrigger(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateSchedulerTrigger", _args, result);
            }
            
            /// <summary>
            /// The exception range is sent as Start in slot 2 and End in slot 3. The End half
            /// returns the resulting TimePeriod.
            /// </summary>
            public System.IAsyncResult BeginAddSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Start;
                _args[3] = End;
                return base.BeginInvoke("AddSchedulerExecutionPlanException", _args, callback, asyncState);
            }
            
            public FcWebService.TimePeriod EndAddSchedulerExecutionPlanException(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.TimePeriod)(base.EndInvoke("AddSchedulerExecutionPlanException", _args, result)));
            }
            
            /// <summary>
            /// Only Start is sent, with no end time, so the request names the exception by its
            /// start alone.
            /// </summary>
            public System.IAsyncResult BeginRemoveSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime Start, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Start;
                return base.BeginInvoke("RemoveSchedulerExecutionPlanException", _args, callback, asyncState);
            }
            
            public void EndRemoveSchedulerExecutionPlanException(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveSchedulerExecutionPlanException", _args, result);
            }
            
            /// <summary>
            /// This has the same four-slot shape as AddSchedulerExecutionPlanException, but it
            /// reads the exceptions back as a TimePeriod array.
            /// </summary>
            public System.IAsyncResult BeginGetSchedulerExecutionPlanExceptions(string SessionID, int TaskID, System.DateTime Start, System.DateTime End, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = Start;
                _args[3] = End;
                return base.BeginInvoke("GetSchedulerExecutionPlanExceptions", _args, callback, asyncState);
            }
            
            public FcWebService.TimePeriod[] EndGetSchedulerExecutionPlanExceptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.TimePeriod[])(base.EndInvoke("GetSchedulerExecutionPlanExceptions", _args, result)));
            }
            
            /// <summary>
            /// The three DateTime slots are OriginalStart at 2, NewStart at 3 and NewEnd at 4.
            /// OriginalStart comes first, matching the single Start that the remove call sends.
            /// </summary>
            public System.IAsyncResult BeginUpdateSchedulerExecutionPlanException(string SessionID, int TaskID, System.DateTime OriginalStart, System.DateTime NewStart, System.DateTime NewEnd, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = OriginalStart;
                _args[3] = NewStart;
                _args[4] = NewEnd;
                return base.BeginInvoke("UpdateSchedulerExecutionPlanException", _args, callback, asyncState);
            }
            
            public void EndUpdateSchedulerExecutionPlanException(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateSchedulerExecutionPlanException", _args, result);
            }
            
            /// <summary>
            /// NewValues travels as one NameValuePair array in slot 2; its pairs are not expanded
            /// into _args.
            /// </summary>
            public System.IAsyncResult BeginSetSchedulerTaskConfigurationByID(string SessionID, int TaskID, FcWebService.NameValuePair[] NewValues, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = TaskID;
                _args[2] = NewValues;
                return base.BeginInvoke("SetSchedulerTaskConfigurationByID", _args, callback, asyncState);
            }
            
            public void EndSetSchedulerTaskConfigurationByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetSchedulerTaskConfigurationByID", _args, result);
            }
            
            /// <summary>
            /// The parameter is written sessionID in lower case, unlike the SessionID used
            /// elsewhere. Only its slot position reaches BeginInvoke, so the casing has no effect
            /// on the request.
            /// </summary>
            public System.IAsyncResult BeginGetDeviceTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionID;
                return base.BeginInvoke("GetDeviceTypes", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The cast returns every DeviceType in the reply as an array.
            /// </summary>
            public FcWebService.DeviceType[] EndGetDeviceTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.DeviceType[])(base.EndInvoke("GetDeviceTypes", _args, result)));
            }
            
            /// <summary>
            /// deviceTypeID is boxed as a long into slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetDeviceTypeByID(string sessionID, long deviceTypeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sessionID;
                _args[1] = deviceTypeID;
                return base.BeginInvoke("GetDeviceTypeByID", _args, callback, asyncState);
            }
            
            public FcWebService.DeviceType EndGetDeviceTypeByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.DeviceType)(base.EndInvoke("GetDeviceTypeByID", _args, result)));
            }
            
            /// <summary>
            /// mappingName in slot 2 is passed as given; a null leaves the slot null.
            /// </summary>
            public System.IAsyncResult BeginGetStatusCodeMapping(string sessionID, long deviceTypeID, string mappingName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = sessionID;
                _args[1] = deviceTypeID;
                _args[2] = mappingName;
                return base.BeginInvoke("GetStatusCodeMapping", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is an array of DeviceStatusCodeMapping, not a single mapping, so a name
            /// may yield several entries.
            /// </summary>
            public FcWebService.DeviceStatusCodeMapping[] EndGetStatusCodeMapping(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.DeviceStatusCodeMapping[])(base.EndInvoke("GetStatusCodeMapping", _args, result)));
            }
            
            /// <summary>
            /// The layout is session, tag, StartTime, EndTime, Resolution and Flag. Resolution is a
            /// boxed ArchiveResolutions enum in slot 4, and Flag, an int, is last in slot 5.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValuesEx(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = Resolution;
                _args[5] = Flag;
                return base.BeginInvoke("GetArchiveValuesEx", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Archive range reads in this channel all cast their reply to PVValue[].
            /// </summary>
            public FcWebService.PVValue[] EndGetArchiveValuesEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetArchiveValuesEx", _args, result)));
            }
            
            /// <summary>
            /// This addresses the value by the long PEID in slot 1 instead of a tag. It has no
            /// Flag, so it uses five slots rather than six.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValuesByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = Resolution;
                return base.BeginInvoke("GetArchiveValuesByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetArchiveValuesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetArchiveValuesByID", _args, result)));
            }
            
            /// <summary>
            /// This matches BeginGetArchiveValuesEx except that slot 1 holds the long PEID instead
            /// of the string tag.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValuesExByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = Resolution;
                _args[5] = Flag;
                return base.BeginInvoke("GetArchiveValuesExByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetArchiveValuesExByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetArchiveValuesExByID", _args, result)));
            }
            
            /// <summary>
            /// Items is an object[] stored as the single element at slot 1, so _args holds a nested
            /// array. maxCount sits at index 4, before Resolution at 5 and Flag at 6.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValuesMaxCountByList(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, int maxCount, FcWebService.ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = SessionID;
                _args[1] = Items;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = maxCount;
                _args[5] = Resolution;
                _args[6] = Flag;
                return base.BeginInvoke("GetArchiveValuesMaxCountByList", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetArchiveValuesMaxCountByList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetArchiveValuesMaxCountByList", _args, result)));
            }
            
            /// <summary>
            /// This is the list read without maxCount, so Resolution moves up to index 4 and Flag
            /// to 5, compared with BeginGetArchiveValuesMaxCountByList.
            /// </summary>
            public System.IAsyncResult BeginGetPVsWithArchiveValuesByList(string SessionID, object[] Items, System.DateTime StartTime, System.DateTime EndTime, FcWebService.ArchiveResolutions Resolution, int Flag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = Items;
                _args[2] = StartTime;
                _args[3] = EndTime;
                _args[4] = Resolution;
                _args[5] = Flag;
                return base.BeginInvoke("GetPVsWithArchiveValuesByList", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is cast to PVWithValues[] rather than PVValue[], grouping values per PV.
            /// </summary>
            public FcWebService.PVWithValues[] EndGetPVsWithArchiveValuesByList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVWithValues[])(base.EndInvoke("GetPVsWithArchiveValuesByList", _args, result)));
            }
            
            /// <summary>
            /// A single Time in slot 2 replaces the start and end pair, and the End half returns
            /// one PVValue.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValue(string SessionID, string Tag, System.DateTime Time, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Time;
                _args[3] = Resolution;
                return base.BeginInvoke("GetArchiveValue", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndGetArchiveValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("GetArchiveValue", _args, result)));
            }
            
            /// <summary>
            /// This is the PEID form of BeginGetArchiveValue. Slot 1 carries a long instead of a
            /// string.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValueByID(string SessionID, long PEID, System.DateTime Time, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Time;
                _args[3] = Resolution;
                return base.BeginInvoke("GetArchiveValueByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndGetArchiveValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("GetArchiveValueByID", _args, result)));
            }
            
            /// <summary>
            /// No time argument is sent, only session, tag and resolution, so the call gets the
            /// current archive value.
            /// </summary>
            public System.IAsyncResult BeginPrecalculateCurrentArchiveValue(string SessionID, string Tag, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Resolution;
                return base.BeginInvoke("PrecalculateCurrentArchiveValue", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndPrecalculateCurrentArchiveValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("PrecalculateCurrentArchiveValue", _args, result)));
            }
            
            /// <summary>
            /// This is the PEID form of the precalculation request, with a long in slot 1 and the
            /// resolution in slot 2.
            /// </summary>
            public System.IAsyncResult BeginPrecalculateCurrentArchiveValueByID(string SessionID, long PEID, FcWebService.ArchiveResolutions Resolution, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Resolution;
                return base.BeginInvoke("PrecalculateCurrentArchiveValueByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndPrecalculateCurrentArchiveValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("PrecalculateCurrentArchiveValueByID", _args, result)));
            }
            
            /// <summary>
            /// StarttimeUTC and EndtimeUTC are stored exactly as the caller passed them. Nothing
            /// here converts them to UTC or checks their DateTimeKind. Formula is a string in slot
            /// 1.
            /// </summary>
            public System.IAsyncResult BeginGetCalculatedArchiveValuesUTC(string SessionID, string Formula, System.DateTime StarttimeUTC, System.DateTime EndtimeUTC, FcWebService.ArchiveResolutions Resolution, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = Formula;
                _args[2] = StarttimeUTC;
                _args[3] = EndtimeUTC;
                _args[4] = Resolution;
                _args[5] = Flags;
                return base.BeginInvoke("GetCalculatedArchiveValuesUTC", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetCalculatedArchiveValuesUTC(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetCalculatedArchiveValuesUTC", _args, result)));
            }
            
            /// <summary>
            /// maxCount sits at index 4, between endTime and resolution, the same position it has
            /// in the list variant.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValuesMaxCount(string sessionID, string tag, System.DateTime startTime, System.DateTime endTime, int maxCount, FcWebService.ArchiveResolutions resolution, int flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = sessionID;
                _args[1] = tag;
                _args[2] = startTime;
                _args[3] = endTime;
                _args[4] = maxCount;
                _args[5] = resolution;
                _args[6] = flags;
                return base.BeginInvoke("GetArchiveValuesMaxCount", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetArchiveValuesMaxCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetArchiveValuesMaxCount", _args, result)));
            }
            
            /// <summary>
            /// Apart from the long peid in slot 1, these seven slots match
            /// BeginGetArchiveValuesMaxCount one for one.
            /// </summary>
            public System.IAsyncResult BeginGetArchiveValuesMaxCountByID(string sessionID, long peid, System.DateTime startTime, System.DateTime endTime, int maxCount, FcWebService.ArchiveResolutions resolution, int flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = sessionID;
                _args[1] = peid;
                _args[2] = startTime;
                _args[3] = endTime;
                _args[4] = maxCount;
                _args[5] = resolution;
                _args[6] = flags;
                return base.BeginInvoke("GetArchiveValuesMaxCountByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetArchiveValuesMaxCountByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetArchiveValuesMaxCountByID", _args, result)));
            }
            
            /// <summary>
            /// baseResolution comes at index 2, before the times, unlike the other archive reads
            /// where the resolution follows the end time. processingIntervalDays is a double, so a
            /// value such as 0.5 is sent as half a day.
            /// </summary>
            public System.IAsyncResult BeginGetAggregatedArchiveValues(string sessionID, string tag, FcWebService.ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, FcWebService.AggregateFunctions aggregateFunction, int flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = sessionID;
                _args[1] = tag;
                _args[2] = baseResolution;
                _args[3] = startTime;
                _args[4] = endTime;
                _args[5] = processingIntervalDays;
                _args[6] = aggregateFunction;
                _args[7] = flags;
                return base.BeginInvoke("GetAggregatedArchiveValues", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetAggregatedArchiveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetAggregatedArchiveValues", _args, result)));
            }
            
            /// <summary>
            /// This is the same eight-slot layout as BeginGetAggregatedArchiveValues, with a long
            /// peid in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetAggregatedArchiveValuesByID(string sessionID, long peid, FcWebService.ArchiveResolutions baseResolution, System.DateTime startTime, System.DateTime endTime, double processingIntervalDays, FcWebService.AggregateFunctions aggregateFunction, int flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = sessionID;
                _args[1] = peid;
                _args[2] = baseResolution;
                _args[3] = startTime;
                _args[4] = endTime;
                _args[5] = processingIntervalDays;
                _args[6] = aggregateFunction;
                _args[7] = flags;
                return base.BeginInvoke("GetAggregatedArchiveValuesByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue[] EndGetAggregatedArchiveValuesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("GetAggregatedArchiveValuesByID", _args, result)));
            }
            
            /// <summary>
            /// Value is typed object, so the runtime type the caller supplies is what gets placed
            /// in slot 3 and serialized.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveValue(string SessionID, string Tag, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Timestamp;
                _args[3] = Value;
                return base.BeginInvoke("ChangeArchiveValue", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndChangeArchiveValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("ChangeArchiveValue", _args, result)));
            }
            
            /// <summary>
            /// This is identical to BeginChangeArchiveValue except that slot 1 holds the long PEID.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Timestamp;
                _args[3] = Value;
                return base.BeginInvoke("ChangeArchiveValueByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndChangeArchiveValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("ChangeArchiveValueByID", _args, result)));
            }
            
            /// <summary>
            /// Values is a PVValue array stored as one element. ArchiveValueFlags (index 3) and
            /// MeterReadingFlags (index 4) are adjacent ints whose order the compiler cannot check.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveValues(string SessionID, FcWebService.PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = SessionID;
                _args[1] = Values;
                _args[2] = Note;
                _args[3] = ArchiveValueFlags;
                _args[4] = MeterReadingFlags;
                return base.BeginInvoke("ChangeArchiveValues", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is again a PVValue array, returned after the batch change.
            /// </summary>
            public FcWebService.PVValue[] EndChangeArchiveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue[])(base.EndInvoke("ChangeArchiveValues", _args, result)));
            }
            
            /// <summary>
            /// Boxing a Nullable&lt;double&gt; with no value stores a null reference in slot 3,
            /// while a present value is stored as a boxed double, not as a nullable.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveMeterReading(string SessionID, string Tag, System.DateTime Timestamp, System.Nullable<double> MeterReading, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Timestamp;
                _args[3] = MeterReading;
                return base.BeginInvoke("ChangeArchiveMeterReading", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The meter reading change returns nothing, so this call only completes the request
            /// and surfaces any error.
            /// </summary>
            public void EndChangeArchiveMeterReading(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeArchiveMeterReading", _args, result);
            }
            
            /// <summary>
            /// This uses the same Nullable&lt;double&gt; boxing rule as ChangeArchiveMeterReading,
            /// with a long PEID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveMeterReadingByID(string SessionID, long PEID, System.DateTime Timestamp, System.Nullable<double> MeterReading, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Timestamp;
                _args[3] = MeterReading;
                return base.BeginInvoke("ChangeArchiveMeterReadingByID", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The void End must be called once with the IAsyncResult from
            /// BeginChangeArchiveMeterReadingByID.
            /// </summary>
            public void EndChangeArchiveMeterReadingByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeArchiveMeterReadingByID", _args, result);
            }
            
            /// <summary>
            /// Note (string) and Flags (int) follow Value in slots 4 and 5; Value keeps whatever
            /// runtime type the caller gave it.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveValueWithNoteByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Timestamp;
                _args[3] = Value;
                _args[4] = Note;
                _args[5] = Flags;
                return base.BeginInvoke("ChangeArchiveValueWithNoteByID", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndChangeArchiveValueWithNoteByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("ChangeArchiveValueWithNoteByID", _args, result)));
            }
            
            /// <summary>
            /// This is the tag-addressed form of BeginChangeArchiveValueWithNoteByID, with the same
            /// six slots and a string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveValueWithNote(string SessionID, string Tag, System.DateTime Timestamp, object Value, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = SessionID;
                _args[1] = Tag;
                _args[2] = Timestamp;
                _args[3] = Value;
                _args[4] = Note;
                _args[5] = Flags;
                return base.BeginInvoke("ChangeArchiveValueWithNote", _args, callback, asyncState);
            }
            
            public FcWebService.PVValue EndChangeArchiveValueWithNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FcWebService.PVValue)(base.EndInvoke("ChangeArchiveValueWithNote", _args, result)));
            }
            
            /// <summary>
            /// MeterReading is typed object here, not Nullable&lt;double&gt; as in
            /// ChangeArchiveMeterReading. ValueDistributionInterval (int, index 4) and Flags (int,
            /// index 6) are separated by Note at index 5.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveMeterReadingWithNoteByID(string SessionID, long PEID, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = SessionID;
                _args[1] = PEID;
                _args[2] = Timestamp;
                _args[3] = MeterReading;
                _args[4] = ValueDistributionInterval;
                _args[5] = Note;
                _args[6] = Flags;
                return base.BeginInvoke("ChangeArchiveMeterReadingWithNoteByID", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The last End in the channel returns nothing. It completes the meter reading change
            /// and passes on any error raised by the call.
            /// </summary>
            public void EndChangeArchiveMeterReadingWithNoteByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeArchiveMeterReadingWithNoteByID", _args, result);
            }
        }
    }
}
#pragma warning restore 1591
