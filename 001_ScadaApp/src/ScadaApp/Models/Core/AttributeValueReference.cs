namespace ScadaApp.Models.Core
{
    /// <summary>
    /// represents an attribute -> process variable relation that has a relation to a supported value
    /// </summary>
    public class AttributeValueReference : AttributeValue
    {
        /// <summary>
        /// Holds only the Id of the chosen supported value, not the value object.
        /// </summary>
        public AttributeValueReference(AttributeId attributeId, VariableId processVariableId, AttributeSupportedValueId attributeValue)
            :base(attributeId, processVariableId)
        {
            Value = attributeValue;
        }

        public AttributeSupportedValueId Value { get; }
    }
}
