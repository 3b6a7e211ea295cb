using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace ScadaApp.Customizations.Utility
{
    /// <summary>
    /// Manages a cache of weak references to objects.
    /// </summary>
    /// <typeparam name="KeyType">The type of the cache ID.</typeparam>
    /// <typeparam name="ItemType">The type of the cached data.</typeparam>
    public class Cache<KeyType, ItemType> where ItemType : class
    {
        /// <summary>
        /// Gets the cached data for the specified ID, or uses the factory method to take it, and caches it.
        /// </summary>
        /// <param name="key">The ID to get data for.</param>
        /// <param name="factory">The data factory to use when the data is not already cached.</param>
        /// <returns>The data.</returns>
        [Obsolete("This method is deprecated because the factory allows a deadlock to be created" +
                "if the factory takes a lock.Use GetOrAdd instead")]
        public ItemType GetOrCreate(KeyType key, Func<ItemType> factory)
        {
            // The factory runs while this lock is held, so a factory that blocks on another lock
            // can deadlock against callers of this cache.
            lock (_dictionary)
            {
                ItemType existingResult;

                bool hasValue = _dictionary.TryGetValue(key, out var reference);
                // An entry whose target was collected is reused: its weak reference is retargeted
                // rather than replaced.
                if (!hasValue || !reference.TryGetTarget(out existingResult))
                {
                    existingResult = factory();
                    if (hasValue)
                    {
                        reference.SetTarget(existingResult);
                    }
                    else
                    {
                        // Only a weak reference is stored, so the item can be collected once
                        // callers drop it and a later lookup will miss.
                        _dictionary.Add(key, new WeakReference<ItemType>(existingResult));
                    }
                }
                return existingResult;
            }
        }


        /// <summary>
        /// Adds an Item to the cache, or returns a cache result if it was already cached.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <returns>The item in the cache</returns>
        public ItemType GetOrAdd(KeyType key, ItemType item)
        {

            lock (_dictionary)
            {
                // Entries may hold a null reference, standing for a cached null item; TryGet
                // reports these as hits with a null result.
                if (_dictionary.TryGetValue(key, out var reference))
                {
                    //handle nulls to stop cache pollution
                    if (reference == null)
                    {
                        // A null entry is overwritten with the caller's item, so a cached null
                        // never shadows a later non-null value.
                        _dictionary[key] = item == null ? null :
                            new WeakReference<ItemType>(item);
                        return item;
                    }

                    //Return existing results if they are alive.
                    if (reference.TryGetTarget(out var existingResult))
                    {
                        // A live cached item wins over the passed item, so callers must use the
                        // returned object, not their argument.
                        return existingResult;
                    }

                    //Update the cache with our item
                    if (item == null)
                    {
                        // Passing null over a collected entry stores a null entry, which TryGet
                        // then reports as a hit.
                        _dictionary[key] = null;
                    }
                    else
                    {
                        reference.SetTarget(item);
                    }
                    return item;
                }

                //Add the item to the cache
                if (item == null)
                {
                    _dictionary.Add(key, null);
                }
                else
                {
                    _dictionary.Add(key, new WeakReference<ItemType>(item));
                }
                return item;
            }
        }

        /// <summary>
        /// Adds or replaces an entry in the cache.
        /// </summary>
        /// <param name="key">The ID of the cache entry.</param>
        /// <param name="item">The object to cache.</param>
        public void AddOrReplace(KeyType key, ItemType item)
        {
            lock (_dictionary)
            {
                if (_dictionary.TryGetValue(key, out var reference))
                {
                    // Hack for null to make cache consistent
                    if (reference == null)
                    {
                        // Unlike GetOrAdd, a null item here still gets a weak reference wrapping
                        // null, which TryGet reports as a miss.
                        _dictionary[key] = new WeakReference<ItemType>(item);
                    }
                    else
                    {
                        reference.SetTarget(item);
                    }
                }
                else
                {
                    _dictionary.Add(key, new WeakReference<ItemType>(item));
                }
            }
        }

        /// <summary>
        /// Attempts to find the cached data.
        /// </summary>
        /// <param name="id">The ID to find the data for.</param>
        /// <param name="item">The data, if found.</param>
        /// <returns>true if the data for the ID was cached; otherwise false.</returns>
        public bool TryGet(KeyType id, out ItemType item)
        {
            //Ignore null ids, cache.tryget(null) will always be a miss
            if (id == null)
            {
                item = null;
                return false;
            }

            lock (_dictionary)
            {
                // Three outcomes: no entry is a miss, a null entry is a hit with null, and a
                // collected target is a miss.
                if (_dictionary.TryGetValue(id, out var reference))
                {
                    if (reference == null)
                    {
                        item = null;
                        return true;
                    }

                    return reference.TryGetTarget(out item);
                }
                else
                {
                    item = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes items from the cache by cache id.
        /// </summary>
        /// <param name="id">The ID to remove items for.</param>
        public void Remove(KeyType id)
        {
            lock (_dictionary)
            {
                _dictionary.Remove(id);
            }
        }

        /// <summary>
        /// Clears all items from the cache.
        /// </summary>
        public void Clear()
        {
            lock (_dictionary)
            {
                _dictionary.Clear();
            }
        }

        /// <summary>
        /// Removes entries from the cache where the weak referenced item no longer exists
        /// </summary>
        public void RemoveStaleEntries()
        {
            Collection<KeyType> removeKeys = new Collection<KeyType>();

            lock (_dictionary)
            {
                // Keys are gathered first because removing from the dictionary while enumerating
                // it would throw.
                foreach (KeyValuePair<KeyType, WeakReference<ItemType>> pair in _dictionary)
                {
                    if (pair.Value != null && !pair.Value.TryGetTarget(out _))
                    {
                        removeKeys.Add(pair.Key);
                    }
                }

                foreach (KeyType key in removeKeys)
                {
                    // Remove takes the same lock again, which works because Monitor locks are
                    // re-entrant on the same thread.
                    Remove(key);
                }
            }
        }

        /// <summary>
        /// Gets the items currently in the cache.
        /// </summary>
        /// <returns>A collection of items currently referenced in the cache.</returns>
        public Collection<ItemType> GetItems()
        {
            Collection<ItemType> results = new Collection<ItemType>();

            lock (_dictionary)
            {
                foreach (KeyValuePair<KeyType, WeakReference<ItemType>> pair in _dictionary)
                {
                    // Null entries and collected targets are skipped, so the result may hold fewer
                    // items than there are keys.
                    if (pair.Value != null && pair.Value.TryGetTarget(out ItemType item))
                    {
                        results.Add(item);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Stores the cached data.
        /// </summary>
        private readonly Dictionary<KeyType, WeakReference<ItemType>> _dictionary = new Dictionary<KeyType, WeakReference<ItemType>>();
    }
}
