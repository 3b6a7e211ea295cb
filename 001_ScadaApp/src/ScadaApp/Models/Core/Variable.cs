/*
 * Abstract base for process variables, with a factory that maps a PVTypes code to a concrete
 * subclass. The descriptive strings start empty and their setters reject null, so they are never
 * null. Both Load overloads check that the source has the same id and then copy the descriptive
 * fields and the plant tree node. Equality compares the id, type, node and every descriptive
 * string.
 */
using FcWebService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScadaApp.Models.Core
{
    public abstract class Variable : BaseModel
    {
        /// <summary>
        /// Start empty so the never-null rule of the setters holds before the first Load.
        /// </summary>
        private string _tag = string.Empty;
        private string _plant = string.Empty;
        private string _signal = string.Empty;
        private string _unit = string.Empty;

        private PlantTreeNodeId _plantTreeNodeId;
        public abstract PVTypes Type { get; }

        internal static bool IsPvTypeSupported(PVTypes type)
        {
            // Matches the four cases in Create, so a type that passes here can be created.
            return new[] { PVTypes.HW, PVTypes.MS, PVTypes.IZ, PVTypes.MP }.Contains(type);
        }

        internal static Variable Create(PVTypes pvType, VariableId id)
        {
            // Example: PVTypes.MS yields a StringVariable; a type not listed throws
            // NotImplementedException.
            switch (pvType)
            {
                case PVTypes.HW:
                    return new AnalogVariable(id);
                case PVTypes.MS:
                    return new StringVariable(id);
                case PVTypes.IZ:
                    return new CounterVariable(id);
                case PVTypes.MP:
                    return new MeteringPointVariable(id);
            }

            throw new NotImplementedException("the pv type is not supported");
        }

        public VariableId Id { get; }

        public string Tag
        {
            get { return this._tag; }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                SetProperty(ref this._tag, value);
            }
        }

        public string Plant
        {
            get { return this._plant; }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                SetProperty(ref this._plant, value);
            }
        }

        public string Signal
        {
            get { return this._signal; }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                SetProperty(ref this._signal, value);
            }
        }

        public string Unit
        {
            get { return this._unit; }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                SetProperty(ref this._unit, value);
            }
        }

        public PlantTreeNodeId PlantTreeNodeId
        {
            get { return this._plantTreeNodeId; }
            set { SetProperty(ref this._plantTreeNodeId, value); }
        }

        /// <summary>
        /// The default formatter returns null for null and ToString otherwise; subclasses may
        /// replace it.
        /// </summary>
        public Func<object, string> ValueFormater { get; protected set; }


        protected Variable(VariableId id)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            ValueFormater = (obj) =>
            {
                if (obj is null)
                {
                    return null;
                }

                return obj.ToString();
            };
        }

        /// <summary>
        /// Null DTO strings become empty to satisfy the setters, and a node id of -1 becomes a null
        /// PlantTreeNodeId through its explicit conversion.
        /// </summary>
        public virtual Variable Load(PV processVariableDto)
        {
            if (Id != (VariableId)processVariableDto.PEID)
            {
                throw new ArgumentException("not the same entity", nameof(processVariableDto));
            }

            Tag = processVariableDto.Tag ?? string.Empty;
            Plant = processVariableDto.PlantLocalized ?? string.Empty;
            Signal = processVariableDto.SignalLocalized ?? string.Empty;
            Unit = processVariableDto.Unit ?? string.Empty;
            PlantTreeNodeId = (PlantTreeNodeId)processVariableDto.PlantTreeNodeID;

            return this;
        }

        /// <summary>
        /// Tag, Plant and Signal are copied directly because the source's setters already keep them
        /// non-null.
        /// </summary>
        public virtual Variable Load(Variable processVariable)
        {
            if (Id != processVariable.Id)
            {
                throw new ArgumentException("not the same entity", nameof(processVariable));
            }

            Tag = processVariable.Tag;
            Plant = processVariable.Plant;
            Signal = processVariable.Signal;
            Unit = processVariable.Unit ?? string.Empty;
            PlantTreeNodeId = processVariable.PlantTreeNodeId;

            return this;
        }

        public static bool operator ==(Variable lhs, Variable rhs)
        {
            // Covers the same instance and both sides being null.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            return !(lhs is null) && lhs.Equals(rhs);
        }

        public static bool operator !=(Variable lhs, Variable rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Variable rhs))
            {
                return false;
            }

            // Ids, types and node ids compare by value through their == operators.
            return Id == rhs.Id &&
                   Type == rhs.Type &&
                   PlantTreeNodeId == rhs.PlantTreeNodeId &&
                   Tag == rhs.Tag &&
                   Plant == rhs.Plant &&
                   Signal == rhs.Signal &&
                   Unit == rhs.Unit;
        }

        public override int GetHashCode()
        {
            // Combines the same fields Equals compares, so equal variables hash alike.
            var hashCode = 1877211875;
            hashCode = hashCode * -1521134295 + EqualityComparer<VariableId>.Default.GetHashCode(Id);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Tag);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Plant);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Signal);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Unit);
            hashCode = hashCode * -1521134295 + EqualityComparer<PlantTreeNodeId>.Default.GetHashCode(PlantTreeNodeId);
            hashCode = hashCode * -1521134295 + Type.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<PlantTreeNodeId>.Default.GetHashCode(_plantTreeNodeId);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_tag);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_plant);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_signal);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_unit);
            return hashCode;
        }
    }
}
