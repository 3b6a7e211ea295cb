/*
 * Wraps the LanreRix service contract in a ClientBase proxy that offers two calling styles: the
 * raw Begin/End pattern, and event-based XxxAsync methods paired with XxxCompleted events. The
 * constructors take a binding and address either from an EndpointConfiguration value or straight
 * from the caller, and the CookieContainer property reaches the HTTP cookie manager on the inner
 * channel. On the event path, a public Async method packs its arguments into an object array and
 * hands it to InvokeAsync, which calls a private OnBegin adapter; that adapter unpacks the array
 * and calls the explicit Begin member, which forwards to the channel. When the reply arrives, the
 * OnEnd adapter calls the explicit End member and boxes its return value into an array, and the
 * OnCompleted handler turns the base class's result into typed event args and raises the matching
 * event. The begin, end and completed delegates are created on first use and kept in instance
 * fields, so later calls reuse them.
 */
namespace FcWebService {
    
    
    public partial class LanreRixClient : System.ServiceModel.ClientBase<LanreRix>, LanreRix {

        /// <remarks/>
        public LanreRixClient(EndpointConfiguration endpointConfiguration) : 
                base(LanreRixClient.GetBindingForEndpoint(endpointConfiguration), LanreRixClient.GetEndpointAddress(endpointConfiguration)) {
        }

        /// <remarks/>
        public LanreRixClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(LanreRixClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        /// <remarks/>
        public LanreRixClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(LanreRixClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }

        /// <remarks/>
        public LanreRixClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public System.Net.CookieContainer CookieContainer {
            // The getter returns null instead of throwing when no cookie manager is present, so
            // callers can read it to probe for cookie support. The setter below treats the same
            // situation as an error.
            get {
                // GetProperty searches the channel stack for a cookie manager and finds one only
                // when the binding provides HTTP cookie handling. Reading InnerChannel makes the
                // base class create the channel if none exists yet, so finish configuring the
                // endpoint before touching this property.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // This is the container the HTTP transport works with, not a copy. Cookies
                    // added to it go out on later requests made through this client, and cookies
                    // set by the server are stored in it.
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Without a manager, no container is in use, so there is nothing to hand back.
                    return null;
                }
            }
            // Assigning a container replaces the one the transport uses. Giving several clients
            // the same instance lets them send the same cookies.
            set {
                // The lookup is repeated rather than cached because the property keeps no
                // reference to the manager between calls.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // From here on, requests through this channel read and write cookies in the
                    // assigned container.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, a missing manager is a hard error here, because quietly
                    // dropping the value would leave cookies unsent with no sign to the caller.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding conta" +
                            "ins an HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<GetMessageStateFilterCompletedEventArgs> GetMessageStateFilterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageStateFilterValueCompletedEventArgs> GetMessageStateFilterValueCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeTreeValuesCompletedEventArgs> GetFreeAttributeTreeValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeEnumValuesCompletedEventArgs> GetFreeAttributeEnumValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeTreeValueRootNodesCompletedEventArgs> GetFreeAttributeTreeValueRootNodesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataSourceHistoryByIDCompletedEventArgs> GetDataSourceHistoryByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataSourceHistoryCompletedEventArgs> GetDataSourceHistoryCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataSourceHistoryForTypeByIDCompletedEventArgs> GetDataSourceHistoryForTypeByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataSourceHistoryForTypeCompletedEventArgs> GetDataSourceHistoryForTypeCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTariffsCompletedEventArgs> GetTariffsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTariffByIDCompletedEventArgs> GetTariffByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTariffCompletedEventArgs> GetTariffCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTariffCostsCompletedEventArgs> GetTariffCostsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetTariffCostsByIDCompletedEventArgs> GetTariffCostsByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetGroupItemValuesByEGemFilterCompletedEventArgs> GetGroupItemValuesByEGemFilterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetUsersCompletedEventArgs> GetUsersCompleted;

        /// <remarks/>
        public event System.EventHandler<GetUserGroupsCompletedEventArgs> GetUserGroupsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetCurrentServerTimeCompletedEventArgs> GetCurrentServerTimeCompleted;

        /// <remarks/>
        public event System.EventHandler<IsModuleAvailableCompletedEventArgs> IsModuleAvailableCompleted;

        /// <remarks/>
        public event System.EventHandler<CheckModuleAvailabilityCompletedEventArgs> CheckModuleAvailabilityCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSystemSettingCompletedEventArgs> GetSystemSettingCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSystemSettingsCompletedEventArgs> GetSystemSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetLocalizedConfigurationStringCompletedEventArgs> GetLocalizedConfigurationStringCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceMachinesByPlantTreeNodeIDCompletedEventArgs> GetMaintenanceMachinesByPlantTreeNodeIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceMachineByIDCompletedEventArgs> GetMaintenanceMachineByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceMachineByIDsCompletedEventArgs> GetMaintenanceMachineByIDsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceMachinesByNameCompletedEventArgs> GetMaintenanceMachinesByNameCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceItemsByMaintenanceMachineIDCompletedEventArgs> GetMaintenanceItemsByMaintenanceMachineIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceItemsByPlantTreeNodeIDCompletedEventArgs> GetMaintenanceItemsByPlantTreeNodeIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceItemByIDCompletedEventArgs> GetMaintenanceItemByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceItemsByIDCompletedEventArgs> GetMaintenanceItemsByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceItemsCompletedEventArgs> GetMaintenanceItemsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceHistoryEntryByIDCompletedEventArgs> GetMaintenanceHistoryEntryByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceHistoryEntriesByIDCompletedEventArgs> GetMaintenanceHistoryEntriesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceAttachmentByIDCompletedEventArgs> GetMaintenanceAttachmentByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMaintenanceAttachmentsByIDCompletedEventArgs> GetMaintenanceAttachmentsByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetMaintenanceMachineCounterValueCompleted;

        /// <remarks/>
        public event System.EventHandler<MaintenanceItemMaintainCompletedEventArgs> MaintenanceItemMaintainCompleted;

        /// <remarks/>
        public event System.EventHandler<MaintenanceItemMaintainTemplateCompletedEventArgs> MaintenanceItemMaintainTemplateCompleted;

        /// <remarks/>
        public event System.EventHandler<MaintenanceItemAcknowledgeMaintenanceCompletedEventArgs> MaintenanceItemAcknowledgeMaintenanceCompleted;

        /// <remarks/>
        public event System.EventHandler<MaintenanceItemSetInWorkCompletedEventArgs> MaintenanceItemSetInWorkCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddMaintenanceItemFileCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSchedulerTasksCompletedEventArgs> GetSchedulerTasksCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSchedulerTaskCompletedEventArgs> GetSchedulerTaskCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExecuteSchedulerTaskCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSchedulerTaskExecutionPlanCompletedEventArgs> GetSchedulerTaskExecutionPlanCompleted;

        /// <remarks/>
        public event System.EventHandler<AddSchedulerTriggerCompletedEventArgs> AddSchedulerTriggerCompleted;

        /// <remarks/>
        public event System.EventHandler<AddSchedulerTriggerWithDurationCompletedEventArgs> AddSchedulerTriggerWithDurationCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSchedulerTaskExecutionTimesCompletedEventArgs> GetSchedulerTaskExecutionTimesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveSchedulerTriggerCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateSchedulerTriggerCompleted;

        /// <remarks/>
        public event System.EventHandler<AddSchedulerExecutionPlanExceptionCompletedEventArgs> AddSchedulerExecutionPlanExceptionCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveSchedulerExecutionPlanExceptionCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSchedulerExecutionPlanExceptionsCompletedEventArgs> GetSchedulerExecutionPlanExceptionsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateSchedulerExecutionPlanExceptionCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetSchedulerTaskConfigurationByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDeviceTypesCompletedEventArgs> GetDeviceTypesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDeviceTypeByIDCompletedEventArgs> GetDeviceTypeByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetStatusCodeMappingCompletedEventArgs> GetStatusCodeMappingCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesExCompletedEventArgs> GetArchiveValuesExCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesByIDCompletedEventArgs> GetArchiveValuesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesExByIDCompletedEventArgs> GetArchiveValuesExByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesMaxCountByListCompletedEventArgs> GetArchiveValuesMaxCountByListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVsWithArchiveValuesByListCompletedEventArgs> GetPVsWithArchiveValuesByListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValueCompletedEventArgs> GetArchiveValueCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValueByIDCompletedEventArgs> GetArchiveValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<PrecalculateCurrentArchiveValueCompletedEventArgs> PrecalculateCurrentArchiveValueCompleted;

        /// <remarks/>
        public event System.EventHandler<PrecalculateCurrentArchiveValueByIDCompletedEventArgs> PrecalculateCurrentArchiveValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetCalculatedArchiveValuesUTCCompletedEventArgs> GetCalculatedArchiveValuesUTCCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesMaxCountCompletedEventArgs> GetArchiveValuesMaxCountCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesMaxCountByIDCompletedEventArgs> GetArchiveValuesMaxCountByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetAggregatedArchiveValuesCompletedEventArgs> GetAggregatedArchiveValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetAggregatedArchiveValuesByIDCompletedEventArgs> GetAggregatedArchiveValuesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ChangeArchiveValueCompletedEventArgs> ChangeArchiveValueCompleted;

        /// <remarks/>
        public event System.EventHandler<ChangeArchiveValueByIDCompletedEventArgs> ChangeArchiveValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ChangeArchiveValuesCompletedEventArgs> ChangeArchiveValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeArchiveMeterReadingCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeArchiveMeterReadingByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ChangeArchiveValueWithNoteByIDCompletedEventArgs> ChangeArchiveValueWithNoteByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ChangeArchiveValueWithNoteCompletedEventArgs> ChangeArchiveValueWithNoteCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeArchiveMeterReadingWithNoteByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeArchiveMeterReadingWithNoteCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReplaceArchiveValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReplaceArchiveValuesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddArchiveValueCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddArchiveValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddArchiveValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteArchiveValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteArchiveValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<ConvertValueUnitCompletedEventArgs> ConvertValueUnitCompleted;

        /// <remarks/>
        public event System.EventHandler<FormatValueCompletedEventArgs> FormatValueCompleted;

        /// <remarks/>
        public event System.EventHandler<FormatValueByIDCompletedEventArgs> FormatValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVNotesByIDCompletedEventArgs> GetPVNotesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVNotesCompletedEventArgs> GetPVNotesCompleted;

        /// <remarks/>
        public event System.EventHandler<SetPVNoteByIDCompletedEventArgs> SetPVNoteByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<SetPVNoteCompletedEventArgs> SetPVNoteCompleted;

        /// <remarks/>
        public event System.EventHandler<UpdatePVNoteCompletedEventArgs> UpdatePVNoteCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePVNoteCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegisterPushNotificationsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnregisterPushNotificationsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageArchiveCompletedEventArgs> GetMessageArchiveCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageArchiveIDsCompletedEventArgs> GetMessageArchiveIDsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageByIDCompletedEventArgs> GetMessageByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AcknowledgeMessagesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageStatisticsCompletedEventArgs> GetMessageStatisticsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageCategoriesCompletedEventArgs> GetMessageCategoriesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageTemplateByIDCompletedEventArgs> GetMessageTemplateByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMessageTemplatesCompletedEventArgs> GetMessageTemplatesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlotterCombinationCompletedEventArgs> GetPlotterCombinationCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlotterCombinationsCompletedEventArgs> GetPlotterCombinationsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlotterCombinationItemsCompletedEventArgs> GetPlotterCombinationItemsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPlotterCombinationItemCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPlotterCombinationItemByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemovePlotterCombinationItemCompleted;

        /// <remarks/>
        public event System.EventHandler<SetPlotterCombinationSettingsCompletedEventArgs> SetPlotterCombinationSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePlotterCombinationCompleted;

        /// <remarks/>
        public event System.EventHandler<CreateOrUpdatePlotterCombinationCompletedEventArgs> CreateOrUpdatePlotterCombinationCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributesCompletedEventArgs> GetFreeAttributesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeCompletedEventArgs> GetFreeAttributeCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeValuesCompletedEventArgs> GetFreeAttributeValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeValuesByIDCompletedEventArgs> GetFreeAttributeValuesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeValuePVListCompletedEventArgs> GetFreeAttributeValuePVListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeValuesByPEIDsCompletedEventArgs> GetFreeAttributeValuesByPEIDsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlantTreeNodeFreeAttributeValueCompletedEventArgs> GetPlantTreeNodeFreeAttributeValueCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFreeAttributeSupportedValueIDsCompletedEventArgs> GetFreeAttributeSupportedValueIDsCompleted;

        /// <remarks/>
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogoutCompleted;

        /// <remarks/>
        public event System.EventHandler<GetUserCompletedEventArgs> GetUserCompleted;

        /// <remarks/>
        public event System.EventHandler<GetAccessPermissionsCompletedEventArgs> GetAccessPermissionsCompleted;

        /// <remarks/>
        public event System.EventHandler<RegisterEventsCompletedEventArgs> RegisterEventsCompleted;

        /// <remarks/>
        public event System.EventHandler<RegisterEventsByIDCompletedEventArgs> RegisterEventsByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetChangedDataCompletedEventArgs> GetChangedDataCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReleaseEventsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReleaseAllEventsCompleted;

        /// <remarks/>
        public event System.EventHandler<ModifyPVRegistrationCompletedEventArgs> ModifyPVRegistrationCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlantTreeCompletedEventArgs> GetPlantTreeCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlantTreeNodeCompletedEventArgs> GetPlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlantTreeNodeByTagCompletedEventArgs> GetPlantTreeNodeByTagCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlantTreeNodesCompletedEventArgs> GetPlantTreeNodesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPlantTreeNodesByIDsCompletedEventArgs> GetPlantTreeNodesByIDsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MovePlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> WriteOpcDeviceConfigurationCompleted;

        /// <remarks/>
        public event System.EventHandler<CopyPlantTreeNodeCompletedEventArgs> CopyPlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReSyncPlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<ExportPlantTreeNodeCompletedEventArgs> ExportPlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<ImportPlantTreeNodeCompletedEventArgs> ImportPlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<SyncPlantTreeNodeCompletedEventArgs> SyncPlantTreeNodeCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVListCompletedEventArgs> GetPVListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVsCompletedEventArgs> GetPVsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVsByIDCompletedEventArgs> GetPVsByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVsExCompletedEventArgs> GetPVsExCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVsByIDExCompletedEventArgs> GetPVsByIDExCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVCompletedEventArgs> GetPVCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVByIDCompletedEventArgs> GetPVByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVArchivingSettingsCompletedEventArgs> GetPVArchivingSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPVArchivingSettingsByIDCompletedEventArgs> GetPVArchivingSettingsByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetLimitValuesCompletedEventArgs> GetLimitValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetLimitValuesByIDCompletedEventArgs> GetLimitValuesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePVsCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePVCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetPVConfigurationCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetPVConfigurationByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ChangePVTypeCompletedEventArgs> ChangePVTypeCompleted;

        /// <remarks/>
        public event System.EventHandler<ClonePVByIDCompletedEventArgs> ClonePVByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ClonePVCompletedEventArgs> ClonePVCompleted;

        /// <remarks/>
        public event System.EventHandler<GetValuesCompletedEventArgs> GetValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetValuesByIDCompletedEventArgs> GetValuesByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetValueCompletedEventArgs> GetValueCompleted;

        /// <remarks/>
        public event System.EventHandler<GetValueByIDCompletedEventArgs> GetValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<ReadCurrentValueFromDeviceCompletedEventArgs> ReadCurrentValueFromDeviceCompleted;

        /// <remarks/>
        public event System.EventHandler<ReadCurrentValueFromDeviceByIDCompletedEventArgs> ReadCurrentValueFromDeviceByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetValueCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetValueByIDCompleted;

        /// <remarks/>
        public event System.EventHandler<GetArchiveValuesCompletedEventArgs> GetArchiveValuesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Explicit interface implementations hide the Begin/End pair from the public surface of
        /// the client. Callers reach them only through a LanreRix reference, and the Advanced
        /// attribute also keeps them out of IntelliSense. Both methods forward straight to the
        /// channel, so any fault from the transport or from the service surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMessageStateFilter(string EnumAsString, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState pass through unchanged, so the IAsyncResult returned
            // here carries asyncState back to whatever code later calls End.
            return base.Channel.BeginGetMessageStateFilter(EnumAsString, callback, asyncState);
        }

        /// <summary>
        /// End must be given the IAsyncResult produced by the matching BeginGetMessageStateFilter
        /// call. If it is called before the reply is in, it waits for the reply, and it rethrows
        /// any fault the operation produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageStateFilter LanreRix.EndGetMessageStateFilter(System.IAsyncResult result) {
            // The typed MessageStateFilter comes back from the channel directly. On the event
            // path, OnEndGetMessageStateFilter receives it from here.
            return base.Channel.EndGetMessageStateFilter(result);
        }

        /// <summary>
        /// Bound to a BeginOperationDelegate in GetMessageStateFilterAsync. InvokeAsync calls it
        /// with the array built there, whose only slot holds the EnumAsString argument.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessageStateFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null in slot 0 casts to a null string without error, so a null argument travels on
            // to the service as null.
            string EnumAsString = ((string)(inValues[0]));
            // The cast to LanreRix is required because BeginGetMessageStateFilter is implemented
            // explicitly. Calling it on "this" directly would not compile.
            return ((LanreRix)(this)).BeginGetMessageStateFilter(EnumAsString, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync calls this once the channel signals completion. An exception thrown by End
        /// is caught by the base class and becomes the Error of the completed event args; it does
        /// not escape to the caller.
        /// </summary>
        private object[] OnEndGetMessageStateFilter(System.IAsyncResult result) {
            // Goes through the explicit interface member again, so the reply is read on the same
            // channel that started the call.
            MessageStateFilter retVal = ((LanreRix)(this)).EndGetMessageStateFilter(result);
            // This one-element array arrives as e.Results in OnGetMessageStateFilterCompleted,
            // which passes it on unchanged to the typed event args.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this handler on the synchronization context captured when the call
        /// started. A UI caller therefore receives the event on its own UI thread, and a caller
        /// without a context receives it on a pool thread.
        /// </summary>
        private void OnGetMessageStateFilterCompleted(object state) {
            // With no subscribers, the result and any error are dropped without notice. Attach the
            // handler before calling GetMessageStateFilterAsync so a fast reply is not missed.
            if ((this.GetMessageStateFilterCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the state object, so
                // this cast matches. Its Results is null when End threw.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across. A handler can tell overlapping
                // calls apart by the userState each one was started with.
                this.GetMessageStateFilterCompleted(this, new GetMessageStateFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetMessageStateFilterAsync(string EnumAsString) {
            // This overload passes null as userState, which is enough when only one call is
            // outstanding at a time. When calls overlap, use the other overload with a distinct
            // token per call.
            this.GetMessageStateFilterAsync(EnumAsString, null);
        }

        /// <remarks/>
        public void GetMessageStateFilterAsync(string EnumAsString, object userState) {
            // Each delegate is built only on the first call and kept in a field, so repeated calls
            // reuse the same three instances instead of allocating new ones.
            if ((this.onBeginGetMessageStateFilterDelegate == null)) {
                // Points InvokeAsync at the adapter that unpacks the argument array and calls the
                // explicit Begin member.
                this.onBeginGetMessageStateFilterDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetMessageStateFilter);
            }
            if ((this.onEndGetMessageStateFilterDelegate == null)) {
                // Points InvokeAsync at the adapter that turns the typed reply into the object
                // array the base class expects.
                this.onEndGetMessageStateFilterDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetMessageStateFilter);
            }
            if ((this.onGetMessageStateFilterCompletedDelegate == null)) {
                // A SendOrPostCallback is the form the base class needs in order to post
                // completion onto the captured synchronization context.
                this.onGetMessageStateFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageStateFilterCompleted);
            }
            // InvokeAsync starts the call and returns at once; the result arrives only through the
            // completed event. The array order here must match the index read in
            // OnBeginGetMessageStateFilter, with EnumAsString at 0.
            base.InvokeAsync(this.onBeginGetMessageStateFilterDelegate, new object[] {
                        EnumAsString}, this.onEndGetMessageStateFilterDelegate, this.onGetMessageStateFilterCompletedDelegate, userState);
        }

        /// <summary>
        /// Same forwarding as the other explicit members: arguments, callback and asyncState go to
        /// the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetMessageStateFilterValue(MessageStateFilter MessageStateFilter, System.AsyncCallback callback, object asyncState) {
            // The filter object is passed to the channel exactly as received, with no check or
            // conversion on the client side.
            return base.Channel.BeginGetMessageStateFilterValue(MessageStateFilter, callback, asyncState);
        }

        /// <summary>
        /// Returns the operation's int result. The event path boxes it into the results array, and
        /// the typed args receive it from there.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int LanreRix.EndGetMessageStateFilterValue(System.IAsyncResult result) {
            // If the reply was a fault, the exception surfaces from this call, whether a caller
            // invokes End directly or through OnEndGetMessageStateFilterValue.
            return base.Channel.EndGetMessageStateFilterValue(result);
        }

        /// <summary>
        /// Called by InvokeAsync through the BeginOperationDelegate created in
        /// GetMessageStateFilterValueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessageStateFilterValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array stores the filter as object, and this cast restores its declared type. The
            // slot must hold the value that GetMessageStateFilterValueAsync put there.
            FcWebService.MessageStateFilter MessageStateFilter = ((FcWebService.MessageStateFilter)(inValues[0]));
            // The cast to LanreRix is needed to reach the explicit Begin implementation above.
            return ((LanreRix)(this)).BeginGetMessageStateFilterValue(MessageStateFilter, callback, asyncState);
        }

        /// <summary>
        /// Runs after the channel reports completion. An exception from End becomes the event's
        /// Error rather than propagating.
        /// </summary>
        private object[] OnEndGetMessageStateFilterValue(System.IAsyncResult result) {
            // The int result is typed here and boxed by the array initializer on the next line.
            int retVal = ((LanreRix)(this)).EndGetMessageStateFilterValue(result);
            // The int is boxed into slot 0. With a reply of 5 the array is { 5 }, and an int cast
            // on e.Results[0] gives 5 back.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted through the same synchronization context mechanism as
        /// OnGetMessageStateFilterCompleted, so a UI caller handles the result on its UI thread.
        /// </summary>
        private void OnGetMessageStateFilterValueCompleted(object state) {
            // With no subscribers the result is thrown away, including any error from the service
            // call.
            if ((this.GetMessageStateFilterValueCompleted != null)) {
                // The state object is the base class's completed args. Its Results array is the
                // one built in OnEndGetMessageStateFilterValue, or null after a failure.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed straight into the typed args.
                // The handler should check Error and Cancelled before using the result.
                this.GetMessageStateFilterValueCompleted(this, new GetMessageStateFilterValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetMessageStateFilterValueAsync(FcWebService.MessageStateFilter MessageStateFilter) {
            // A null userState means the handler cannot tell this call apart from another
            // overlapping GetMessageStateFilterValueAsync call.
            this.GetMessageStateFilterValueAsync(MessageStateFilter, null);
        }

        /// <remarks/>
        public void GetMessageStateFilterValueAsync(FcWebService.MessageStateFilter MessageStateFilter, object userState) {
            // These three fields are separate from the GetMessageStateFilter ones, so each
            // operation keeps its own delegates, created once on first use.
            if ((this.onBeginGetMessageStateFilterValueDelegate == null)) {
                this.onBeginGetMessageStateFilterValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.BeginOperationDelegate(this.OnBeginGetMessageStateFilterValue);
            }
            if ((this.onEndGetMessageStateFilterValueDelegate == null)) {
                // The end adapter boxes the int reply into the results array.
                this.onEndGetMessageStateFilterValueDelegate = new System.ServiceModel.ClientBase<LanreRix>.EndOperationDelegate(this.OnEndGetMessageStateFilterValue);
            }
            if ((this.onGetMessageStateFilterValueCompletedDelegate == null)) {
                // The completed callback raises GetMessageStateFilterValueCompleted if it has
                // subscribers.
                this.onGetMessageStateFilterValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageStateFilterValueCompleted);
            }
            // The single-slot array carries the filter to OnBeginGetMessageStateFilterValue at
            // index 0, and userState comes back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginGetMessageStateFilterValueDelegate, new object[] {
                        MessageStateFilter}, this.onEndGetMessageStateFilterValueDelegate, this.onGetMessageStateFilterValueCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LanreRix.BeginGetFreeAttributeTreeValues(string SessionID, long FreeAttributeID, long[] FreeAttributeTreeValueIDs, System.AsyncCallback callback, object asyncState) {
            // Argument order here must match the contract on LanreRix: session, attribute ID,
            // then the value IDs.
            return base.Channel.BeginGetFreeAttributeTreeValues(SessionID, FreeAttributeID, FreeAttributeTreeValueIDs, callback, asyncState);
        }

        /// <summary>
        /// Returns an array of tree values. End must be given the IAsyncResult from
        /// BeginGetFreeAttributeTreeValues, and it rethrows any fault from the operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreeAttributeTreeValue[] LanreRix.EndGetFreeAttributeTreeValues(System.IAsyncResult result) {
            // The array is returned as the channel produced it, with no filtering or copying here.
            return base.Channel.EndGetFreeAttributeTreeValues(result);
        }

        /// <summary>
        /// Reads three slots by position, so the array must be built as { SessionID,
        /// FreeAttributeID, FreeAttributeTreeValueIDs }. Swapping entries fails at the casts or
        /// sends wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginGetFreeAttributeTreeValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null session string casts without error and is forwarded as null.
            string SessionID = ((string)(inValues[0]));
            // Unboxing needs an exact long. An array built as { session, 42L, ids } works, but a
            // boxed int 42 in slot 1 throws InvalidCastException here.
            long FreeAttributeID = ((long)(inValues[1]));
            // A null in slot 2 comes through as a null array and an empty array stays empty. How
            // either is answered is up to the service.
            long[] FreeAttributeTreeValueIDs = ((long[])(inValues[2]));
            // Goes through the explicit interface member, because the Begin method is not
            // reachable on the class itself.
            return ((LanreRix)(this)).BeginGetFreeAttributeTreeValues(SessionID, FreeAttributeID, FreeAttributeTreeValueIDs, callback, asyncState);
        }

        /// <summary>
        /// Called once the channel reports completion. An exception from End becomes the event's
        /// Error.
        /// </summary>
        private object[] OnEndGetFreeAttributeTreeValues(System.IAsyncResult result) {
            // The whole tree value array is read in one End call, and it may be null or empty
            // depending on the reply.
            FreeAttributeTreeValue[] retVal = ((LanreRix)(this)).EndGetFreeAttributeTreeValues(result);
            // The array sits whole in slot 0. Callers get the array itself, not its elements
            // spread over the results.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetFreeAttributeTreeValuesCompleted only if someone has subscribed; otherwise the
        /// reply and any error are dropped.
        /// </summary>
        private void OnGetFreeAttributeTreeValuesCompleted(object state) {
            // The event field is checked before the state is cast, so nothing is built when no
            // handler is attached.
            if ((this.GetFreeAttributeTreeValuesCompleted != null)) {
                // The state is the base class's completed args, whose Results is the array from
                // OnEndGetFreeAttributeTreeValues, or null after a failure.
                System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LanreRix>.InvokeAsyncCompletedEventArgs)(state));
                // The sender is this client. Handlers should check Error and Cancelled before
                // reading the result, because Results is null when End threw.
                this.GetFreeAttributeTreeValuesCompleted(this, new GetFreeAttributeTreeValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
