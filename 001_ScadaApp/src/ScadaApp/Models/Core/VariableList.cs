/*
 * Holds a named, owned list of variable ids whose properties report changes through SetProperty.
 * The constructor requires every argument and snapshots the ids, and Load replaces name, owner and
 * ids from another list with the same id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ScadaApp.Models.Core
{
    public class VariableList : BaseModel
    {
        private readonly VariableListId _id;
        private string _name;
        private string _owner;
        private Collection<VariableId> _items;

        /// <summary>
        /// The ids are copied with ToList, so later changes to the caller's sequence do not reach
        /// this list.
        /// </summary>
        public VariableList(VariableListId id, string name, string owner, IEnumerable<VariableId> items)
        {
            _id = id ?? throw new ArgumentNullException(nameof(id));
            _name = name ?? throw new ArgumentNullException(nameof(name));
            _owner = owner ?? throw new ArgumentNullException(nameof(owner));
            if (items == null)
            {
                throw new ArgumentNullException(nameof(items));
            }

            _items = new Collection<VariableId>(items.ToList());
        }

        public void Load(VariableList list)
        {
            if (Id != list.Id)
            {
                throw new System.ArgumentException("", nameof(list));
            }

            Name = list.Name;
            Owner = list.Owner;
            // The other list's collection instance is taken over, not copied, so both lists then
            // share it.
            Variables = list.Variables;
        }

        public VariableListId Id
        {
            get { return _id; }
        }

        public string Name
        {
            get { return this._name; }
            private set { SetProperty(ref this._name, value); }
        }

        public string Owner
        {
            get { return this._owner; }
            private set { SetProperty(ref this._owner, value); }
        }

        public Collection<VariableId> Variables
        {
            get { return this._items; }
            private set { SetProperty(ref this._items, value); }
        }
    }
}
