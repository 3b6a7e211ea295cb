/*
 * One allowed value of an attribute, with an id, a name, a short name and a description, tied to
 * its owning Attribute. It is built from explicit parts, from a FreeAttributeEnumValue DTO, or as
 * a copy of another value. The public Load copies the three texts from another value with the same
 * id. The id cannot change after construction, and none of the three texts can be null.
 */
using System;

namespace ScadaApp.Models.Core
{
	public class AttributeSupportedValue : BaseModel
	{
		private AttributeSupportedValueId _id;
		/// <summary>
		/// The empty-string starting values keep the texts non-null even before any setter runs.
		/// </summary>
		private string _name = string.Empty;
		private string _shortName = string.Empty;
		private string _description = string.Empty;

		public AttributeSupportedValue(Attribute attribute, AttributeSupportedValueId id,  string name = "", string shortName = "", string description = "")
		{
			Attribute = attribute ?? throw new ArgumentNullException("attribute");
			Id = id ?? throw new ArgumentNullException("id");
			Name = name;
			ShortName = shortName;
			Description = description;
		}

		public AttributeSupportedValue(Attribute attribute, FcWebService.FreeAttributeEnumValue dto)
		{
			if (dto == null) { throw new ArgumentNullException("dto"); }

			Attribute = attribute ?? throw new ArgumentNullException("attribute");
			// The id comes from the same DTO field that the private Load checks next, so that
			// check cannot fail when called from here.
			Id = (AttributeSupportedValueId)dto.Value;

			// A DTO with a null NameLocalized, ShortNameLocalized or DescriptionLocalized makes
			// this call throw ArgumentNullException from the setters.
			Load(dto);
		}

		public AttributeSupportedValue(AttributeSupportedValue supportedValue)
		{
			if (supportedValue == null) throw new ArgumentNullException("supportedValue");

			Attribute = supportedValue.Attribute;
			Id = supportedValue.Id;
			Name = supportedValue.Name;
			ShortName = supportedValue.ShortName;
			Description = supportedValue.Description;
		}

		private AttributeSupportedValue Load(FcWebService.FreeAttributeEnumValue dto)
		{
			if ((long)Id != dto.Value)
			{
				throw new ArgumentException("dto.Value does not match this.Id");
			}

			Name = dto.NameLocalized;
			ShortName = dto.ShortNameLocalized;
			Description = dto.DescriptionLocalized;

			return this;
		}

		/// <summary>
		/// Only the texts are copied; Id and the owning Attribute stay as they are. The method is
		/// virtual so derived types can load more.
		/// </summary>
		public virtual AttributeSupportedValue Load(AttributeSupportedValue value)
		{
			if (Id != value.Id)
			{
				throw new ArgumentException("Value.Id does not match this.Id");
			}

			Name = value.Name;
			ShortName = value.ShortName;
			Description = value.Description;

			return this;
		}
		#region Public Properties

		public AttributeSupportedValueId Id
		{
			get { return _id; }
			// The private setter rejects null, so every constructor must supply an id.
			private set { _id = value ?? throw new ArgumentNullException("Id"); }
		}

		public Attribute Attribute { get; }

		public string Name
		{
			get { return _name; }
			// The setter is protected, so only this class and derived types can change the name,
			// and null is rejected.
			protected set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				SetProperty(ref _name, value);
			}
		}

		public string ShortName
		{
			get { return _shortName; }
			protected set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				SetProperty(ref _shortName, value);
			}
		}

		public string Description
		{
			get { return _description; }
			protected set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				SetProperty(ref _description, value);
			}
		}
        #endregion

        private static readonly AttributeId _eGemTreeId = (AttributeId)1073741826;
	}
}
