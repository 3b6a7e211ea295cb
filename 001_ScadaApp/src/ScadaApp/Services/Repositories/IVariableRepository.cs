/*
 * Declares storage for Variable objects, with lookups by a single id, by a sequence of ids or by
 * filters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ScadaApp.Models.Core;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Interface for accessing and persisting variable data.
    /// </summary>
    public interface IVariableRepository
    {
        void Add(Variable pv);

        Variable Get(VariableId processVariableId);

        Collection<Variable> GetAll();

        Variable Find(VariableId id);

        Collection<Variable> Find(IEnumerable<VariableId> ids);

        /// <summary>
        /// Filters are string keys with untyped object values, so the implementation decides how
        /// each one matches.
        /// </summary>
        Collection<Variable> Find(IEnumerable<KeyValuePair<string, object>> filters);

        void Remove(VariableId id);

        void Clear();

        object Lock { get; }
    }
}
