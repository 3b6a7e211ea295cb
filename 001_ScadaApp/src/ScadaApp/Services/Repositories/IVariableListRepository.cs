using System.Collections.ObjectModel;
using ScadaApp.Models.Core;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Interface for accessing and persisting process variable data.
    /// </summary>
    public interface IVariableListRepository
    {
        void Add(VariableList list);

        Collection<VariableList> GetAll();

        /// <summary>
        /// Looks up a single variable list by its id.
        /// </summary>
        VariableList Find(VariableListId id);

        void Remove(VariableListId id);

        void Clear();

        /// <summary>
        /// Shared lock object for grouping several calls on this repository.
        /// </summary>
        object Lock { get; }
    }
}
