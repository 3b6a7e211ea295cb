/*
 * Declares the storage contract for maintenance data in three groups (machines, items and history
 * entries), with Clear covering the whole store. Lookups come as single-id overloads and
 * sequence-of-ids overloads, and the sequence forms return a Collection. History entries can be
 * addressed by their HistoryEntryId alone or together with a long local id. Unsynchronized entries
 * can be listed in full or only tested for.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using ScadaApp.Models.Maintenance;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Interface for accessing and persisting maintenance data.
    /// </summary>
    public interface IMaintenanceRepository
    {
        object Lock { get; }

        #region Machines

        void Add(Machine machine);

        void Remove(MachineId id);

        Machine Get(MachineId id);

        Machine Find(MachineId id);

        Collection<Machine> Find(IEnumerable<MachineId> ids);

        Collection<Machine> GetActiveMachines();

        #endregion

        #region Items

        void Add(Item item);

        Item Get(ItemId id);

        Item Find(ItemId id);

        Collection<Item> Find(IEnumerable<ItemId> ids);

        Collection<Item> GetAllItems();

        #endregion

        #region Synchronization

        void Add(HistoryEntry historyEntry);

        void Add(IEnumerable<HistoryEntry> historyEntry);

        HistoryEntry Get(long localId, HistoryEntryId id);

        void Remove(HistoryEntry entry);

        HistoryEntry Find(HistoryEntryId id);

        /// <summary>
        /// Unlike Find(HistoryEntryId), this overload also takes the long local id, the same key
        /// pair that Get uses.
        /// </summary>
        HistoryEntry Find(long localId, HistoryEntryId id);

        Collection<HistoryEntry> GetUnsynchronizedHistoryEntries();

        HistoryEntry FindOpenHistoryEntry(ItemId itemId);
        
        /// <summary>
        /// Returns true when history entries are available that are not synchronized with the server.
        /// </summary>
        bool HasUnsynchronizedHistoryEntries();

        void Remove(HistoryEntryId id);

        /// <summary>
        /// Takes an ItemId yet sits among the history-entry members, next to FindOpenHistoryEntry,
        /// which is keyed the same way.
        /// </summary>
        void Remove(ItemId id);

        #endregion

        void Clear();
    }
}
