/*
 * Contract for the web service client. It covers the connection and login session, system settings
 * and module checks, messages and push notification settings, the plant tree, process variables,
 * archive values, attributes, and maintenance items with their history and attachments. The
 * connection is reported through State and StateChanged, and the session through SessionId and
 * SessionIdChanged. Its own created, changed and deleted events carry only ids, so a subscriber
 * has to fetch the object itself.
 */
using FcWebService;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using PlantTreeNode = ScadaApp.Models.Core.PlantTreeNode;
using ScadaApp.Models.Maintenance;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Attribute = ScadaApp.Models.Core.Attribute;

namespace ScadaApp.Services
{
    /// <summary>FCWebService client wrapper.</summary>
    public interface ILanreRixService
    {
        /// <summary>
        /// OpenAsync and CloseAsync sit beside LoginAsync and LogoutAsync. The credentials that
        /// were passed in can be read back through Credentials.
        /// </summary>
        Task OpenAsync();
        Task CloseAsync();
        Task LoginAsync(LoginCredentials credentials);
        ConnectionState State { get; }
        LoginCredentials Credentials { get; }
        string SessionId { get; }
        Task LogoutAsync();
        /// <summary>
        /// The parameter, named scadaApp_Settings, accepts any LanreRix.Help.ContextIDs value. The
        /// method returns a Uri.
        /// </summary>
        System.Uri GetHelpUrl(LanreRix.Help.ContextIDs scadaApp_Settings);
        /// <summary>
        /// The caller picks T for the named setting, so each call site has to use the type that
        /// matches that setting.
        /// </summary>
        Task<T> GetSystemSettingAsync<T>(string settingName);
        Task<string> GetVisualizationMenuPathAsync();
        Task<Guid> GetSystemIdAsync();
        System.Version Version { get; }
        /// <summary>
        /// Takes module names and returns NameValuePair results for them.
        /// </summary>
        Task<Collection<NameValuePair>> CheckModuleAvailabilityAsync(System.Collections.Generic.IEnumerable<string> moduleNames);
        Task<Collection<MessageCategory>> GetMessageCategoriesAsync();
        /// <summary>
        /// EnableMessageEvents is settable and sits beside the MessageReceived event that carries
        /// an FcWebService.Message.
        /// </summary>
        bool EnableMessageEvents { get; set; }

        event EventHandler<Message> MessageReceived;
        /// <summary>
        /// SupportsPushNotifications is read-only. PushNotificationEnabled and the int minimum
        /// severity are settable and share their names with the matching ISettingsService
        /// properties.
        /// </summary>
        bool SupportsPushNotifications { get; }
        bool PushNotificationEnabled { get; set; }
        int PushNotificationMinimumSeverity { get; set; }

        Task<PlantTreeNode> FindPlantTreeNodeAsync(PlantTreeNodeId id, bool noCache = false);
        Task<PlantTreeNode> GetPlantTreeRootAsync();
        Task<Collection<PlantTreeNode>> GetPlantTreeNodesAsync(System.Collections.Generic.IEnumerable<PlantTreeNodeId> ids);
        Task<Collection<PlantTreeNode>> GetChildTreeNodesAsync(PlantTreeNodeId id);
        /// <summary>
        /// Besides lookups by one id, by a set of ids and by children, GetAllPlantTreeNodesAsync
        /// returns the whole tree as a flat collection.
        /// </summary>
        Task<Collection<PlantTreeNode>> GetAllPlantTreeNodesAsync();
        event EventHandler<PlantTreeNodeId> PlantTreeNodeChanged;
        event EventHandler<PlantTreeNodeId> PlantTreeNodeDeleted;

        Task<Variable> FindProcessVariableAsync(VariableId id);
        Task<Collection<Variable>> GetProcessVariablesAsync(System.Collections.Generic.IEnumerable<VariableId> ids);
        /// <summary>
        /// The filter search returns only VariableIds. To get Variable objects, pass those ids to
        /// GetProcessVariablesAsync.
        /// </summary>
        Task<Collection<VariableId>> FindProcessVariablesAsync(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> filters);
        Task<Collection<VariableList>> GetProcessVariableListsAsync();
        Task<VariableList> GetProcessVariableListAsync(VariableListId id);

        /// <summary>
        /// Each event gives the id of the affected variable.
        /// </summary>
        event EventHandler<VariableId> ProcessVariableCreated;
        event EventHandler<VariableId> ProcessVariableChanged;
        event EventHandler<VariableId> ProcessVariableDeleted;

        /// <summary>
        /// The batch add, change and delete calls take sequences of IValue. SetArchiveValueAsync
        /// and DeleteArchiveValueAsync, further down, handle a single value.
        /// </summary>
        Task AddArchiveValuesAsync(System.Collections.Generic.IEnumerable<IValue> values);
        Task AddArchiveValueDistributionAsync(System.Collections.Generic.IEnumerable<CounterValueDistribution> distributions);
        Task ChangeArchiveValuesAsync(System.Collections.Generic.IEnumerable<IValue> values);
        Task DeleteArchiveValuesAsync(System.Collections.Generic.IEnumerable<IValue> values);
        Task<IValue> FindNewestArchiveValueAsync(Variable pv, DateTime time);
        /// <summary>
        /// Both overloads take a time window from begin to end, an int count and a ValueResolution.
        /// One takes several variables, the other a single one.
        /// </summary>
        Task<Collection<IValue>> GetArchiveValuesAsync(System.Collections.Generic.IEnumerable<Variable> variables, DateTime begin, DateTime end, int count, ValueResolution resolution);
        Task<Collection<IValue>> GetArchiveValuesAsync(Variable variable, DateTime begin, DateTime end, int count, ValueResolution resolution);
        Task SetArchiveValueAsync(IValue value);
        Task DeleteArchiveValueAsync(IValue value);

        Task<Collection<Attribute>> FindProcessVariableSelectionTreesAsync();
        Task<Attribute> GetAttributeAsync(AttributeId id);
        Task<Collection<AttributeValue>> GetAttributeValuesAsync(VariableId processVariableId);

        /// <summary>
        /// The state-changing maintenance calls (set in work, maintain template, acknowledge) each
        /// return an Item. MaintenanceItemChanged carries a full Item, not an id.
        /// </summary>
        Task<Machine> GetMachineAsync(MachineId id);
        Task<Collection<Item>> FindItemsAsync(System.Collections.Generic.IEnumerable<NameValuePair> filters);
        Task<Item> GetItemAsync(ItemId id);
        Task<Item> MaintenanceItemSetInWorkAsync(ItemId id);
        event EventHandler<Item> MaintenanceItemChanged;
        Task<HistoryEntry> FindOpenHistoryEntryAsync(ItemId itemId);
        /// <summary>
        /// Takes both a long localId and a HistoryEntryId.
        /// </summary>
        Task<HistoryEntry> FindHistoryEntryAsync(long localId, HistoryEntryId id);
        Task<Item> MaintenanceItemMaintainTemplateAsync(HistoryEntry historyEntry);
        Task<Item> AcknowledgeAsync(HistoryEntry historyEntry);

        Task<Collection<Attachment>> FindAttachmentsAsync(ItemId id);
        Task<Attachment> GetAttachmentAsync(AttachmentId id);

        /// <summary>
        /// Error carries ErrorEventArgs, StateChanged carries the new ConnectionState, and
        /// SessionIdChanged carries the session id string.
        /// </summary>
        event EventHandler<ErrorEventArgs> Error;
        event EventHandler<ConnectionState> StateChanged;
        event EventHandler<string> SessionIdChanged;
    }
}
