/*
 * Keeps a local maintenance cache (machines, items, history entries, attachments) in step with a
 * remote service, and falls back to the cache whenever the remote connection state is not
 * Connected. Each public read or write first checks the connection state. When connected it calls
 * the remote service and passes the server result and the cached copy to a Reconcile overload,
 * which adds, updates or removes the cached object. When disconnected it reads or edits the cache
 * directly and marks history entries as changed locally. A background loop pushes those offline
 * changes once a switch to Connected has been seen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using FcWebService;
using Microsoft.VisualStudio.Threading;
using ScadaApp.Models.Core;
using ScadaApp.Models.Maintenance;
using ScadaApp.Services.Repositories;

namespace ScadaApp.Services
{
	internal class MaintenanceService : IMaintenanceService
	{
		private readonly object _lockMaintenanceRepository = new object();
		private readonly object _lockAttachmentRepository = new object();

		private Thread _syncThread;
		/// <summary>
		/// Read at the top of every SyncLoop pass, so clearing it ends the loop at the next check,
		/// after the current 30-second delay.
		/// </summary>
		private bool _syncThreadShouldRun;
		/// <summary>
		/// Set by the connection-state handler and cleared by SyncLoop only after a push succeeds,
		/// so a failed push is retried on the next pass.
		/// </summary>
		private bool _connectionStateChangedSinceLastSync;

		private readonly ILanreRixService _lanrerixService;
		private readonly ElementService _processElementService;
		private readonly IMaintenanceRepository _maintenanceRepository;
		private readonly IAttachmentRepository _attachmentRepository;

		public MaintenanceService(ILanreRixService lanrerixService, ElementService processElementService, IMaintenanceRepository maintenanceRepository, IAttachmentRepository attachmentRepository)
		{
			_lanrerixService = lanrerixService ?? throw new ArgumentNullException(nameof(lanrerixService));
			_processElementService = processElementService ?? throw new ArgumentNullException(nameof(processElementService));
			_maintenanceRepository = maintenanceRepository ?? throw new ArgumentNullException(nameof(maintenanceRepository));
			_attachmentRepository = attachmentRepository ?? throw new ArgumentNullException(nameof(attachmentRepository));

			// Subscribed only after all repositories are assigned, because both handlers use the
			// repository as soon as an event arrives.
			_lanrerixService.MaintenanceItemChanged += _lanrerixService_MaintenanceItemChanged;
			_lanrerixService.StateChanged += _lanrerixService_StatusChanged;
		}

		public void StartSynchronization()
		{
			_syncThread = new Thread(SyncLoop);
			// Set before Start so the loop's first check of the flag cannot see false and exit at
			// once.
			_syncThreadShouldRun = true;
			_syncThread.Start();
		}

		public void StopSynchronization()
		{
			_syncThreadShouldRun = false;
			_syncThread.Join();
		}

		/// <summary>
		/// Polls every 30 seconds rather than pushing inside the event handler. Any exception from
		/// a push is logged and the flag stays set, so the next pass tries again.
		/// </summary>
		private async void SyncLoop()
		{
			while (_syncThreadShouldRun)
			{
				if (_connectionStateChangedSinceLastSync)
				{
					try
					{
						await PushLocalChangesAsync();
						_connectionStateChangedSinceLastSync = false;
					} catch(Exception ex)
					{
						var logger = new PluginLoggingLogger();
						logger.Error("Failed to PushLocalChanges", ex);
					}
					
				}

				await Task.Delay(TimeSpan.FromSeconds(30));
			}
		}

		/// <summary>
		/// Does nothing while disconnected, even if the flag is set; the flag then stays set until
		/// a later pass finds the connection up.
		/// </summary>
		private async Task PushLocalChangesAsync()
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var historyEntries = _maintenanceRepository.GetUnsynchronizedHistoryEntries();
				foreach (var entry in historyEntries)
				{
					// Captured before the push so the acknowledge decision uses the status
					// recorded offline, whatever the push does to the entry.
					var oldStatus = entry.Status;

					await MaintenanceItemMaintainTemplateAsync(entry);

					// An entry that was acknowledged (closed) offline is also acknowledged, so the
					// server sees both the template data and the acknowledgement.
					if (oldStatus == Status.Closed)
						await AcknowledgeAsync(entry);
				}
			}
		}

		public async Task<Machine> GetMachineAsync(MachineId id)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				// The server result is fetched outside the lock. Only the cache lookup and merge
				// run under the repository lock, so no remote call holds it.
				var onlineMachine = await _lanrerixService.GetMachineAsync(id);
				lock (_maintenanceRepository.Lock)
				{
					var cachedMachine = _maintenanceRepository.Find(id);
					return Reconcile(cachedMachine, onlineMachine);
				}
			}
			else
			{
				return _maintenanceRepository.Get(id);
			}
		}

		public async Task<Item> GetItemAsync(ItemId id)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineItem = await _lanrerixService.GetItemAsync(id);
				// Fetching the machine caches it alongside the item. The offline search keeps only
				// items whose machine is among the cached active machines.
				await GetMachineAsync(onlineItem.MachineId);
				lock (_maintenanceRepository.Lock)
				{
					var cachedItem = _maintenanceRepository.Find(id);
					return Reconcile(cachedItem, onlineItem);
				}
			}
			else
			{
				return _maintenanceRepository.Get(id);
			}
		}

		public async Task<Collection<Item>> FindItemsAsync(IEnumerable<NameValuePair> filters)
		{
			 if(_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineItems = await _lanrerixService.FindItemsAsync(filters);
				Collection<Item> reconciledItems;
				lock (_maintenanceRepository.Lock)
				{
					// Cached items are looked up only by the ids the server returned, so the merge
					// updates or adds those items and leaves other cached items alone.
					var cachedItems = _maintenanceRepository.Find(onlineItems.Select(it => it.Id));
					reconciledItems = Reconcile(cachedItems, onlineItems);
				}
				// Outstanding history entries are loaded into the cache so they are available
				// offline. Distinct avoids fetching the same entry twice when several items share
				// it.
				await EnsureHistoryEntriesAvailableAsync(onlineItems.Select(item => item.OutstandingHistoryEntryId).Distinct());
				return reconciledItems;
			}
			else
			{
				return await FindItemsInternalAsync(filters);
			}
		}

		public async Task<Item> AcknowledgeAsync(HistoryEntry historyEntry)
		{
			if (historyEntry == null)
				throw new ArgumentNullException(nameof(historyEntry));

			if (_lanrerixService.State == ConnectionState.Connected)
			{
				// The synchronization state is reset only after the server accepts the
				// acknowledgement; an exception here leaves the entry marked for the next push.
				var onlineItem = await _lanrerixService.AcknowledgeAsync(historyEntry);

				historyEntry.SynchronizationState.Reset();
				
				lock (_maintenanceRepository.Lock)
				{
					var cachedItem = _maintenanceRepository.Get(historyEntry.ItemId);
					return Reconcile(cachedItem, onlineItem);
				}

			}
			else
			{
				// Offline path: the item is reset against the entry and the entry is closed and
				// flagged as changed locally. PushLocalChangesAsync later sends it with both the
				// template call and the acknowledgement.
				var cachedItem = _maintenanceRepository.Get(historyEntry.ItemId);
				cachedItem.Reset(historyEntry);
				historyEntry.Status = Status.Closed;
				historyEntry.SynchronizationState.ChangedLocaly = true;

				return cachedItem;
			}
		}

		public async Task<Item> MaintenanceItemMaintainTemplateAsync(HistoryEntry historyEntry)
		{
			// LocalId 0 means the entry has never been stored, so it is added before any remote
			// call and an offline edit is kept in the cache.
			if (historyEntry.LocalId == 0)
			{
				_maintenanceRepository.Add(historyEntry);
			}

			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineItem = await _lanrerixService.MaintenanceItemMaintainTemplateAsync(historyEntry);

				lock (_maintenanceRepository.Lock)
				{
					var cachedItem = _maintenanceRepository.Find(historyEntry.ItemId);
					return Reconcile(cachedItem, onlineItem);
				}
			}
			else
			{
				return _maintenanceRepository.Get(historyEntry.ItemId);
			}
		}

		public async Task<Item> MaintenanceItemSetInWorkAsync(ItemId id)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineItem = await _lanrerixService.MaintenanceItemSetInWorkAsync(id);

				lock (_maintenanceRepository.Lock)
				{
					var cachedItem = _maintenanceRepository.Find(id);
					return Reconcile(cachedItem, onlineItem);
				}
			}
			else
			{
				// Setting an item in work has no offline path. This is the same exception type
				// FindOpenHistoryEntryAsync catches to fall back to the cache.
				throw new EndpointNotFoundException("");
			}
		}

		public async Task<HistoryEntry> FindHistoryEntryAsync(long localId, HistoryEntryId id)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineHistoryEntry = await _lanrerixService.FindHistoryEntryAsync(localId, id);
				lock (_maintenanceRepository.Lock)
				{
					var cachedHistoryEntry = _maintenanceRepository.Find(localId, id);
					// A null server result removes the cached entry, so the caller gets null when
					// the server no longer knows the entry.
					return Reconcile(cachedHistoryEntry, onlineHistoryEntry);
				}
			}
			else
			{
				return _maintenanceRepository.Find(localId, id);
			}
		}

		public async Task<HistoryEntry> FindOpenHistoryEntryAsync(ItemId itemId)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				try
				{
					var cachedHistoryEntry = _maintenanceRepository.FindOpenHistoryEntry(itemId);
					// A cached entry that has a server id is refreshed through
					// FindHistoryEntryAsync. If the server no longer has it, the cached entry is
					// removed and null comes back.
					if(cachedHistoryEntry!=null && cachedHistoryEntry.Id != null && cachedHistoryEntry.Id != (HistoryEntryId)0L) cachedHistoryEntry = await FindHistoryEntryAsync(0, cachedHistoryEntry.Id);
					// Only when there is no cached entry or it is still open is the server asked
					// for the open entry; anything further along is returned as is.
					if (cachedHistoryEntry == null || cachedHistoryEntry.Status == Status.Open)
					{
						var onlineHistoryEntry = await _lanrerixService.FindOpenHistoryEntryAsync(itemId);
						// An entry that was never pushed has no server id (0) and is kept until the sync loop
						// sends it.
						if (onlineHistoryEntry == null && cachedHistoryEntry != null && cachedHistoryEntry.Id == (HistoryEntryId)0L)
							return cachedHistoryEntry;
						lock (_maintenanceRepository.Lock)
						{
							return Reconcile(cachedHistoryEntry, onlineHistoryEntry);
						}
					}
					else
					{
						return cachedHistoryEntry;
					}
				}
				catch (EndpointNotFoundException)
				{
				}
			}
			// Reached when disconnected, or after the server reported EndpointNotFoundException
			// during the online lookup.
			return _maintenanceRepository.FindOpenHistoryEntry(itemId);
		}

		public async Task<Attachment> GetAttachmentAsync(AttachmentId id)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineAttachment = await _lanrerixService.GetAttachmentAsync(id);
				lock (_maintenanceRepository.Lock)
				{
					var cachedAttachment = _attachmentRepository.Get(id);
					return Reconcile(cachedAttachment, onlineAttachment);
				}
			}
			else
			{
				return _attachmentRepository.Get(id);
			}
		}

		public async Task<Collection<Attachment>> FindAttachmentsAsync(ItemId id)
		{
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				var onlineAttachments = await _lanrerixService.FindAttachmentsAsync(id);
				lock (_maintenanceRepository.Lock)
				{
					var cachedAttachments = _attachmentRepository.Find(id);
					return Reconcile(cachedAttachments, onlineAttachments);
				}
			}
			else
			{
				return _attachmentRepository.Find(id);
			}
		}

		public event EventHandler<Item> MaintenanceItemChanged;
		
		private void _lanrerixService_StatusChanged(object sender, ConnectionState newState)
		{
			
			// Reads the service's current State rather than newState. Any change that leaves it
			// Connected arms the next push.
			if (_lanrerixService.State == ConnectionState.Connected)
			{
				_connectionStateChangedSinceLastSync = true;
			}
		}

		private void _lanrerixService_MaintenanceItemChanged(object sender, Item item)
		{
			// A server push goes through the same merge as a fetch, so the cached instance is
			// updated or added and this service's MaintenanceItemChanged event is raised for it.
			lock (_maintenanceRepository.Lock)
			{
				var cachedItem = _maintenanceRepository.Find(item.Id);
				Reconcile(cachedItem, item);
			}
		}

		private async Task EnsureHistoryEntriesAvailableAsync(IEnumerable<HistoryEntryId> ids)
		{
			foreach (var id in ids)
			{
				// An id of 0 means there is no outstanding entry to load.
				if (id != (HistoryEntryId)0L)
					await FindHistoryEntryAsync(0, id);
			}
		}

		private async Task<Collection<Item>> FindItemsInternalAsync(IEnumerable<NameValuePair> filters)
		{
			// With no filters at all the offline search returns nothing rather than every cached
			// item.
			if (filters == null || !filters.Any())
				return new Collection<Item>();

			// Each filter name collects its own values. Values within one name are OR-ed and
			// different names are AND-ed. A Value whose type does not match the cast throws
			// InvalidCastException.
			var machineFilter = filters.Where(f => f.Name == "Machine").Select(f => (string)f.Value).ToList();
			var plantTreeNodeFilter = filters.Where(f => f.Name == "PlantTreeNode").Select(f => (long)f.Value).ToList();
			var plantTreeNodeRecursiveFilter = filters.Where(f => f.Name == "PlantTreeNodeRecursive").Select(f => (long)f.Value).ToList();
			var nameFilter = filters.Where(f => f.Name == "Name").Select(f => (string)f.Value).ToList();
			var planedUserFilter = filters.Where(f => f.Name == "PlanedUser").Select(f => (string)f.Value).ToList();
			var inWorkSetByUserFilter = filters.Where(f => f.Name == "InWorkSetByUserName").Select(f => (string)f.Value).ToList();
			var warningStateFilter = filters.Where(f => f.Name == "WarningState").Select(f => (int)f.Value).ToList();
			
			var machines = await GetMachineIdsAsync(machineFilter, plantTreeNodeFilter, plantTreeNodeRecursiveFilter);
			var machineIdFilter = machines.ToArray();
			// The machine filters run first and every item must belong to one of the resulting
			// machine ids. If no machine matches, the result is empty even when the other filters
			// would match.
			var items = _maintenanceRepository.GetAllItems().Where(i => machineIdFilter.Contains(i.MachineId)).ToList();
			if (nameFilter.Count > 0) items = items.Where(i => nameFilter.Any(GetComparator(i.Name))).ToList();
			if (planedUserFilter.Count > 0) items = items.Where(i => planedUserFilter.Any(GetComparator(i.PlanedUserName))).ToList();
			if (inWorkSetByUserFilter.Count > 0) items = items.Where(i => inWorkSetByUserFilter.Any(GetComparator(i.InWorkSetByUserName))).ToList();
			if (warningStateFilter.Count > 0) items = items.Where(i => warningStateFilter.Contains((int)i.WarningState)).ToList();


			return new Collection<Item>(items);
		}

		/// <summary>
		/// Builds a case-insensitive wildcard matcher against clearText. Here * matches any run of
		/// characters and ? matches zero or one character. For example, "pump*" becomes ^pump.*$
		/// and matches "Pump 12". A null clearText never matches.
		/// </summary>
		private Func<string, bool> GetComparator(string clearText)
		{
			return s =>
			{
				return clearText == null ? false : System.Text.RegularExpressions.Regex.IsMatch(clearText.ToLower(),
						"^" + System.Text.RegularExpressions.Regex.Escape(s.ToLower()).Replace("\\*", ".*").Replace("\\?", ".?") + "$");
			};
		}

		private async Task<Collection<MachineId>> GetMachineIdsAsync(IEnumerable<string> machineFilter, IEnumerable<long> plantTreeNodeFilter, IEnumerable<long> plantTreeNodeRecursiveFilter)
		{
			// Starts from the cached active machines only, so inactive machines are never returned
			// offline.
			var machines = _maintenanceRepository.GetActiveMachines().ToList();
			
			if (plantTreeNodeFilter.Count() > 0) machines = machines.Where(m => m.PlantTreeNodeId != null && plantTreeNodeFilter.Contains((long)m.PlantTreeNodeId)).ToList();
			if (plantTreeNodeRecursiveFilter.Count() > 0)
			{
				Collection<PlantTreeNodeId> plantTreeNodeIds = new Collection<PlantTreeNodeId>();
				foreach (var plantTreeNodeId in plantTreeNodeRecursiveFilter)
				{
					// Each recursive node is expanded through the element service. The collected
					// ids from all requested nodes are then matched against each machine's node.
					var nodeIds = await this._processElementService.GetPlantTreeNodeIdsRecursiveAsync((PlantTreeNodeId)plantTreeNodeId);
					foreach (var nodeId in nodeIds) plantTreeNodeIds.Add(nodeId);
				}
				
				machines = machines.Where(m => plantTreeNodeIds.Contains(m.PlantTreeNodeId)).ToList();
			}
			if (machineFilter.Count() > 0) machines = machines.Where(m => machineFilter.Any(GetComparator(m.Name))).ToList();

			return new Collection<MachineId>(machines.Select(m => m.Id).ToList());
		}

		/// <summary>
		/// Merge rule shared by the single-object overloads. If only the server copy exists it is
		/// added and becomes the cached instance. If both exist, the cached one loads the server
		/// data. If only the cached one exists, it is removed and null is returned. If both are
		/// null, the result is null.
		/// </summary>
		private Machine Reconcile(Machine cachedMachine, Machine onlineMachine)
		{
			if (cachedMachine == null && onlineMachine != null)
			{
				cachedMachine = onlineMachine;
				_maintenanceRepository.Add(onlineMachine);
			}

			if (cachedMachine != null && onlineMachine != null)
			{
				cachedMachine.Load(onlineMachine);
			}

			if (cachedMachine != null && onlineMachine == null)
			{
				_maintenanceRepository.Remove(cachedMachine.Id);
				cachedMachine = null;
			}

			return cachedMachine;
		}

		/// <summary>
		/// First merges every non-null server item. Then cached items with no server counterpart go
		/// through the single-item merge, which removes them from the cache and adds nothing to the
		/// result.
		/// </summary>
		private Collection<Item> Reconcile(IEnumerable<Item> cachedItems, IEnumerable<Item> onlineItems)
		{
			var result = new Collection<Item>();
			foreach (var onlineItem in onlineItems)
			{
				if (onlineItem != null)
				{
					var cachedItem = cachedItems.FirstOrDefault(it => it.Id == onlineItem.Id);
					var resultItem = Reconcile(cachedItem, onlineItem);

					if (resultItem != null)
					{
						result.Add(resultItem);
					}
				}
			}

			//Fix removed entries
			foreach (var cachedItem in cachedItems)
			{
				if (cachedItem != null)
				{
					var onlineItem = onlineItems.FirstOrDefault(it => it.Id == cachedItem.Id);

					if (onlineItem == null)
					{
						var resultItem = Reconcile(cachedItem, onlineItem);

						if (resultItem != null)
						{
							result.Add(resultItem);
						}
					}
				}
			}
			return result;
		}

		private Item Reconcile(Item cachedItem, Item onlineItem)
		{
			if (cachedItem == null && onlineItem != null)
			{
				cachedItem = onlineItem;
				_maintenanceRepository.Add(onlineItem);
			}

			if (cachedItem != null && onlineItem != null)
			{
				cachedItem.Load(onlineItem);
				// Raised on every update of an existing or newly added item, including updates
				// triggered by a server push.
				MaintenanceItemChanged?.Invoke(this, cachedItem);
			}

			if (cachedItem != null && onlineItem == null)
			{
				_maintenanceRepository.Remove(cachedItem.Id);
				cachedItem = null;
			}

			return cachedItem;
		}

		private HistoryEntry Reconcile(HistoryEntry cachedHistoryEntry, HistoryEntry onlineHistoryEntry)
		{
			if (cachedHistoryEntry == null && onlineHistoryEntry != null)
			{
				cachedHistoryEntry = onlineHistoryEntry;
				_maintenanceRepository.Add(onlineHistoryEntry);
			}

			// The reference check skips loading an entry into itself when the server object was
			// just added as the cached instance.
			if (cachedHistoryEntry != null && onlineHistoryEntry != null && cachedHistoryEntry != onlineHistoryEntry)
			{
				cachedHistoryEntry.Load(onlineHistoryEntry);
			}

			if (cachedHistoryEntry != null && onlineHistoryEntry == null)
			{
				// History entries are removed by object, while machines, items and attachments are
				// removed by id.
				_maintenanceRepository.Remove(cachedHistoryEntry);
				cachedHistoryEntry = null;
			}

			return cachedHistoryEntry;
		}

		/// <summary>
		/// Same two-pass merge as for items. Cached attachments of the item that the server no
		/// longer lists are removed from the attachment repository.
		/// </summary>
		private Collection<Attachment> Reconcile(IEnumerable<Attachment> cachedAttachments, IEnumerable<Attachment> onlineAttachments)
		{
			var result = new Collection<Attachment>();
			foreach (var onlineAttachment in onlineAttachments)
			{
				if (onlineAttachment != null)
				{
					var cachedAttachment = cachedAttachments.FirstOrDefault(it => it.Id == onlineAttachment.Id);
					var resultAttachment = Reconcile(cachedAttachment, onlineAttachment);

					if (resultAttachment != null)
					{
						result.Add(resultAttachment);
					}
				}
			}

			//Fix removed entries
			foreach (var cachedAttachment in cachedAttachments)
			{
				if (cachedAttachment != null)
				{
					var onlineAttachment = onlineAttachments.FirstOrDefault(it => it.Id == cachedAttachment.Id);

					if (onlineAttachment == null)
					{
						var resultAttachment = Reconcile(cachedAttachment, onlineAttachment);

						if (resultAttachment != null)
						{
							result.Add(resultAttachment);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the attachment repository for add and remove. The callers hold the maintenance
		/// repository's lock while this runs.
		/// </summary>
		private Attachment Reconcile(Attachment cachedAttachment, Attachment onlineAttachment)
		{
			if (cachedAttachment == null && onlineAttachment != null)
			{
				cachedAttachment = onlineAttachment;
				_attachmentRepository.Add(onlineAttachment);
			}

			if (cachedAttachment != null && onlineAttachment != null)
			{
				cachedAttachment.Load(onlineAttachment);
			}

			if (cachedAttachment != null && onlineAttachment == null)
			{
				_attachmentRepository.Remove(cachedAttachment.Id);
				cachedAttachment = null;
			}

			return cachedAttachment;
		}
	}
}
