/*
 * Attribute values indexed in two ways. Removal takes an attribute id and a variable id together,
 * while Find returns the values for one supported value of an attribute, or all values of one
 * variable.
 */
using ScadaApp.Models.Core;
using System.Collections.ObjectModel;

namespace ScadaApp.Services.Repositories
{
    public interface IAttributeValueRepository
    {
        void Add(AttributeValue value);
        void Remove(AttributeId attributeId, VariableId processVariableId);
        Collection<AttributeValue> Find(AttributeId attributeId, AttributeSupportedValueId valueId);
        Collection<AttributeValue> Find(VariableId processVariableId);
        void Clear();
    }
}
