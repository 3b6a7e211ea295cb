/*
 * Models a free attribute: fixed id and type, descriptive flags and texts, and a list of supported
 * values. Both Load overloads copy the scalar properties and then reconcile the supported values
 * by id. They add values that the source has and this object lacks, and remove values that the
 * source no longer has, through private helpers that raise CollectionChanged. SupportedValues is a
 * read-only view over the same private list, so it shows every change. Load rejects a source with
 * a different id.
 */
using FcWebService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace ScadaApp.Models.Core
{
	public class Attribute : BaseModel, INotifyCollectionChanged
    {
		private string _name;
		private string _displayName;
		private string _description;
		private bool _isInternal;
		private bool _isPvFilter;
		private bool _isPvSelectionTree;
		/// <summary>
		/// The only mutable copy of the supported values. The private helpers change it and raise
		/// events; AddSupportedValue changes it without raising one.
		/// </summary>
		private readonly Collection<AttributeSupportedValue> _supportedValuesRw = new Collection<AttributeSupportedValue>();

		public Attribute(AttributeId id, AttributeType type, string name, string displayname, string description, bool isInternal, bool isPvFilter, bool isPvSelectionTree)
		{
			Id = id;
			Type = type;
			Name = name;
			DisplayName = displayname;
			Description = description;
			IsInternal = isInternal;
			IsPvFilter = isPvFilter;
			IsPvSelectionTree = isPvSelectionTree;

			// ReadOnlyCollection wraps the list rather than copying it, so later adds and removes
			// show through this view.
			SupportedValues = new ReadOnlyCollection<AttributeSupportedValue>(_supportedValuesRw);
		}

		public Attribute(FreeAttribute dto)
		{
			Id = (AttributeId)dto.ID;
			// Type is set before Load runs, because Load uses it to choose which supported value
			// class to create.
			Type = Convert(dto.Type);

			SupportedValues = new ReadOnlyCollection<AttributeSupportedValue>(_supportedValuesRw);

			Load(dto);
		}

		public Attribute Load(FreeAttribute dto)
		{
			if (Id != (AttributeId)dto.ID)
			{
				throw new ArgumentException("not the same entity", "dto");
			}

			Name = dto.Name;
			DisplayName = dto.NameLocalized;
			Description = dto.DescriptionLocalized;
			IsInternal = dto.IsInternal;
			IsPvFilter = dto.IsPVFilter;
			IsPvSelectionTree = dto.IsPVSelectionTree;

			// A null DTO list leaves the current values untouched, while an empty list marks every
			// current value obsolete.
			if (dto.SupportedValues != null)
			{
				// This query is lazy and runs during the add loop below. If a DTO holds the same
				// id twice, the first is added and the second then finds it present and is
				// skipped. DTO entries of other kinds are ignored.
				var missingValues = dto.SupportedValues.Where(it =>
				{
					if (it is FreeAttributeEnumValue) return !SupportedValues.Any(it2 => (long)it2.Id == (it as FreeAttributeEnumValue).Value);
					if (it is FreeAttributeTreeValue) return !SupportedValues.Any(it2 => (long)it2.Id == (it as FreeAttributeTreeValue).Value);
					return false;
				});
				// ToList fixes this set before any value is added, so new values are never judged
				// obsolete. The tree check comes before the base check because a tree value also
				// passes the base is-test.
				var obsoleteValues = SupportedValues.Where(it =>
				{
					if (it is AttributeSupportedValueTree) return !dto.SupportedValues.Any(it2 => ((FreeAttributeTreeValue)it2).Value == (long)(it as AttributeSupportedValueTree).Id);
					if (it is AttributeSupportedValue) return !dto.SupportedValues.Any(it2 => ((FreeAttributeEnumValue)it2).Value == (long)(it as AttributeSupportedValue).Id);
					return false;
				}).ToList();

				foreach (var missingValue in missingValues)
				{
					AttributeSupportedValue supportedValue = null;
					// For attribute types other than Enum and Tree, no value is created and the
					// DTO entry is dropped.
					if (Type == AttributeType.Enum)
					{
						supportedValue = new AttributeSupportedValue(this, (FreeAttributeEnumValue)missingValue);
					}
					if (Type == AttributeType.Tree)
					{
						supportedValue = new AttributeSupportedValueTree(this, null, (FreeAttributeTreeValue)missingValue);
					}
					if (supportedValue != null)
					{
						Add(supportedValue);
					}
				}

				foreach (var obsoleteValue in obsoleteValues)
				{
					this.Remove(obsoleteValue.Id);
				}
			}

			return this;
		}

		public Attribute Load(Attribute attribute)
		{
			if (Id != attribute.Id)
			{
				throw new ArgumentException("not the same entity", "attribute");
			}

			Name = attribute.Name;
			DisplayName = attribute.DisplayName;
			Description = attribute.Description;
			IsInternal = attribute.IsInternal;
			IsPvFilter = attribute.IsPvFilter;
			IsPvSelectionTree = attribute.IsPvSelectionTree;
			
			// This query is lazy and runs after the removals, which drop only ids the source
			// lacks, so its result is unchanged by them.
			var missingValues = attribute.SupportedValues.Where(i => !SupportedValues.Any(j => j.Id == i.Id));
			
			var obsoleteValues = new Collection<AttributeSupportedValueId>();
			foreach (var supportedValue in SupportedValues)
			{
				// Values present on both sides are updated in place, which keeps the existing
				// objects and anything bound to them.
				var commonValue = attribute.SupportedValues.FirstOrDefault(it => it.Id == supportedValue.Id);
				if (commonValue == null)
				{
					obsoleteValues.Add(supportedValue.Id);
					continue;
				}

				supportedValue.Load(commonValue);
			}
			// Removal waits until the loop has ended, because removing from SupportedValues while
			// enumerating it would throw InvalidOperationException.
			foreach (var obsoleteValue in obsoleteValues)
			{
				this.Remove(obsoleteValue);
			}

			foreach (var missingValue in missingValues)
			{
				AttributeSupportedValue supportedValue = null;
					if (Type == AttributeType.Enum)
					{
						supportedValue = new AttributeSupportedValue(missingValue);
					}
					if (Type == AttributeType.Tree)
					{
						supportedValue = new AttributeSupportedValueTree(missingValue as AttributeSupportedValueTree);
					}
					this.Add(supportedValue);
				}

			return this;
		}

		/// <summary>
		/// Accepts a value whose Attribute is null or this instance. Unlike the private Add, it
		/// raises no CollectionChanged.
		/// </summary>
		public void AddSupportedValue(AttributeSupportedValue value)
		{
			if (value == null) { throw new ArgumentNullException("value"); }
		if (value.Attribute != null && !ReferenceEquals(value.Attribute, this)) {
				throw new ArgumentException("can not add a value of an different attribue.", "value");
			}

			_supportedValuesRw.Add(value);
		}


		#region Public Properties
		public AttributeId Id { get; }

		public AttributeType Type { get; }

		public string Name
		{
			get { return _name; }
			private set { SetProperty(ref _name, value); }
		}

		public string DisplayName
		{
			get { return _displayName; }
			private set { SetProperty(ref _displayName, value); }
		}

		public string Description
		{
			get { return _description; }
			private set { SetProperty(ref _description, value); }
		}

		public bool IsInternal
		{
			get { return _isInternal; }
			private set { SetProperty(ref _isInternal, value); }
		}

		public bool IsPvFilter
		{
			get { return _isPvFilter; }
			private set { SetProperty(ref _isPvFilter, value); }
		}

		public bool IsPvSelectionTree
		{
			get { return _isPvSelectionTree; }
			private set { SetProperty(ref _isPvSelectionTree, value); }
		}

		public ReadOnlyCollection<AttributeSupportedValue> SupportedValues { get; }
		#endregion

		#region Private internal Methods 
		private void Add(AttributeSupportedValue value)
		{
			if (value == null) { throw new ArgumentNullException("value"); }

			_supportedValuesRw.Add(value);

			CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value));
		}

		private void Remove(AttributeSupportedValueId id)
		{
			if (id == null) { throw new ArgumentNullException("id"); }

			// First throws InvalidOperationException if the id is absent, and only the first match
			// is removed.
			_supportedValuesRw.Remove(_supportedValuesRw.First(it => it.Id == id));

			// The event carries the removed id, not the removed item.
			CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, id));
		}

		private void Clear()
		{
			_supportedValuesRw.Clear();
			
			// A Reset notification carries no items, so listeners must re-read SupportedValues.
			CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// Maps the service value type onto the model's attribute type; any type not listed throws
		/// NotImplementedException.
		/// </summary>
		private AttributeType Convert(FreeAttributeValueTypes type)
		{
			switch (type)
			{
				case FreeAttributeValueTypes.Enum:
					return AttributeType.Enum;

				case FreeAttributeValueTypes.Tree:
					return AttributeType.Tree;

				case FreeAttributeValueTypes.Integer:
					return AttributeType.Integer;

				case FreeAttributeValueTypes.Float:
					return AttributeType.Integer;

				case FreeAttributeValueTypes.Date:
					return AttributeType.Date;

				case FreeAttributeValueTypes.String:
					return AttributeType.String;

				case FreeAttributeValueTypes.Bool:
					return AttributeType.Bool;

				case FreeAttributeValueTypes.GeoData:
					return AttributeType.GeoCoordinate;

				default:
					throw new NotImplementedException();
			}
		}
        #endregion

        public event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged;
	}
}
