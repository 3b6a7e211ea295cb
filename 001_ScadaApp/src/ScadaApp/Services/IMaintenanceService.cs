/*
 * Asynchronous lookups by typed id for machines, items, history entries and attachments, plus a
 * filter search for items. Set in work, maintain template and acknowledge each return the
 * resulting Item, and MaintenanceItemChanged carries a full Item.
 */
using FcWebService;
using ScadaApp.Models.Maintenance;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    /// <summary>
    /// Maintenance data for view models; it mirrors the maintenance part of ILanreRixService.
    /// </summary>
    public interface IMaintenanceService
    {
        /// <summary>
        /// These two members return void, so unlike the lookups they give the caller no task to
        /// await.
        /// </summary>
        void StartSynchronization();
        void StopSynchronization();

        Task<Machine> GetMachineAsync(MachineId id);

        Task<Item> GetItemAsync(ItemId itemId);
        Task<Collection<Item>> FindItemsAsync(System.Collections.Generic.IEnumerable<NameValuePair> filters);

        event EventHandler<Item> MaintenanceItemChanged;
        Task<Item> AcknowledgeAsync(HistoryEntry historyEntry);
        Task<Item> MaintenanceItemMaintainTemplateAsync(HistoryEntry historyEntry);
        Task<Item> MaintenanceItemSetInWorkAsync(ItemId id);
        /// <summary>
        /// History entries are found either by a long localId together with a HistoryEntryId, or as
        /// the open entry of an item.
        /// </summary>
        Task<HistoryEntry> FindHistoryEntryAsync(long localId, HistoryEntryId id);
        Task<HistoryEntry> FindOpenHistoryEntryAsync(ItemId id);
        Task<Attachment> GetAttachmentAsync(AttachmentId id);
        Task<Collection<Attachment>> FindAttachmentsAsync(ItemId id);
    }
}
