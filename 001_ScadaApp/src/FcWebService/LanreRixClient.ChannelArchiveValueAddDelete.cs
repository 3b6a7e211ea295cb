/*
 * Sends asynchronous calls to a remote service through the nested channel class, with a Begin/End
 * pair for each operation it covers: archive values, value formatting and unit conversion, process
 * value notes, push registration, messages, plotter combinations, free attributes, login and event
 * subscriptions. Each Begin method packs its parameters into an object array in contract order and
 * passes it, with the operation name, to the inherited BeginInvoke. The matching End method hands
 * the returned IAsyncResult to EndInvoke and casts the reply to the operation's result type. Login
 * yields a User, and nearly every other operation carries a SessionID. RegisterEvents or
 * RegisterEventsByID return a long token that GetChangedData and ReleaseEvents then take. The
 * methods shown keep no state of their own, so the IAsyncResult is the only link between a Begin
 * call and its End.
 */
namespace FcWebService {
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {
        
        private partial class LanreRixClientChannel : System.ServiceModel.ClientBase<LanreRix>.ChannelBase<LanreRix>, LanreRix {
            
            /// <summary>
            /// Starts ChangeArchiveMeterReadingWithNote without blocking the caller. The seven
            /// slots follow the parameter order of the contract operation, and the array length
            /// must equal its number of request parameters. Swapping two assignments would send one
            /// value in another's place, for example Note where ValueDistributionInterval belongs.
            /// Timestamp, ValueDistributionInterval and Flags are boxed as DateTime and int.
            /// MeterReading goes in as whatever object the caller supplies, so it must be a type
            /// the channel can serialize.
            /// </summary>
            public System.IAsyncResult BeginChangeArchiveMeterReadingWithNote(string SessionID, string Tag, System.DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
				_args[0] = SessionID;
				_args[1] = Tag;
				_args[2] = Timestamp;
				_args[3] = MeterReading;
				_args[4] = ValueDistributionInterval;
				_args[5] = Note;
				_args[6] = Flags;
                // The compiler does not check the operation name string, so it must match the
                // operation in the LanreRix contract exactly. callback runs when the reply
                // arrives, and asyncState comes back through the IAsyncResult this method returns.
                return base.BeginInvoke("ChangeArchiveMeterReadingWithNote", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the call begun by BeginChangeArchiveMeterReadingWithNote, and result must
            /// be the IAsyncResult that method returned. The operation returns no value, but a
            /// fault from the service is raised here as an exception, not in the Begin call.
            /// </summary>
            public void EndChangeArchiveMeterReadingWithNote(System.IAsyncResult result) {
                // EndInvoke copies out and ref parameter values into this array. The operation has
                // none, so an empty array is passed, and the same holds for every End method
                // below.
                object[] _args = new object[0];
                base.EndInvoke("ChangeArchiveMeterReadingWithNote", _args, result);
            }
            
            /// <summary>
            /// Starts ReplaceArchiveValues for one tag over the span PeriodStart to PeriodEnd. No
            /// check is made here that the start precedes the end. ReferenceTag may be null, and a
            /// ReferenceStarttime with no value is boxed as null in slot 6, so the service receives
            /// a missing value rather than a default DateTime.
            /// </summary>
            public System.IAsyncResult BeginReplaceArchiveValues(string SessionID, string Tag, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, string ReferenceTag, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[10];
				_args[0] = SessionID;
				_args[1] = Tag;
				_args[2] = PeriodStart;
				_args[3] = PeriodEnd;
				_args[4] = Value;
				_args[5] = ReferenceTag;
				_args[6] = ReferenceStarttime;
				_args[7] = ValueDistributionInterval;
				_args[8] = Note;
				_args[9] = Flags;
                // Ten request slots are sent: everything except callback and asyncState, which
                // stay on the client.
                return base.BeginInvoke("ReplaceArchiveValues", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns nothing on success and throws if the service faulted the replace.
            /// </summary>
            public void EndReplaceArchiveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReplaceArchiveValues", _args, result);
            }
            
            /// <summary>
            /// Sends the same request as BeginReplaceArchiveValues, but identifies the process
            /// value and its optional reference by the long PEID and ReferencePEID instead of by
            /// tag strings. The ten slots line up one for one with the tag variant, so a change to
            /// one method's parameter list has a counterpart in the other.
            /// </summary>
            public System.IAsyncResult BeginReplaceArchiveValuesByID(string SessionID, long PEID, System.DateTime PeriodStart, System.DateTime PeriodEnd, object Value, System.Nullable<long> ReferencePEID, System.Nullable<System.DateTime> ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[10];
				_args[0] = SessionID;
				_args[1] = PEID;
				_args[2] = PeriodStart;
				_args[3] = PeriodEnd;
				_args[4] = Value;
				// Boxing a Nullable<long> that has no value puts null in the slot, not 0.
				_args[5] = ReferencePEID;
				_args[6] = ReferenceStarttime;
				_args[7] = ValueDistributionInterval;
				_args[8] = Note;
				_args[9] = Flags;
                return base.BeginInvoke("ReplaceArchiveValuesByID", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the ID-based replace, and the name string must equal the one passed to
            /// BeginInvoke for the same call.
            /// </summary>
            public void EndReplaceArchiveValuesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReplaceArchiveValuesByID", _args, result);
            }
            
            /// <summary>
            /// Adds a single value for a tag at Timestamp. Unlike the bulk AddArchiveValues, it
            /// carries no note and no flags, only four request slots.
            /// </summary>
            public System.IAsyncResult BeginAddArchiveValue(string SessionID, string Tag, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = Tag;
				_args[2] = Timestamp;
				// Value is typed object, so whatever the caller passes must be serializable by the
				// channel.
				_args[3] = Value;
                return base.BeginInvoke("AddArchiveValue", _args, callback, asyncState);
            }
            
            public void EndAddArchiveValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddArchiveValue", _args, result);
            }
            
            /// <summary>
            /// Same single-value add as BeginAddArchiveValue, with the long PEID in slot 1 where
            /// the tag string would be.
            /// </summary>
            public System.IAsyncResult BeginAddArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, object Value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = PEID;
				_args[2] = Timestamp;
				_args[3] = Value;
                return base.BeginInvoke("AddArchiveValueByID", _args, callback, asyncState);
            }
            
            public void EndAddArchiveValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddArchiveValueByID", _args, result);
            }
            
            /// <summary>
            /// Bulk add: the whole PVValue array travels as one argument in slot 1, so a single
            /// service call covers every entry. ArchiveValueFlags and MeterReadingFlags are plain
            /// ints passed through unchanged, and this code does not interpret them.
            /// </summary>
            public System.IAsyncResult BeginAddArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
				_args[0] = SessionID;
				_args[1] = Values;
				_args[2] = Note;
				_args[3] = ArchiveValueFlags;
				_args[4] = MeterReadingFlags;
                return base.BeginInvoke("AddArchiveValues", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the bulk add, and an error for any entry arrives as an exception here.
            /// </summary>
            public void EndAddArchiveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddArchiveValues", _args, result);
            }
            
            /// <summary>
            /// Only the PEID and the timestamp identify the value to delete; no value, note or
            /// flags are sent.
            /// </summary>
            public System.IAsyncResult BeginDeleteArchiveValueByID(string SessionID, long PEID, System.DateTime Timestamp, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = PEID;
				_args[2] = Timestamp;
                return base.BeginInvoke("DeleteArchiveValueByID", _args, callback, asyncState);
            }
            
            public void EndDeleteArchiveValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteArchiveValueByID", _args, result);
            }
            
            /// <summary>
            /// The parameter list matches BeginAddArchiveValues slot for slot, so only the
            /// operation name string decides whether the entries are added or deleted. A wrong name
            /// here would send the same data to the opposite operation.
            /// </summary>
            public System.IAsyncResult BeginDeleteArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
				_args[0] = SessionID;
				_args[1] = Values;
				_args[2] = Note;
				_args[3] = ArchiveValueFlags;
				_args[4] = MeterReadingFlags;
                return base.BeginInvoke("DeleteArchiveValues", _args, callback, asyncState);
            }
            
            public void EndDeleteArchiveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteArchiveValues", _args, result);
            }
            
            /// <summary>
            /// Takes no SessionID, so it can be started before any login. ErrorIfNotSupported is
            /// forwarded as a bool. What the service replies for an unsupported unit pair when the
            /// flag is false is not decided in this code.
            /// </summary>
            public System.IAsyncResult BeginConvertValueUnit(double Value, string SourceUnit, string DestinationUnit, bool ErrorIfNotSupported, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = Value;
				_args[1] = SourceUnit;
				_args[2] = DestinationUnit;
				_args[3] = ErrorIfNotSupported;
                return base.BeginInvoke("ConvertValueUnit", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The reply is unboxed to double, which needs a boxed double. A null reply throws
            /// NullReferenceException rather than yielding 0, and a boxed float or int throws
            /// InvalidCastException.
            /// </summary>
            public double EndConvertValueUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((double)(base.EndInvoke("ConvertValueUnit", _args, result)));
            }
            
            /// <summary>
            /// Asks the service to render Value as text under the display settings of the given
            /// tag. The string comes back from EndFormatValue.
            /// </summary>
            public System.IAsyncResult BeginFormatValue(string SessionID, string Tag, object Value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = Tag;
				_args[2] = Value;
                return base.BeginInvoke("FormatValue", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A cast to a reference type such as string lets a null reply through as null, so the
            /// result can be null as well as text.
            /// </summary>
            public string EndFormatValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FormatValue", _args, result)));
            }
            
            /// <summary>
            /// Formats a value for the process value with this PEID. The three slots mirror
            /// BeginFormatValue, with a long in place of the tag.
            /// </summary>
            public System.IAsyncResult BeginFormatValueByID(string SessionID, long PEID, object Value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = PEID;
				_args[2] = Value;
                return base.BeginInvoke("FormatValueByID", _args, callback, asyncState);
            }
            
            public string EndFormatValueByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FormatValueByID", _args, result)));
            }
            
            /// <summary>
            /// Requests notes for a PEID between StartTime and EndTime. Both DateTime values are
            /// sent as given, and nothing here checks that they form a forward range.
            /// </summary>
            public System.IAsyncResult BeginGetPVNotesByID(string SessionID, long PEID, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = PEID;
				_args[2] = StartTime;
				_args[3] = EndTime;
                return base.BeginInvoke("GetPVNotesByID", _args, callback, asyncState);
            }
            
            /// <summary>
            /// The cast throws InvalidCastException if the reply is not a PVNote array, and passes
            /// a null reply through as null.
            /// </summary>
            public PVNote[] EndGetPVNotesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PVNote[])(base.EndInvoke("GetPVNotesByID", _args, result)));
            }
            
            /// <summary>
            /// Tag-based twin of BeginGetPVNotesByID with the same four slots.
            /// </summary>
            public System.IAsyncResult BeginGetPVNotes(string SessionID, string Tag, System.DateTime StartTime, System.DateTime EndTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = Tag;
				_args[2] = StartTime;
				_args[3] = EndTime;
                return base.BeginInvoke("GetPVNotes", _args, callback, asyncState);
            }
            
            public PVNote[] EndGetPVNotes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PVNote[])(base.EndInvoke("GetPVNotes", _args, result)));
            }
            
            /// <summary>
            /// Attaches Text at Timestamp to the process value with this PEID. EndSetPVNoteByID
            /// returns the PVNote the service sends back.
            /// </summary>
            public System.IAsyncResult BeginSetPVNoteByID(string SessionID, long PEID, System.DateTime Timestamp, string Text, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = PEID;
				_args[2] = Timestamp;
				_args[3] = Text;
                return base.BeginInvoke("SetPVNoteByID", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the note as the service reports it after the set, not the values the caller
            /// passed in.
            /// </summary>
            public PVNote EndSetPVNoteByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PVNote)(base.EndInvoke("SetPVNoteByID", _args, result)));
            }
            
            /// <summary>
            /// Tag-based twin of BeginSetPVNoteByID. Notes created either way are later changed or
            /// removed through UpdatePVNote and DeletePVNote, which address a note by a long
            /// NoteID.
            /// </summary>
            public System.IAsyncResult BeginSetPVNote(string SessionID, string Tag, System.DateTime Timestamp, string Text, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = Tag;
				_args[2] = Timestamp;
				_args[3] = Text;
                return base.BeginInvoke("SetPVNote", _args, callback, asyncState);
            }
            
            public PVNote EndSetPVNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PVNote)(base.EndInvoke("SetPVNote", _args, result)));
            }
            
            /// <summary>
            /// Replaces the text of the note with this NoteID. Neither tag nor timestamp is sent,
            /// so the note is chosen by its id alone.
            /// </summary>
            public System.IAsyncResult BeginUpdatePVNote(string SessionID, long NoteID, string Text, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = NoteID;
				_args[2] = Text;
                return base.BeginInvoke("UpdatePVNote", _args, callback, asyncState);
            }
            
            public PVNote EndUpdatePVNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PVNote)(base.EndInvoke("UpdatePVNote", _args, result)));
            }
            
            /// <summary>
            /// Removes the note with this NoteID, in two slots, and EndDeletePVNote returns
            /// nothing.
            /// </summary>
            public System.IAsyncResult BeginDeletePVNote(string SessionID, long NoteID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = NoteID;
                return base.BeginInvoke("DeletePVNote", _args, callback, asyncState);
            }
            
            public void EndDeletePVNote(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePVNote", _args, result);
            }
            
            /// <summary>
            /// Registers Token under PlatformURI with the MinSeverity threshold, and all three are
            /// forwarded unchanged. UnregisterPushNotifications takes the same SessionID,
            /// PlatformURI and Token, but no severity.
            /// </summary>
            public System.IAsyncResult BeginRegisterPushNotifications(string SessionID, string PlatformURI, string Token, int MinSeverity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = PlatformURI;
				_args[2] = Token;
				_args[3] = MinSeverity;
                return base.BeginInvoke("RegisterPushNotifications", _args, callback, asyncState);
            }
            
            public void EndRegisterPushNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RegisterPushNotifications", _args, result);
            }
            
            /// <summary>
            /// Undoes a push registration, so PlatformURI and Token should be the strings passed to
            /// BeginRegisterPushNotifications.
            /// </summary>
            public System.IAsyncResult BeginUnregisterPushNotifications(string SessionID, string PlatformURI, string Token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = PlatformURI;
				_args[2] = Token;
                return base.BeginInvoke("UnregisterPushNotifications", _args, callback, asyncState);
            }
            
            public void EndUnregisterPushNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UnregisterPushNotifications", _args, result);
            }
            
            /// <summary>
            /// Filter is an array of name/value pairs sent as a single argument, so any number of
            /// criteria fit in slot 1. OrderAsc is forwarded as a bool that selects the sort
            /// direction of the returned list.
            /// </summary>
            public System.IAsyncResult BeginGetMessageArchive(string SessionID, NameValuePair[] Filter, bool OrderAsc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = Filter;
				_args[2] = OrderAsc;
                return base.BeginInvoke("GetMessageArchive", _args, callback, asyncState);
            }
            
            public Message[] EndGetMessageArchive(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Message[])(base.EndInvoke("GetMessageArchive", _args, result)));
            }
            
            /// <summary>
            /// Takes the same Filter as BeginGetMessageArchive, but has no OrderAsc and yields long
            /// identifiers instead of Message objects.
            /// </summary>
            public System.IAsyncResult BeginGetMessageArchiveIDs(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = Filter;
                return base.BeginInvoke("GetMessageArchiveIDs", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike the scalar casts, casting to long[] accepts a null reply and returns null.
            /// </summary>
            public long[] EndGetMessageArchiveIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((long[])(base.EndInvoke("GetMessageArchiveIDs", _args, result)));
            }
            
            /// <summary>
            /// Fetches one message; the ID parameter here is an int.
            /// </summary>
            public System.IAsyncResult BeginGetMessageByID(string SessionID, int ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = ID;
                return base.BeginInvoke("GetMessageByID", _args, callback, asyncState);
            }
            
            public Message EndGetMessageByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Message)(base.EndInvoke("GetMessageByID", _args, result)));
            }
            
            /// <summary>
            /// All ids in MessageIDs go out in one call, as a single long array in slot 1.
            /// </summary>
            public System.IAsyncResult BeginAcknowledgeMessages(string SessionID, long[] MessageIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = MessageIDs;
                return base.BeginInvoke("AcknowledgeMessages", _args, callback, asyncState);
            }
            
            public void EndAcknowledgeMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AcknowledgeMessages", _args, result);
            }
            
            /// <summary>
            /// Same Filter shape as the archive queries, but the reply is a set of statistics
            /// entries instead of messages.
            /// </summary>
            public System.IAsyncResult BeginGetMessageStatistics(string SessionID, NameValuePair[] Filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = Filter;
                return base.BeginInvoke("GetMessageStatistics", _args, callback, asyncState);
            }
            
            public MessageStatisticsEntry[] EndGetMessageStatistics(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((MessageStatisticsEntry[])(base.EndInvoke("GetMessageStatistics", _args, result)));
            }
            
            /// <summary>
            /// Only the session is sent, so the argument array has a single element.
            /// </summary>
            public System.IAsyncResult BeginGetMessageCategories(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
				_args[0] = SessionID;
                return base.BeginInvoke("GetMessageCategories", _args, callback, asyncState);
            }
            
            public MessageCategory[] EndGetMessageCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((MessageCategory[])(base.EndInvoke("GetMessageCategories", _args, result)));
            }
            
            /// <summary>
            /// Fetches one message template by its long ID.
            /// </summary>
            public System.IAsyncResult BeginGetMessageTemplateByID(string SessionID, long ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = ID;
                return base.BeginInvoke("GetMessageTemplateByID", _args, callback, asyncState);
            }
            
            public MessageTemplate EndGetMessageTemplateByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((MessageTemplate)(base.EndInvoke("GetMessageTemplateByID", _args, result)));
            }
            
            /// <summary>
            /// Fetches all templates visible to the session, sending only the SessionID.
            /// </summary>
            public System.IAsyncResult BeginGetMessageTemplates(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
				_args[0] = SessionID;
                return base.BeginInvoke("GetMessageTemplates", _args, callback, asyncState);
            }
            
            public MessageTemplate[] EndGetMessageTemplates(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((MessageTemplate[])(base.EndInvoke("GetMessageTemplates", _args, result)));
            }
            
            /// <summary>
            /// Looks up a single combination by Name together with Owner, and both strings are
            /// forwarded as given.
            /// </summary>
            public System.IAsyncResult BeginGetPlotterCombination(string SessionID, string Name, string Owner, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = Name;
				_args[2] = Owner;
                return base.BeginInvoke("GetPlotterCombination", _args, callback, asyncState);
            }
            
            public PlotterCombination EndGetPlotterCombination(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PlotterCombination)(base.EndInvoke("GetPlotterCombination", _args, result)));
            }
            
            /// <summary>
            /// NamePattern and noItems are forwarded unchanged. The items of one combination can be
            /// fetched on their own through BeginGetPlotterCombinationItems with its CombinationID.
            /// </summary>
            public System.IAsyncResult BeginGetPlotterCombinations(string SessionID, string NamePattern, bool noItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = NamePattern;
				_args[2] = noItems;
                return base.BeginInvoke("GetPlotterCombinations", _args, callback, asyncState);
            }
            
            public PlotterCombination[] EndGetPlotterCombinations(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PlotterCombination[])(base.EndInvoke("GetPlotterCombinations", _args, result)));
            }
            
            /// <summary>
            /// Returns the items of the combination with this CombinationID.
            /// </summary>
            public System.IAsyncResult BeginGetPlotterCombinationItems(string SessionID, long CombinationID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = CombinationID;
                return base.BeginInvoke("GetPlotterCombinationItems", _args, callback, asyncState);
            }
            
            public PlotterCombinationItem[] EndGetPlotterCombinationItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PlotterCombinationItem[])(base.EndInvoke("GetPlotterCombinationItems", _args, result)));
            }
            
            /// <summary>
            /// Adds a tag to the combination with this CombinationID. Min and Max go out as given,
            /// with no check that Min does not exceed Max. Color, ChartType and CounterValueType
            /// are boxed as their own types in slots 5 to 7.
            /// </summary>
            public System.IAsyncResult BeginAddPlotterCombinationItem(string SessionID, long CombinationID, string Tag, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
				_args[0] = SessionID;
				_args[1] = CombinationID;
				_args[2] = Tag;
				_args[3] = Min;
				_args[4] = Max;
				_args[5] = Color;
				_args[6] = ChartType;
				_args[7] = CounterValueType;
                return base.BeginInvoke("AddPlotterCombinationItem", _args, callback, asyncState);
            }
            
            public void EndAddPlotterCombinationItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddPlotterCombinationItem", _args, result);
            }
            
            /// <summary>
            /// Same eight slots as BeginAddPlotterCombinationItem, with the long PEID in slot 2
            /// where the tag string would be.
            /// </summary>
            public System.IAsyncResult BeginAddPlotterCombinationItemByID(string SessionID, long CombinationID, long PEID, double Min, double Max, Color Color, ChartTypes ChartType, CounterValueTypes CounterValueType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
				_args[0] = SessionID;
				_args[1] = CombinationID;
				_args[2] = PEID;
				_args[3] = Min;
				_args[4] = Max;
				_args[5] = Color;
				_args[6] = ChartType;
				_args[7] = CounterValueType;
                return base.BeginInvoke("AddPlotterCombinationItemByID", _args, callback, asyncState);
            }
            
            public void EndAddPlotterCombinationItemByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddPlotterCombinationItemByID", _args, result);
            }
            
            /// <summary>
            /// Item is typed object, so the caller decides what identifies the item to remove. It
            /// must be a type the channel can serialize.
            /// </summary>
            public System.IAsyncResult BeginRemovePlotterCombinationItem(string SessionID, long CombinationID, object Item, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = CombinationID;
				_args[2] = Item;
                return base.BeginInvoke("RemovePlotterCombinationItem", _args, callback, asyncState);
            }
            
            public void EndRemovePlotterCombinationItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemovePlotterCombinationItem", _args, result);
            }
            
            /// <summary>
            /// Sends twelve slots. CombinationID and every display setting are Nullable, and a
            /// Nullable without a value is boxed as null. For example, with CombinationID null and
            /// YAxisAutoScale true, slot 1 holds null and slot 11 holds a boxed true.
            /// SharedUserGroupIDs travels as one long array.
            /// </summary>
            public System.IAsyncResult BeginSetPlotterCombinationSettings(string SessionID, System.Nullable<long> CombinationID, string CombinationName, string OwnerName, long[] SharedUserGroupIDs, System.Nullable<TimeRanges> StartupTimeSelection, System.Nullable<ArchiveResolutions> StartupResolution, System.Nullable<Color> BackgroundColor, System.Nullable<Color> TextColor, System.Nullable<Color> GridColor, System.Nullable<YAxisDisplayModes> YAxisDisplayMode, System.Nullable<bool> YAxisAutoScale, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[12];
				_args[0] = SessionID;
				_args[1] = CombinationID;
				_args[2] = CombinationName;
				_args[3] = OwnerName;
				_args[4] = SharedUserGroupIDs;
				_args[5] = StartupTimeSelection;
				_args[6] = StartupResolution;
				_args[7] = BackgroundColor;
				_args[8] = TextColor;
				_args[9] = GridColor;
				_args[10] = YAxisDisplayMode;
				_args[11] = YAxisAutoScale;
                return base.BeginInvoke("SetPlotterCombinationSettings", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the combination as the service reports it after applying the settings.
            /// </summary>
            public PlotterCombination EndSetPlotterCombinationSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PlotterCombination)(base.EndInvoke("SetPlotterCombinationSettings", _args, result)));
            }
            
            /// <summary>
            /// Deletes the combination with this CombinationID, and the End method returns nothing.
            /// </summary>
            public System.IAsyncResult BeginDeletePlotterCombination(string SessionID, long CombinationID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = CombinationID;
                return base.BeginInvoke("DeletePlotterCombination", _args, callback, asyncState);
            }
            
            public void EndDeletePlotterCombination(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePlotterCombination", _args, result);
            }
            
            /// <summary>
            /// The whole PlotterCombination object travels in slot 1.
            /// EndCreateOrUpdatePlotterCombination returns the combination as stored by the
            /// service, which can differ from the one sent.
            /// </summary>
            public System.IAsyncResult BeginCreateOrUpdatePlotterCombination(string SessionID, PlotterCombination PlotterCombination, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = PlotterCombination;
                return base.BeginInvoke("CreateOrUpdatePlotterCombination", _args, callback, asyncState);
            }
            
            public PlotterCombination EndCreateOrUpdatePlotterCombination(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((PlotterCombination)(base.EndInvoke("CreateOrUpdatePlotterCombination", _args, result)));
            }
            
            /// <summary>
            /// Lists all free attributes for the session, sending only the SessionID.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributes(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
				_args[0] = SessionID;
                return base.BeginInvoke("GetFreeAttributes", _args, callback, asyncState);
            }
            
            public FreeAttribute[] EndGetFreeAttributes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FreeAttribute[])(base.EndInvoke("GetFreeAttributes", _args, result)));
            }
            
            /// <summary>
            /// Fetches one free attribute definition by its long id.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttribute(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = FreeAttributeID;
                return base.BeginInvoke("GetFreeAttribute", _args, callback, asyncState);
            }
            
            public FreeAttribute EndGetFreeAttribute(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FreeAttribute)(base.EndInvoke("GetFreeAttribute", _args, result)));
            }
            
            /// <summary>
            /// Reads the free attribute values of one tag.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeValues(string SessionID, string Tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = Tag;
                return base.BeginInvoke("GetFreeAttributeValues", _args, callback, asyncState);
            }
            
            public FreeAttributeValue[] EndGetFreeAttributeValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FreeAttributeValue[])(base.EndInvoke("GetFreeAttributeValues", _args, result)));
            }
            
            /// <summary>
            /// Reads the free attribute values of one PEID, with the same reply type as the tag
            /// variant.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeValuesByID(string SessionID, long PEID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = PEID;
                return base.BeginInvoke("GetFreeAttributeValuesByID", _args, callback, asyncState);
            }
            
            public FreeAttributeValue[] EndGetFreeAttributeValuesByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FreeAttributeValue[])(base.EndInvoke("GetFreeAttributeValuesByID", _args, result)));
            }
            
            /// <summary>
            /// FreeAttributeValue is typed object and must be serializable by the channel.
            /// FilterTag and the FilterPVTypes enum array are forwarded as given, the array as one
            /// argument. The reply is a list of long ids.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeValuePVList(string SessionID, long FreeAttributeID, object FreeAttributeValue, string FilterTag, PVTypes[] FilterPVTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
				_args[0] = SessionID;
				_args[1] = FreeAttributeID;
				_args[2] = FreeAttributeValue;
				_args[3] = FilterTag;
				_args[4] = FilterPVTypes;
                return base.BeginInvoke("GetFreeAttributeValuePVList", _args, callback, asyncState);
            }
            
            public long[] EndGetFreeAttributeValuePVList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((long[])(base.EndInvoke("GetFreeAttributeValuePVList", _args, result)));
            }
            
            /// <summary>
            /// Batch form of the ID lookup: every id in PEIDs is sent in one long array, and the
            /// values come back in one array.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeValuesByPEIDs(string SessionID, long[] PEIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = PEIDs;
                return base.BeginInvoke("GetFreeAttributeValuesByPEIDs", _args, callback, asyncState);
            }
            
            public FreeAttributeValue[] EndGetFreeAttributeValuesByPEIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FreeAttributeValue[])(base.EndInvoke("GetFreeAttributeValuesByPEIDs", _args, result)));
            }
            
            /// <summary>
            /// Reads one value, selected by the plant tree NodeID and the attribute's name instead
            /// of its id.
            /// </summary>
            public System.IAsyncResult BeginGetPlantTreeNodeFreeAttributeValue(string SessionID, long NodeID, string FreeAttributeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = NodeID;
				_args[2] = FreeAttributeName;
                return base.BeginInvoke("GetPlantTreeNodeFreeAttributeValue", _args, callback, asyncState);
            }
            
            public FreeAttributeValue EndGetPlantTreeNodeFreeAttributeValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((FreeAttributeValue)(base.EndInvoke("GetPlantTreeNodeFreeAttributeValue", _args, result)));
            }
            
            /// <summary>
            /// Returns the long ids of the values the free attribute with this FreeAttributeID
            /// supports.
            /// </summary>
            public System.IAsyncResult BeginGetFreeAttributeSupportedValueIDs(string SessionID, long FreeAttributeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = FreeAttributeID;
                return base.BeginInvoke("GetFreeAttributeSupportedValueIDs", _args, callback, asyncState);
            }
            
            public long[] EndGetFreeAttributeSupportedValueIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((long[])(base.EndInvoke("GetFreeAttributeSupportedValueIDs", _args, result)));
            }
            
            /// <summary>
            /// Apart from ConvertValueUnit, this is the only Begin method here that sends no
            /// SessionID. UserName, UserPassword and ClientApp are placed in the array as plain
            /// strings, and EndLogin casts the reply to User.
            /// </summary>
            public System.IAsyncResult BeginLogin(string UserName, string UserPassword, string ClientApp, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = UserName;
				_args[1] = UserPassword;
				_args[2] = ClientApp;
                return base.BeginInvoke("Login", _args, callback, asyncState);
            }
            
            /// <summary>
            /// A fault raised by the service for the login arrives here as an exception, not as a
            /// null User.
            /// </summary>
            public User EndLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((User)(base.EndInvoke("Login", _args, result)));
            }
            
            /// <summary>
            /// Ends the session named by SessionID, and the End method returns nothing.
            /// </summary>
            public System.IAsyncResult BeginLogout(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
				_args[0] = SessionID;
                return base.BeginInvoke("Logout", _args, callback, asyncState);
            }
            
            public void EndLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Logout", _args, result);
            }
            
            /// <summary>
            /// Returns the User for an existing session.
            /// </summary>
            public System.IAsyncResult BeginGetUser(string SessionID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
				_args[0] = SessionID;
                return base.BeginInvoke("GetUser", _args, callback, asyncState);
            }
            
            public User EndGetUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((User)(base.EndInvoke("GetUser", _args, result)));
            }
            
            /// <summary>
            /// ObjectType and PolicyGroup are enum values boxed into slots 1 and 3, with the long
            /// ObjectID between them.
            /// </summary>
            public System.IAsyncResult BeginGetAccessPermissions(string SessionID, AccessPermissionObjectTypes ObjectType, long ObjectID, AccessPermissionPolicyGroups PolicyGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
				_args[0] = SessionID;
				_args[1] = ObjectType;
				_args[2] = ObjectID;
				_args[3] = PolicyGroup;
                return base.BeginInvoke("GetAccessPermissions", _args, callback, asyncState);
            }
            
            public AccessPermission EndGetAccessPermissions(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((AccessPermission)(base.EndInvoke("GetAccessPermissions", _args, result)));
            }
            
            /// <summary>
            /// Subscribes to the listed Tags and to the three optional event kinds chosen by the
            /// bools. EndRegisterEvents yields a long token that GetChangedData and ReleaseEvents
            /// take as EventToken.
            /// </summary>
            public System.IAsyncResult BeginRegisterEvents(string SessionID, string[] Tags, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
				_args[0] = SessionID;
				_args[1] = Tags;
				_args[2] = EnableMessages;
				_args[3] = EnablePVConfiguration;
				_args[4] = EnablePlantTreeConfiguration;
                return base.BeginInvoke("RegisterEvents", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Unboxing to long needs a boxed long. A null reply throws NullReferenceException, and
            /// an int reply throws InvalidCastException.
            /// </summary>
            public long EndRegisterEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((long)(base.EndInvoke("RegisterEvents", _args, result)));
            }
            
            /// <summary>
            /// Same subscription as BeginRegisterEvents, with a long array of PEIDs in slot 1 in
            /// place of tag strings.
            /// </summary>
            public System.IAsyncResult BeginRegisterEventsByID(string SessionID, long[] PEIDs, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
				_args[0] = SessionID;
				_args[1] = PEIDs;
				_args[2] = EnableMessages;
				_args[3] = EnablePVConfiguration;
				_args[4] = EnablePlantTreeConfiguration;
                return base.BeginInvoke("RegisterEventsByID", _args, callback, asyncState);
            }
            
            public long EndRegisterEventsByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((long)(base.EndInvoke("RegisterEventsByID", _args, result)));
            }
            
            /// <summary>
            /// EventToken is the value from EndRegisterEvents or EndRegisterEventsByID. Timeout is
            /// a Nullable&lt;int&gt;, and without a value it is boxed as null, so the service gets
            /// no timeout instead of 0.
            /// </summary>
            public System.IAsyncResult BeginGetChangedData(string SessionID, long EventToken, System.Nullable<int> Timeout, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
				_args[0] = SessionID;
				_args[1] = EventToken;
				_args[2] = Timeout;
                return base.BeginInvoke("GetChangedData", _args, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the ChangedData object the service reports for the token, cast directly from
            /// the reply.
            /// </summary>
            public ChangedData EndGetChangedData(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((ChangedData)(base.EndInvoke("GetChangedData", _args, result)));
            }
            
            /// <summary>
            /// Takes the token from a RegisterEvents or RegisterEventsByID call and releases that
            /// subscription. EndReleaseEvents returns nothing and raises any service fault as an
            /// exception.
            /// </summary>
            public System.IAsyncResult BeginReleaseEvents(string SessionID, long EventToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
				_args[0] = SessionID;
				_args[1] = EventToken;
                return base.BeginInvoke("ReleaseEvents", _args, callback, asyncState);
            }
            
            public void EndReleaseEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReleaseEvents", _args, result);
            }
        }
    }
}
