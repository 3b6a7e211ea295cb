/*
 * Attribute store that can be searched by id, by name or by a set of ids, and that lists the
 * process variable selection trees. Lock exposes a plain object that callers can use with a lock
 * statement.
 */
using ScadaApp.Models.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ScadaApp.Services.Repositories
{
    public interface IAttributeRepository
    {
        void Add(Attribute attribute);
        void Remove(AttributeId id);
        Attribute Find(AttributeId id);
        Attribute Find(string attributeName);
        Collection<Attribute> Find(IEnumerable<AttributeId> ids);
        Collection<Attribute> FindProcessVariableSelectionTrees();

        void Clear();
        object Lock { get; }
    }
}
