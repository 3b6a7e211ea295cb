/*
 * Connects callers to a remote service contract named LanreRix: the class derives from
 * ClientBase<LanreRix>, which owns the channel, and also implements LanreRix itself, so callers
 * reach the service through this one object. Every field below is one of three delegate types: a
 * BeginOperationDelegate that starts a call, an EndOperationDelegate that finishes it, and a
 * SendOrPostCallback that reports completion. The fields come in groups of three per named
 * operation, always in begin, end, completion order. These three types are exactly the parameters
 * that ClientBase.InvokeAsync takes, so each group can drive one event-style asynchronous call.
 * All fields are private instance fields with no initializer, so each client object starts with
 * every one of them null and keeps its own set apart from other clients.
 */
namespace FcWebService
{
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class LanreRixClient : global::System.ServiceModel.ClientBase<FcWebService.LanreRix>, FcWebService.LanreRix {
		/// <summary>
		/// GetMessageStateFilter group: the begin delegate gets the call's inputs as an object[]
		/// plus an AsyncCallback and a state object, and returns the IAsyncResult that the end
		/// delegate later takes back.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageStateFilterDelegate;
		/// <summary>
		/// An EndOperationDelegate returns object[], so even a single result comes back wrapped: a
		/// return value r arrives as {r} and is read at index 0.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageStateFilterDelegate;
		/// <summary>
		/// A SendOrPostCallback takes one object argument; under InvokeAsync that argument is the
		/// completion event data, which is posted to the synchronization context captured when the
		/// call began.
		/// </summary>
		private global::System.Threading.SendOrPostCallback onGetMessageStateFilterCompletedDelegate;
		/// <summary>
		/// GetMessageStateFilterValue has its own group apart from GetMessageStateFilter, so a call
		/// to one never runs the other's delegates even though the names overlap.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageStateFilterValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageStateFilterValueDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageStateFilterValueCompletedDelegate;
		/// <summary>
		/// The GetFreeAttributeTreeValues group starts null like every field here; code that reads
		/// it must assign it first, or InvokeAsync receives a null delegate.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeTreeValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeTreeValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeTreeValuesCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeEnumValues group; its begin and end delegates work as a pair, since the
		/// IAsyncResult made by the begin delegate is the only input the end delegate gets.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeEnumValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeEnumValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeEnumValuesCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeTreeValueRootNodes group; the state object passed to the begin delegate
		/// goes along with the call, so the completion callback can tell overlapping calls apart.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeTreeValueRootNodesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeTreeValueRootNodesDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeTreeValueRootNodesCompletedDelegate;
		/// <summary>
		/// The GetDataSourceHistoryByID group and the GetDataSourceHistory group after it are
		/// separate fields, so the ByID form and the plain form each have their own begin, end and
		/// completion delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetDataSourceHistoryByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetDataSourceHistoryByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetDataSourceHistoryByIDCompletedDelegate;
		/// <summary>
		/// GetDataSourceHistory group; the begin delegate's object[] holds the inputs by position,
		/// so the order it reads them in must match the order the caller packed them.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetDataSourceHistoryDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetDataSourceHistoryDelegate;
		private global::System.Threading.SendOrPostCallback onGetDataSourceHistoryCompletedDelegate;
		/// <summary>
		/// GetDataSourceHistoryForTypeByID group; same three delegate shapes as all the others,
		/// which lets one generic InvokeAsync path serve every operation.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetDataSourceHistoryForTypeByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetDataSourceHistoryForTypeByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetDataSourceHistoryForTypeByIDCompletedDelegate;
		/// <summary>
		/// GetDataSourceHistoryForType group, kept apart from its ByID sibling above so that both
		/// can be in flight on the same client at once without sharing delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetDataSourceHistoryForTypeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetDataSourceHistoryForTypeDelegate;
		private global::System.Threading.SendOrPostCallback onGetDataSourceHistoryForTypeCompletedDelegate;
		/// <summary>
		/// GetTariffs group; with no inputs the begin delegate's object[] can be empty, yet the
		/// parameter is still there because the delegate type does not change per operation.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetTariffsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetTariffsDelegate;
		private global::System.Threading.SendOrPostCallback onGetTariffsCompletedDelegate;
		/// <summary>
		/// GetTariffByID group; the end delegate must be called with the IAsyncResult this group's
		/// begin delegate returned, not one from another operation.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetTariffByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetTariffByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetTariffByIDCompletedDelegate;
		/// <summary>
		/// The GetTariff group pairs with GetTariffByID above; each name has its own three fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetTariffDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetTariffDelegate;
		private global::System.Threading.SendOrPostCallback onGetTariffCompletedDelegate;
		/// <summary>
		/// GetTariffCosts group; results come back through the end delegate's object[], and the
		/// completion callback reads them from there rather than from a typed return value.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetTariffCostsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetTariffCostsDelegate;
		private global::System.Threading.SendOrPostCallback onGetTariffCostsCompletedDelegate;
		/// <summary>
		/// GetTariffCostsByID group, the ByID form of GetTariffCosts above with its own delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetTariffCostsByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetTariffCostsByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetTariffCostsByIDCompletedDelegate;
		/// <summary>
		/// GetGroupItemValuesByEGemFilter group; the name is kept as it stands, and its delegates
		/// follow the same begin, end and completion shapes as every other group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetGroupItemValuesByEGemFilterDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetGroupItemValuesByEGemFilterDelegate;
		private global::System.Threading.SendOrPostCallback onGetGroupItemValuesByEGemFilterCompletedDelegate;
		/// <summary>
		/// GetUsers group; the AsyncCallback passed into the begin delegate is what tells the async
		/// machinery that the call has finished and the end delegate may run.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetUsersDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetUsersDelegate;
		private global::System.Threading.SendOrPostCallback onGetUsersCompletedDelegate;
		/// <summary>
		/// GetUserGroups group; because each group lives in instance fields, two client objects
		/// never share these delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetUserGroupsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetUserGroupsDelegate;
		private global::System.Threading.SendOrPostCallback onGetUserGroupsCompletedDelegate;
		/// <summary>
		/// GetCurrentServerTime group; a single value such as a time still comes back inside the
		/// end delegate's object[], as a one-element array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetCurrentServerTimeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetCurrentServerTimeDelegate;
		private global::System.Threading.SendOrPostCallback onGetCurrentServerTimeCompletedDelegate;
		/// <summary>
		/// IsModuleAvailable group; a boolean result travels boxed in the end delegate's object[]
		/// and has to be unboxed when read.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginIsModuleAvailableDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndIsModuleAvailableDelegate;
		private global::System.Threading.SendOrPostCallback onIsModuleAvailableCompletedDelegate;
		/// <summary>
		/// CheckModuleAvailability group, separate from IsModuleAvailable above; each has its own
		/// three fields even though their names are close.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginCheckModuleAvailabilityDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndCheckModuleAvailabilityDelegate;
		private global::System.Threading.SendOrPostCallback onCheckModuleAvailabilityCompletedDelegate;
		/// <summary>
		/// GetSystemSetting group; the singular form has its own fields, apart from the plural
		/// GetSystemSettings group that follows.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSystemSettingDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSystemSettingDelegate;
		private global::System.Threading.SendOrPostCallback onGetSystemSettingCompletedDelegate;
		/// <summary>
		/// GetSystemSettings group; same begin, end and completion layout, in that order, as every
		/// other group in the class.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSystemSettingsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSystemSettingsDelegate;
		private global::System.Threading.SendOrPostCallback onGetSystemSettingsCompletedDelegate;
		/// <summary>
		/// GetLocalizedConfigurationString group; its inputs travel by position in the begin
		/// delegate's object[], so adding an input means changing both packing and unpacking.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetLocalizedConfigurationStringDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetLocalizedConfigurationStringDelegate;
		private global::System.Threading.SendOrPostCallback onGetLocalizedConfigurationStringCompletedDelegate;
		/// <summary>
		/// The GetMaintenanceMachinesByPlantTreeNodeID group begins a run of maintenance
		/// operations, each with its own begin, end and completion delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceMachinesByPlantTreeNodeIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceMachinesByPlantTreeNodeIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceMachinesByPlantTreeNodeIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceMachineByID group; the singular ByID form and the plural ByIDs form below
		/// are separate operations with separate fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceMachineByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceMachineByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceMachineByIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceMachineByIDs group; an array input still rides in as one element of the
		/// begin delegate's object[], so a list of ids sits at a single index.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceMachineByIDsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceMachineByIDsDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceMachineByIDsCompletedDelegate;
		/// <summary>
		/// GetMaintenanceMachinesByName group; like every field here it stays null until assigned,
		/// so nothing runs for this operation while it is unset.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceMachinesByNameDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceMachinesByNameDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceMachinesByNameCompletedDelegate;
		/// <summary>
		/// GetMaintenanceItemsByMaintenanceMachineID group; the begin delegate's return value must
		/// reach the end delegate unchanged, since it is the handle for this call.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceItemsByMaintenanceMachineIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceItemsByMaintenanceMachineIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceItemsByMaintenanceMachineIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceItemsByPlantTreeNodeID group, which sits beside the matching machine query
		/// above with fields of its own.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceItemsByPlantTreeNodeIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceItemsByPlantTreeNodeIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceItemsByPlantTreeNodeIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceItemByID group; the singular form returns through a one-element result
		/// array read at index 0.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceItemByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceItemByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceItemByIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceItemsByID group; note the plural name differs from GetMaintenanceItemByID
		/// above by one letter, and each has its own fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceItemsByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceItemsByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceItemsByIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceItems group; changing the method this begin delegate calls without
		/// changing its end partner would break the begin/end pairing for this operation.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceItemsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceItemsDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceItemsCompletedDelegate;
		/// <summary>
		/// GetMaintenanceHistoryEntryByID group; the completion callback is the only one of the
		/// three that runs on the captured synchronization context under InvokeAsync.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceHistoryEntryByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceHistoryEntryByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceHistoryEntryByIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceHistoryEntriesByID group, the plural counterpart of the entry lookup
		/// above.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceHistoryEntriesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceHistoryEntriesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceHistoryEntriesByIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceAttachmentByID group; each attachment lookup, single or plural, owns its
		/// own three delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceAttachmentByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceAttachmentByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceAttachmentByIDCompletedDelegate;
		/// <summary>
		/// GetMaintenanceAttachmentsByID group; any list of ids passed in takes one slot of the
		/// begin delegate's input array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMaintenanceAttachmentsByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMaintenanceAttachmentsByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMaintenanceAttachmentsByIDCompletedDelegate;
		/// <summary>
		/// The SetMaintenanceMachineCounterValue group is the first of the maintenance write
		/// operations; its completion callback still fires after the end delegate whether or not
		/// the end step returns any values.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetMaintenanceMachineCounterValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetMaintenanceMachineCounterValueDelegate;
		private global::System.Threading.SendOrPostCallback onSetMaintenanceMachineCounterValueCompletedDelegate;
		/// <summary>
		/// MaintenanceItemMaintain group; an operation with no return value can let its end
		/// delegate return null or an empty array, but the delegate type still demands object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginMaintenanceItemMaintainDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndMaintenanceItemMaintainDelegate;
		private global::System.Threading.SendOrPostCallback onMaintenanceItemMaintainCompletedDelegate;
		/// <summary>
		/// MaintenanceItemMaintainTemplate group, kept apart from MaintenanceItemMaintain above
		/// even though one name extends the other.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginMaintenanceItemMaintainTemplateDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndMaintenanceItemMaintainTemplateDelegate;
		private global::System.Threading.SendOrPostCallback onMaintenanceItemMaintainTemplateCompletedDelegate;
		/// <summary>
		/// MaintenanceItemAcknowledgeMaintenance group; if the call fails, InvokeAsync records the
		/// exception in the completion event data, and the completion callback sees it there
		/// instead of a result.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginMaintenanceItemAcknowledgeMaintenanceDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndMaintenanceItemAcknowledgeMaintenanceDelegate;
		private global::System.Threading.SendOrPostCallback onMaintenanceItemAcknowledgeMaintenanceCompletedDelegate;
		/// <summary>
		/// MaintenanceItemSetInWork group; same three-delegate layout, so the completion callback
		/// still receives one object argument.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginMaintenanceItemSetInWorkDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndMaintenanceItemSetInWorkDelegate;
		private global::System.Threading.SendOrPostCallback onMaintenanceItemSetInWorkCompletedDelegate;
		/// <summary>
		/// AddMaintenanceItemFile group; file content, if any, is one more element of the begin
		/// delegate's object[] like any other input.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddMaintenanceItemFileDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddMaintenanceItemFileDelegate;
		private global::System.Threading.SendOrPostCallback onAddMaintenanceItemFileCompletedDelegate;
		/// <summary>
		/// The GetSchedulerTasks group starts the scheduler operations; each scheduler call below
		/// has its own begin, end and completion delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSchedulerTasksDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSchedulerTasksDelegate;
		private global::System.Threading.SendOrPostCallback onGetSchedulerTasksCompletedDelegate;
		/// <summary>
		/// GetSchedulerTask group; the singular lookup keeps its own fields apart from the plural
		/// GetSchedulerTasks group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSchedulerTaskDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSchedulerTaskDelegate;
		private global::System.Threading.SendOrPostCallback onGetSchedulerTaskCompletedDelegate;
		/// <summary>
		/// ExecuteSchedulerTask group; the state object given at the start comes back in the
		/// completion data, which lets a caller match this completion to its request.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginExecuteSchedulerTaskDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndExecuteSchedulerTaskDelegate;
		private global::System.Threading.SendOrPostCallback onExecuteSchedulerTaskCompletedDelegate;
		/// <summary>
		/// GetSchedulerTaskExecutionPlan group; results are unpacked from the end delegate's
		/// object[] by position, in the same order the end step packed them.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSchedulerTaskExecutionPlanDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSchedulerTaskExecutionPlanDelegate;
		private global::System.Threading.SendOrPostCallback onGetSchedulerTaskExecutionPlanCompletedDelegate;
		/// <summary>
		/// AddSchedulerTrigger group; the WithDuration variant below has its own fields, so the two
		/// add calls never share delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddSchedulerTriggerDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddSchedulerTriggerDelegate;
		private global::System.Threading.SendOrPostCallback onAddSchedulerTriggerCompletedDelegate;
		/// <summary>
		/// AddSchedulerTriggerWithDuration group; its extra input widens the begin delegate's
		/// object[] by one, which moves every later input one index along.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddSchedulerTriggerWithDurationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddSchedulerTriggerWithDurationDelegate;
		private global::System.Threading.SendOrPostCallback onAddSchedulerTriggerWithDurationCompletedDelegate;
		/// <summary>
		/// GetSchedulerTaskExecutionTimes group; like all the rest it is unset until assigned, so
		/// its value is null at construction.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSchedulerTaskExecutionTimesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSchedulerTaskExecutionTimesDelegate;
		private global::System.Threading.SendOrPostCallback onGetSchedulerTaskExecutionTimesCompletedDelegate;
		/// <summary>
		/// RemoveSchedulerTrigger group; together with Add and Update around it, each trigger
		/// action is a separate operation with separate delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginRemoveSchedulerTriggerDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndRemoveSchedulerTriggerDelegate;
		private global::System.Threading.SendOrPostCallback onRemoveSchedulerTriggerCompletedDelegate;
		/// <summary>
		/// UpdateSchedulerTrigger group; the begin and end delegates must both target this
		/// operation, since mixing them with Add or Remove would pass one call's handle to another.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginUpdateSchedulerTriggerDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndUpdateSchedulerTriggerDelegate;
		private global::System.Threading.SendOrPostCallback onUpdateSchedulerTriggerCompletedDelegate;
		/// <summary>
		/// AddSchedulerExecutionPlanException group; the four exception-related groups that follow
		/// each keep their own three fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddSchedulerExecutionPlanExceptionDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddSchedulerExecutionPlanExceptionDelegate;
		private global::System.Threading.SendOrPostCallback onAddSchedulerExecutionPlanExceptionCompletedDelegate;
		/// <summary>
		/// RemoveSchedulerExecutionPlanException group; any failure reaches the completion callback
		/// through the event data rather than through a thrown exception on the caller's thread.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginRemoveSchedulerExecutionPlanExceptionDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndRemoveSchedulerExecutionPlanExceptionDelegate;
		private global::System.Threading.SendOrPostCallback onRemoveSchedulerExecutionPlanExceptionCompletedDelegate;
		/// <summary>
		/// GetSchedulerExecutionPlanExceptions group; a returned collection still arrives as a
		/// single element inside the end delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetSchedulerExecutionPlanExceptionsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetSchedulerExecutionPlanExceptionsDelegate;
		private global::System.Threading.SendOrPostCallback onGetSchedulerExecutionPlanExceptionsCompletedDelegate;
		/// <summary>
		/// UpdateSchedulerExecutionPlanException group; same begin, end, completion order as every
		/// other group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginUpdateSchedulerExecutionPlanExceptionDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndUpdateSchedulerExecutionPlanExceptionDelegate;
		private global::System.Threading.SendOrPostCallback onUpdateSchedulerExecutionPlanExceptionCompletedDelegate;
		/// <summary>
		/// SetSchedulerTaskConfigurationByID group; the id and the configuration take separate
		/// positions in the begin delegate's input array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetSchedulerTaskConfigurationByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetSchedulerTaskConfigurationByIDDelegate;
		private global::System.Threading.SendOrPostCallback onSetSchedulerTaskConfigurationByIDCompletedDelegate;
		/// <summary>
		/// The GetDeviceTypes group and the GetDeviceTypeByID group after it split the plural and
		/// ByID lookups into separate fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetDeviceTypesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetDeviceTypesDelegate;
		private global::System.Threading.SendOrPostCallback onGetDeviceTypesCompletedDelegate;
		/// <summary>
		/// GetDeviceTypeByID group; the result comes back as a one-element array read at index 0.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetDeviceTypeByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetDeviceTypeByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetDeviceTypeByIDCompletedDelegate;
		/// <summary>
		/// GetStatusCodeMapping group; its completion callback gets one object argument, as
		/// SendOrPostCallback requires.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetStatusCodeMappingDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetStatusCodeMappingDelegate;
		private global::System.Threading.SendOrPostCallback onGetStatusCodeMappingCompletedDelegate;
		/// <summary>
		/// The GetArchiveValuesEx group starts a long run of archive operations, each in its own
		/// begin, end and completion group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesExDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesExDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesExCompletedDelegate;
		/// <summary>
		/// GetArchiveValuesByID group; note that the plain GetArchiveValues group sits far below,
		/// near the end of the field list, not beside this one.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesByIDCompletedDelegate;
		/// <summary>
		/// GetArchiveValuesExByID group, combining the Ex and ByID forms under one name with fields
		/// of its own.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesExByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesExByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesExByIDCompletedDelegate;
		/// <summary>
		/// GetArchiveValuesMaxCountByList group; the list input fills one slot of the begin
		/// delegate's object[], and the count limit another.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesMaxCountByListDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesMaxCountByListDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesMaxCountByListCompletedDelegate;
		/// <summary>
		/// GetPVsWithArchiveValuesByList group; the name is kept as it stands, and each result
		/// comes back by position in the end delegate's array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVsWithArchiveValuesByListDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVsWithArchiveValuesByListDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVsWithArchiveValuesByListCompletedDelegate;
		/// <summary>
		/// GetArchiveValue group; the singular archive read is separate from the plural reads above
		/// and below.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValueDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValueCompletedDelegate;
		/// <summary>
		/// GetArchiveValueByID group; the ByID form of GetArchiveValue with its own begin, end and
		/// completion delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValueByIDCompletedDelegate;
		/// <summary>
		/// PrecalculateCurrentArchiveValue group; running it asynchronously through these delegates
		/// leaves the calling thread free until the completion callback is posted.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginPrecalculateCurrentArchiveValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndPrecalculateCurrentArchiveValueDelegate;
		private global::System.Threading.SendOrPostCallback onPrecalculateCurrentArchiveValueCompletedDelegate;
		/// <summary>
		/// PrecalculateCurrentArchiveValueByID group, the ByID partner of the group above.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginPrecalculateCurrentArchiveValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndPrecalculateCurrentArchiveValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onPrecalculateCurrentArchiveValueByIDCompletedDelegate;
		/// <summary>
		/// GetCalculatedArchiveValuesUTC group; any time inputs travel by position in the begin
		/// delegate's object[] like every other argument.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetCalculatedArchiveValuesUTCDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetCalculatedArchiveValuesUTCDelegate;
		private global::System.Threading.SendOrPostCallback onGetCalculatedArchiveValuesUTCCompletedDelegate;
		/// <summary>
		/// GetArchiveValuesMaxCount group; the MaxCountByID and MaxCountByList groups are separate
		/// operations with their own fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesMaxCountDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesMaxCountDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesMaxCountCompletedDelegate;
		/// <summary>
		/// GetArchiveValuesMaxCountByID group; a result set comes back as one element of the end
		/// delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesMaxCountByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesMaxCountByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesMaxCountByIDCompletedDelegate;
		/// <summary>
		/// GetAggregatedArchiveValues group; it and its ByID sibling below never share delegate
		/// fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetAggregatedArchiveValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetAggregatedArchiveValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetAggregatedArchiveValuesCompletedDelegate;
		/// <summary>
		/// GetAggregatedArchiveValuesByID group; same begin, end, completion layout as its named
		/// sibling.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetAggregatedArchiveValuesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetAggregatedArchiveValuesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetAggregatedArchiveValuesByIDCompletedDelegate;
		/// <summary>
		/// The ChangeArchiveValue group is the first of many change operations; each name below,
		/// even when names differ only by ByID or WithNote, has its own three fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveValueDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveValueCompletedDelegate;
		/// <summary>
		/// ChangeArchiveValueByID group; the id takes one slot of the begin delegate's input array,
		/// in place of whatever the named form passes.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveValueByIDCompletedDelegate;
		/// <summary>
		/// ChangeArchiveValues group; several values in one call still take a single slot when
		/// passed as one array input.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveValuesDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveValuesCompletedDelegate;
		/// <summary>
		/// ChangeArchiveMeterReading group; a meter-reading change has its own delegates, separate
		/// from the value changes above.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveMeterReadingDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveMeterReadingDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveMeterReadingCompletedDelegate;
		/// <summary>
		/// ChangeArchiveMeterReadingByID group, the ByID form of the meter-reading change.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveMeterReadingByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveMeterReadingByIDDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveMeterReadingByIDCompletedDelegate;
		/// <summary>
		/// ChangeArchiveValueWithNoteByID group; the note adds one more input to the begin
		/// delegate's object[] compared with ChangeArchiveValueByID.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveValueWithNoteByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveValueWithNoteByIDDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveValueWithNoteByIDCompletedDelegate;
		/// <summary>
		/// ChangeArchiveValueWithNote group; here the ByID form comes before the named form, so
		/// pairs are not always in the same order in this list.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveValueWithNoteDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveValueWithNoteDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveValueWithNoteCompletedDelegate;
		/// <summary>
		/// ChangeArchiveMeterReadingWithNoteByID group; same note-carrying shape as the value
		/// changes, applied to meter readings.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveMeterReadingWithNoteByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveMeterReadingWithNoteByIDDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveMeterReadingWithNoteByIDCompletedDelegate;
		/// <summary>
		/// ChangeArchiveMeterReadingWithNote group, closing the four WithNote change groups.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangeArchiveMeterReadingWithNoteDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangeArchiveMeterReadingWithNoteDelegate;
		private global::System.Threading.SendOrPostCallback onChangeArchiveMeterReadingWithNoteCompletedDelegate;
		/// <summary>
		/// ReplaceArchiveValues group; replace, change, add and delete each have their own groups,
		/// so the begin delegate alone decides which operation a call reaches.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReplaceArchiveValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReplaceArchiveValuesDelegate;
		private global::System.Threading.SendOrPostCallback onReplaceArchiveValuesCompletedDelegate;
		/// <summary>
		/// ReplaceArchiveValuesByID group; the id and the value array sit at separate positions of
		/// the begin delegate's inputs.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReplaceArchiveValuesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReplaceArchiveValuesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onReplaceArchiveValuesByIDCompletedDelegate;
		/// <summary>
		/// AddArchiveValue group; the singular add is separate from AddArchiveValues below.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddArchiveValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddArchiveValueDelegate;
		private global::System.Threading.SendOrPostCallback onAddArchiveValueCompletedDelegate;
		/// <summary>
		/// AddArchiveValueByID group; the ByID form of the singular add.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddArchiveValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddArchiveValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onAddArchiveValueByIDCompletedDelegate;
		/// <summary>
		/// AddArchiveValues group; a batch of values enters as one array element of the begin
		/// delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddArchiveValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddArchiveValuesDelegate;
		private global::System.Threading.SendOrPostCallback onAddArchiveValuesCompletedDelegate;
		/// <summary>
		/// DeleteArchiveValueByID group; any error reaches the completion data rather than being
		/// thrown on the calling thread.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeleteArchiveValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeleteArchiveValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onDeleteArchiveValueByIDCompletedDelegate;
		/// <summary>
		/// DeleteArchiveValues group; same three-delegate layout, with the batch to delete as one
		/// input element.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeleteArchiveValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeleteArchiveValuesDelegate;
		private global::System.Threading.SendOrPostCallback onDeleteArchiveValuesCompletedDelegate;
		/// <summary>
		/// ConvertValueUnit group; its result, like every other, comes back boxed in the end
		/// delegate's object[] and must be cast when read.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginConvertValueUnitDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndConvertValueUnitDelegate;
		private global::System.Threading.SendOrPostCallback onConvertValueUnitCompletedDelegate;
		/// <summary>
		/// FormatValue group; a formatted string result arrives as a one-element array read at
		/// index 0.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginFormatValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndFormatValueDelegate;
		private global::System.Threading.SendOrPostCallback onFormatValueCompletedDelegate;
		/// <summary>
		/// FormatValueByID group, the ByID form of FormatValue.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginFormatValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndFormatValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onFormatValueByIDCompletedDelegate;
		/// <summary>
		/// The GetPVNotesByID group opens the note operations; each one below has its own begin,
		/// end and completion delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVNotesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVNotesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVNotesByIDCompletedDelegate;
		/// <summary>
		/// GetPVNotes group; kept apart from GetPVNotesByID above so both can run on one client at
		/// the same time.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVNotesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVNotesDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVNotesCompletedDelegate;
		/// <summary>
		/// SetPVNoteByID group; the begin delegate's object[] carries the id and note as separate
		/// positions.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetPVNoteByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetPVNoteByIDDelegate;
		private global::System.Threading.SendOrPostCallback onSetPVNoteByIDCompletedDelegate;
		/// <summary>
		/// SetPVNote group, the named counterpart of SetPVNoteByID.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetPVNoteDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetPVNoteDelegate;
		private global::System.Threading.SendOrPostCallback onSetPVNoteCompletedDelegate;
		/// <summary>
		/// UpdatePVNote group; update and set are separate operations, each with its own fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginUpdatePVNoteDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndUpdatePVNoteDelegate;
		private global::System.Threading.SendOrPostCallback onUpdatePVNoteCompletedDelegate;
		/// <summary>
		/// DeletePVNote group; like every group it stays null until something assigns it.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeletePVNoteDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeletePVNoteDelegate;
		private global::System.Threading.SendOrPostCallback onDeletePVNoteCompletedDelegate;
		/// <summary>
		/// RegisterPushNotifications group; its Unregister partner below has separate fields, so
		/// registering and unregistering use different delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginRegisterPushNotificationsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndRegisterPushNotificationsDelegate;
		private global::System.Threading.SendOrPostCallback onRegisterPushNotificationsCompletedDelegate;
		/// <summary>
		/// UnregisterPushNotifications group; the same begin, end and completion order holds here.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginUnregisterPushNotificationsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndUnregisterPushNotificationsDelegate;
		private global::System.Threading.SendOrPostCallback onUnregisterPushNotificationsCompletedDelegate;
		/// <summary>
		/// The GetMessageArchive group starts the message operations; GetMessageArchiveIDs below is
		/// a separate operation with its own fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageArchiveDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageArchiveDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageArchiveCompletedDelegate;
		/// <summary>
		/// GetMessageArchiveIDs group; a list of ids comes back as one element of the end
		/// delegate's result array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageArchiveIDsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageArchiveIDsDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageArchiveIDsCompletedDelegate;
		/// <summary>
		/// GetMessageByID group; the single lookup result is read at index 0 of the end delegate's
		/// array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageByIDCompletedDelegate;
		/// <summary>
		/// AcknowledgeMessages group; the messages to acknowledge take one input slot when passed
		/// as one collection.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAcknowledgeMessagesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAcknowledgeMessagesDelegate;
		private global::System.Threading.SendOrPostCallback onAcknowledgeMessagesCompletedDelegate;
		/// <summary>
		/// GetMessageStatistics group; the state object handed to the begin delegate goes along
		/// with this call alone.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageStatisticsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageStatisticsDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageStatisticsCompletedDelegate;
		/// <summary>
		/// GetMessageCategories group; same three delegate shapes, so it can go through the same
		/// InvokeAsync path as every other group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageCategoriesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageCategoriesDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageCategoriesCompletedDelegate;
		/// <summary>
		/// GetMessageTemplateByID group; the singular template lookup, separate from
		/// GetMessageTemplates below.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageTemplateByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageTemplateByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageTemplateByIDCompletedDelegate;
		/// <summary>
		/// GetMessageTemplates group, the plural form with its own delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetMessageTemplatesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetMessageTemplatesDelegate;
		private global::System.Threading.SendOrPostCallback onGetMessageTemplatesCompletedDelegate;
		/// <summary>
		/// The GetPlotterCombination group opens the plotter combination operations, each in its
		/// own three-field group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlotterCombinationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlotterCombinationDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlotterCombinationCompletedDelegate;
		/// <summary>
		/// GetPlotterCombinations group; the plural list lookup comes back as one element of the
		/// result array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlotterCombinationsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlotterCombinationsDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlotterCombinationsCompletedDelegate;
		/// <summary>
		/// GetPlotterCombinationItems group; like every group here, it yields results only through
		/// its end delegate.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlotterCombinationItemsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlotterCombinationItemsDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlotterCombinationItemsCompletedDelegate;
		/// <summary>
		/// AddPlotterCombinationItem group; its ByID sibling below has separate fields even though
		/// both add items.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddPlotterCombinationItemDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddPlotterCombinationItemDelegate;
		private global::System.Threading.SendOrPostCallback onAddPlotterCombinationItemCompletedDelegate;
		/// <summary>
		/// AddPlotterCombinationItemByID group; the id takes its own slot in the begin delegate's
		/// object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginAddPlotterCombinationItemByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndAddPlotterCombinationItemByIDDelegate;
		private global::System.Threading.SendOrPostCallback onAddPlotterCombinationItemByIDCompletedDelegate;
		/// <summary>
		/// RemovePlotterCombinationItem group; add and remove never share delegates, so changing
		/// one leaves the other untouched.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginRemovePlotterCombinationItemDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndRemovePlotterCombinationItemDelegate;
		private global::System.Threading.SendOrPostCallback onRemovePlotterCombinationItemCompletedDelegate;
		/// <summary>
		/// SetPlotterCombinationSettings group; settings travel as one input element like any other
		/// argument.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetPlotterCombinationSettingsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetPlotterCombinationSettingsDelegate;
		private global::System.Threading.SendOrPostCallback onSetPlotterCombinationSettingsCompletedDelegate;
		/// <summary>
		/// DeletePlotterCombination group; failure reaches the completion callback through the
		/// event data.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeletePlotterCombinationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeletePlotterCombinationDelegate;
		private global::System.Threading.SendOrPostCallback onDeletePlotterCombinationCompletedDelegate;
		/// <summary>
		/// CreateOrUpdatePlotterCombination group; a single operation name covers both cases, so it
		/// has only one group of delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginCreateOrUpdatePlotterCombinationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndCreateOrUpdatePlotterCombinationDelegate;
		private global::System.Threading.SendOrPostCallback onCreateOrUpdatePlotterCombinationCompletedDelegate;
		/// <summary>
		/// The GetFreeAttributes group begins the free-attribute lookups listed after it, each with
		/// its own begin, end and completion delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributesDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributesCompletedDelegate;
		/// <summary>
		/// GetFreeAttribute group; the singular lookup result comes back at index 0 of the result
		/// array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeValues group; the ByID, PVList and ByPEIDs variants below are all
		/// separate operations.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeValuesCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeValuesByID group; the id takes one slot of the begin delegate's inputs.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeValuesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeValuesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeValuesByIDCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeValuePVList group; the name is kept as it stands, with the usual three
		/// delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeValuePVListDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeValuePVListDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeValuePVListCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeValuesByPEIDs group; an array of ids enters as one input element.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeValuesByPEIDsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeValuesByPEIDsDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeValuesByPEIDsCompletedDelegate;
		/// <summary>
		/// GetPlantTreeNodeFreeAttributeValue group; it sits with the free-attribute groups but has
		/// no fields in common with them.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlantTreeNodeFreeAttributeValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlantTreeNodeFreeAttributeValueDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlantTreeNodeFreeAttributeValueCompletedDelegate;
		/// <summary>
		/// GetFreeAttributeSupportedValueIDs group; a list of ids comes back as a single element of
		/// the end delegate's array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetFreeAttributeSupportedValueIDsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetFreeAttributeSupportedValueIDsDelegate;
		private global::System.Threading.SendOrPostCallback onGetFreeAttributeSupportedValueIDsCompletedDelegate;
		/// <summary>
		/// Login group; as with every group, its completion data carries either results or an
		/// exception, and the completion callback has to check which before using results.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginLoginDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndLoginDelegate;
		private global::System.Threading.SendOrPostCallback onLoginCompletedDelegate;
		/// <summary>
		/// Logout group; separate fields from Login, so the two can be set up on their own.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginLogoutDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndLogoutDelegate;
		private global::System.Threading.SendOrPostCallback onLogoutCompletedDelegate;
		/// <summary>
		/// GetUser group; the singular lookup is separate from the GetUsers group much earlier in
		/// the list.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetUserDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetUserDelegate;
		private global::System.Threading.SendOrPostCallback onGetUserCompletedDelegate;
		/// <summary>
		/// GetAccessPermissions group; its result is unpacked from the end delegate's array by
		/// position.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetAccessPermissionsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetAccessPermissionsDelegate;
		private global::System.Threading.SendOrPostCallback onGetAccessPermissionsCompletedDelegate;
		/// <summary>
		/// The RegisterEvents group begins the event operations; RegisterEventsByID below is its
		/// ByID partner with separate fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginRegisterEventsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndRegisterEventsDelegate;
		private global::System.Threading.SendOrPostCallback onRegisterEventsCompletedDelegate;
		/// <summary>
		/// RegisterEventsByID group; the ids take one slot in the begin delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginRegisterEventsByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndRegisterEventsByIDDelegate;
		private global::System.Threading.SendOrPostCallback onRegisterEventsByIDCompletedDelegate;
		/// <summary>
		/// GetChangedData group; each call carries its own IAsyncResult from begin to end, so
		/// overlapping calls do not mix their results.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetChangedDataDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetChangedDataDelegate;
		private global::System.Threading.SendOrPostCallback onGetChangedDataCompletedDelegate;
		/// <summary>
		/// ReleaseEvents group; the ReleaseAllEvents group below is a distinct operation with its
		/// own delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReleaseEventsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReleaseEventsDelegate;
		private global::System.Threading.SendOrPostCallback onReleaseEventsCompletedDelegate;
		/// <summary>
		/// ReleaseAllEvents group; with no inputs the begin delegate's array can be empty, though
		/// the parameter stays.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReleaseAllEventsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReleaseAllEventsDelegate;
		private global::System.Threading.SendOrPostCallback onReleaseAllEventsCompletedDelegate;
		/// <summary>
		/// ModifyPVRegistration group; same begin, end, completion order as every other group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginModifyPVRegistrationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndModifyPVRegistrationDelegate;
		private global::System.Threading.SendOrPostCallback onModifyPVRegistrationCompletedDelegate;
		/// <summary>
		/// The GetPlantTree group starts the plant tree operations, from lookups through move,
		/// copy, sync, export and import, each in its own group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlantTreeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlantTreeDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlantTreeCompletedDelegate;
		/// <summary>
		/// GetPlantTreeNode group; ByTag, plural and ByIDs lookups below each have their own
		/// fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlantTreeNodeCompletedDelegate;
		/// <summary>
		/// GetPlantTreeNodeByTag group; the tag takes one slot of the begin delegate's inputs.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlantTreeNodeByTagDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlantTreeNodeByTagDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlantTreeNodeByTagCompletedDelegate;
		/// <summary>
		/// GetPlantTreeNodes group; a node collection comes back as one element of the result
		/// array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlantTreeNodesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlantTreeNodesDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlantTreeNodesCompletedDelegate;
		/// <summary>
		/// GetPlantTreeNodesByIDs group; an array of ids enters as a single input element.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPlantTreeNodesByIDsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPlantTreeNodesByIDsDelegate;
		private global::System.Threading.SendOrPostCallback onGetPlantTreeNodesByIDsCompletedDelegate;
		/// <summary>
		/// DeletePlantTreeNode group; failure reaches the completion data, not the calling thread.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeletePlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeletePlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onDeletePlantTreeNodeCompletedDelegate;
		/// <summary>
		/// MovePlantTreeNode group; the node and its target take separate positions of the begin
		/// delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginMovePlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndMovePlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onMovePlantTreeNodeCompletedDelegate;
		/// <summary>
		/// WriteOpcDeviceConfiguration group; the name is kept as it stands, with the usual three
		/// delegates in the usual order.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginWriteOpcDeviceConfigurationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndWriteOpcDeviceConfigurationDelegate;
		private global::System.Threading.SendOrPostCallback onWriteOpcDeviceConfigurationCompletedDelegate;
		/// <summary>
		/// CopyPlantTreeNode group; copy and move are separate operations with separate fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginCopyPlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndCopyPlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onCopyPlantTreeNodeCompletedDelegate;
		/// <summary>
		/// ReSyncPlantTreeNode group; distinct from SyncPlantTreeNode further down, each with its
		/// own delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReSyncPlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReSyncPlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onReSyncPlantTreeNodeCompletedDelegate;
		/// <summary>
		/// ExportPlantTreeNode group; any exported content comes back through the end delegate's
		/// object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginExportPlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndExportPlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onExportPlantTreeNodeCompletedDelegate;
		/// <summary>
		/// ImportPlantTreeNode group; the content to import is one element of the begin delegate's
		/// inputs.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginImportPlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndImportPlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onImportPlantTreeNodeCompletedDelegate;
		/// <summary>
		/// SyncPlantTreeNode group; same shapes as ReSyncPlantTreeNode, but kept in fields of its
		/// own.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSyncPlantTreeNodeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSyncPlantTreeNodeDelegate;
		private global::System.Threading.SendOrPostCallback onSyncPlantTreeNodeCompletedDelegate;
		/// <summary>
		/// The GetPVList group starts the PV operations listed after it, with separate groups for
		/// each Ex, ByID and ByIDEx form.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVListDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVListDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVListCompletedDelegate;
		/// <summary>
		/// GetPVs group; the ByID, Ex and ByIDEx variants that follow each have their own three
		/// fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVsDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVsCompletedDelegate;
		/// <summary>
		/// GetPVsByID group; ids enter as one input element of the begin delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVsByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVsByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVsByIDCompletedDelegate;
		/// <summary>
		/// GetPVsEx group; the Ex form is a distinct operation from GetPVs, with separate
		/// delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVsExDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVsExDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVsExCompletedDelegate;
		/// <summary>
		/// GetPVsByIDEx group, combining ByID and Ex under one name.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVsByIDExDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVsByIDExDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVsByIDExCompletedDelegate;
		/// <summary>
		/// GetPV group; the single-item result is read at index 0 of the end delegate's array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVCompletedDelegate;
		/// <summary>
		/// GetPVByID group, the ByID form of GetPV.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVByIDCompletedDelegate;
		/// <summary>
		/// GetPVArchivingSettings group; settings come back boxed in the result array and must be
		/// cast when read.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVArchivingSettingsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVArchivingSettingsDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVArchivingSettingsCompletedDelegate;
		/// <summary>
		/// GetPVArchivingSettingsByID group; separate from the named form above.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetPVArchivingSettingsByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetPVArchivingSettingsByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetPVArchivingSettingsByIDCompletedDelegate;
		/// <summary>
		/// GetLimitValues group; its ByID sibling below has its own fields.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetLimitValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetLimitValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetLimitValuesCompletedDelegate;
		/// <summary>
		/// GetLimitValuesByID group; the id takes one slot in the begin delegate's inputs.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetLimitValuesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetLimitValuesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetLimitValuesByIDCompletedDelegate;
		/// <summary>
		/// DeletePVs group; the plural delete is separate from DeletePV below.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeletePVsDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeletePVsDelegate;
		private global::System.Threading.SendOrPostCallback onDeletePVsCompletedDelegate;
		/// <summary>
		/// DeletePV group; failure reaches the completion data like every other group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginDeletePVDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndDeletePVDelegate;
		private global::System.Threading.SendOrPostCallback onDeletePVCompletedDelegate;
		/// <summary>
		/// SetPVConfiguration group; the configuration travels as one input element.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetPVConfigurationDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetPVConfigurationDelegate;
		private global::System.Threading.SendOrPostCallback onSetPVConfigurationCompletedDelegate;
		/// <summary>
		/// SetPVConfigurationByID group; the id and configuration occupy separate positions.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetPVConfigurationByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetPVConfigurationByIDDelegate;
		private global::System.Threading.SendOrPostCallback onSetPVConfigurationByIDCompletedDelegate;
		/// <summary>
		/// ChangePVType group; same begin, end, completion order as every other group.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginChangePVTypeDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndChangePVTypeDelegate;
		private global::System.Threading.SendOrPostCallback onChangePVTypeCompletedDelegate;
		/// <summary>
		/// ClonePVByID group; here the ByID form comes before the named ClonePV group below.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginClonePVByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndClonePVByIDDelegate;
		private global::System.Threading.SendOrPostCallback onClonePVByIDCompletedDelegate;
		/// <summary>
		/// ClonePV group, the named counterpart of ClonePVByID.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginClonePVDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndClonePVDelegate;
		private global::System.Threading.SendOrPostCallback onClonePVCompletedDelegate;
		/// <summary>
		/// The GetValues group starts the value read and write operations, with separate groups for
		/// each single, plural and ByID form.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetValuesCompletedDelegate;
		/// <summary>
		/// GetValuesByID group; ids enter as one element of the begin delegate's object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetValuesByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetValuesByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetValuesByIDCompletedDelegate;
		/// <summary>
		/// GetValue group; the single value comes back at index 0 of the end delegate's result
		/// array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetValueDelegate;
		private global::System.Threading.SendOrPostCallback onGetValueCompletedDelegate;
		/// <summary>
		/// GetValueByID group, the ByID form of GetValue.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onGetValueByIDCompletedDelegate;
		/// <summary>
		/// ReadCurrentValueFromDevice group; a separate operation from GetValue, with its own
		/// delegates.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReadCurrentValueFromDeviceDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReadCurrentValueFromDeviceDelegate;
		private global::System.Threading.SendOrPostCallback onReadCurrentValueFromDeviceCompletedDelegate;
		/// <summary>
		/// ReadCurrentValueFromDeviceByID group; the id takes one slot of the begin delegate's
		/// inputs.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginReadCurrentValueFromDeviceByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndReadCurrentValueFromDeviceByIDDelegate;
		private global::System.Threading.SendOrPostCallback onReadCurrentValueFromDeviceByIDCompletedDelegate;
		/// <summary>
		/// SetValue group; the value to write is one input element, boxed into the object[].
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetValueDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetValueDelegate;
		private global::System.Threading.SendOrPostCallback onSetValueCompletedDelegate;
		/// <summary>
		/// SetValueByID group; the id and the value sit at separate positions of the input array.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginSetValueByIDDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndSetValueByIDDelegate;
		private global::System.Threading.SendOrPostCallback onSetValueByIDCompletedDelegate;
		/// <summary>
		/// GetArchiveValues group; the plain form stands apart from the other GetArchiveValues
		/// groups near the middle of the list, with fields of its own.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginGetArchiveValuesDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndGetArchiveValuesDelegate;
		private global::System.Threading.SendOrPostCallback onGetArchiveValuesCompletedDelegate;
		/// <summary>
		/// Open group; it has the same three delegate shapes as the service operations, so opening
		/// the client can use the same begin, end and completion path.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginOpenDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndOpenDelegate;
		private global::System.Threading.SendOrPostCallback onOpenCompletedDelegate;
		/// <summary>
		/// Close group, the counterpart of Open; as the last group in the list it also starts out
		/// null until assigned.
		/// </summary>
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.BeginOperationDelegate onBeginCloseDelegate;
		private global::System.ServiceModel.ClientBase<FcWebService.LanreRix>.EndOperationDelegate onEndCloseDelegate;
		private global::System.Threading.SendOrPostCallback onCloseCompletedDelegate;
	}
}
