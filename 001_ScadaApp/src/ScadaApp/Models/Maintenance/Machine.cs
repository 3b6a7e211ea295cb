/*
 * A maintenance machine with a name, counter unit and value, tag, inventory number, active flag
 * and an optional place in the plant tree. Its Id is fixed at construction, and both Load
 * overloads reject data for another id. Loading from a DTO turns missing optional texts into empty
 * strings and a plant tree node id of -1 into no node, but it requires a name.
 */
using FcWebService;
using ScadaApp.Models.Core;
using System;

namespace ScadaApp.Models.Maintenance
{
    public class Machine : BaseModel
    {
        // Fields
        string _name;

        string _counterUnit;

        double _counterValue;

        string _tag;

        string _inventoryNumber;

        PlantTreeNodeId _plantTreeNodeId;

        bool _isActive;

        #region Properties
        public MachineId Id { get; }

        /// <summary>
        /// No null check, because null stands for a machine with no plant tree node.
        /// </summary>
        public PlantTreeNodeId PlantTreeNodeId
        {
            get => _plantTreeNodeId;
            private set => SetProperty(ref _plantTreeNodeId, value);
        }

        public string Tag
        {
            get => _tag;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _tag, value);
            }
        }

        public string InventoryNumber
        {
            get => _inventoryNumber;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _inventoryNumber, value);
            }
        }

        public string Name
        {
            get => _name;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _name, value);
            }
        }

        public string CounterUnit
        {
            get => _counterUnit;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _counterUnit, value);
            }
        }

        public double CounterValue
        {
            get => _counterValue;
            private set => SetProperty(ref _counterValue, value);
        }

        public bool IsActive
        {
            get => _isActive;
            private set => SetProperty(ref _isActive, value);
        }
        #endregion

        public Machine(FcWebService.MaintenanceMachine machineDto) : base()
        {
            if (machineDto == null) throw new ArgumentNullException(nameof(machineDto));

            // Set before Load, so Load's id check then passes.
            Id = (MachineId)machineDto.ID;

            Load(machineDto);
        }

        public Machine Load(FcWebService.MaintenanceMachine machineDto)
        {
            if (machineDto == null) throw new ArgumentNullException(nameof(machineDto));
            // A mismatched id throws before any property changes.
            if ((MachineId)machineDto.ID != Id) throw new ArgumentException($"machine.ID does not match {nameof(Id)}.", nameof(machineDto));

            // -1 becomes null, and any other number, say 17, is converted to PlantTreeNodeId 17.
            PlantTreeNodeId = machineDto.PlantTreeNodeID == -1 ? null : (PlantTreeNodeId)machineDto.PlantTreeNodeID;
            Tag = machineDto.Tag ?? string.Empty;
            InventoryNumber = machineDto.InventoryNumber ?? string.Empty;

            // A null name throws ArgumentException, after PlantTreeNodeId, Tag and InventoryNumber
            // have already been updated.
            Name = machineDto.Name ?? throw new ArgumentException("machine must have a name.");
            CounterUnit = machineDto.CounterUnit ?? string.Empty;
            CounterValue = machineDto.CounterValue;
            IsActive = machineDto.IsActive;

            return this;
        }

        /// <summary>
        /// Copies every property except Id from another machine with the same id. Its strings are
        /// non-null because this type's setters reject null.
        /// </summary>
        public Machine Load(Machine machine)
        {
            if (machine == null)
                throw new ArgumentNullException(nameof(machine));
            if (machine.Id != Id)
                throw new ArgumentException($"{nameof(machine)}.ID does not match {nameof(Id)}.", nameof(machine));

            PlantTreeNodeId = machine.PlantTreeNodeId;
            Name = machine.Name;
            CounterUnit = machine.CounterUnit;
            CounterValue = machine.CounterValue;
            Tag = machine.Tag;
            InventoryNumber = machine.InventoryNumber;
            IsActive = machine.IsActive;

            return this;
        }
    }
}
