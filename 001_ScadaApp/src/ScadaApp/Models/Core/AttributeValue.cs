/*
 * Turns a service attribute value DTO into a model that links an attribute to a process variable.
 * Create recognizes only enum and tree attributes and returns an AttributeValueReference that
 * points at the chosen supported value by id; for every other type it returns null.
 */
namespace ScadaApp.Models.Core
{
    using FcWebService;

    /// <summary>
    /// base type for an attribute -> process variable relation
    /// </summary>
    public abstract class AttributeValue : BaseModel
    {
        public AttributeValue(AttributeId attributeId, VariableId processVariableId)
        {
            AttributeId = attributeId;
            ProcessVariableId = processVariableId;
        }

        public static AttributeValue Create(VariableId processVariableId, FreeAttributeValue dto)
        {
            // A missing DTO yields null instead of throwing, the same result as an unsupported
            // type.
            if (dto == null)
            {
                return null;
            }

            AttributeId attributeId = new AttributeId(dto.FreeAttribute.ID);
            switch (dto.FreeAttribute.Type)
            {
                case FreeAttributeValueTypes.Bool:
                    return null;
                case FreeAttributeValueTypes.Integer:
                    return null;
                case FreeAttributeValueTypes.Float:
                    return null;
                case FreeAttributeValueTypes.String:
                    return null;
                case FreeAttributeValueTypes.Date:
                    return null;
                case FreeAttributeValueTypes.GeoData:
                    return null;
                case FreeAttributeValueTypes.Enum:
                    // The cast requires an enum attribute's Value to be a FreeAttributeEnumValue,
                    // and any other runtime type throws InvalidCastException. Tree attributes
                    // follow the same pattern with FreeAttributeTreeValue.
                    AttributeSupportedValueId enumSupportedValueId
                        = new AttributeSupportedValueId(((FreeAttributeEnumValue)dto.Value).Value);
                    return new AttributeValueReference(attributeId, processVariableId, enumSupportedValueId);
                case FreeAttributeValueTypes.Tree:
                    AttributeSupportedValueId treeSupportedValueId
                        = new AttributeSupportedValueId(((FreeAttributeTreeValue)dto.Value).Value);
                    return new AttributeValueReference(attributeId, processVariableId, treeSupportedValueId);
                // Unknown types also give null, so callers must handle a null result from Create.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the attribute_ identifier.
        /// </summary>
        public AttributeId AttributeId { get; }

        /// <summary>
        /// Gets the process variable identifier.
        /// </summary>
        public VariableId ProcessVariableId { get; }
    }
}
