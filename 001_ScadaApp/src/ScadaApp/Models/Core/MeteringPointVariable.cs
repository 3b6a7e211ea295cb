/*
 * A counter variable of service type MP that also carries a Name; each Load checks the concrete
 * type, lets CounterVariable load the counter settings, then copies Name.
 */
using System;

namespace ScadaApp.Models.Core
{
    public class MeteringPointVariable : CounterVariable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeteringPointVariable"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public MeteringPointVariable(VariableId id)
            : base(id)
        {
        }

        public override Variable Load(FcWebService.PV processVariableDto)
        {
            FcWebService.PV_MP pvMp = processVariableDto as FcWebService.PV_MP;
            if (pvMp == null)
            {
                throw new ArgumentException("invalid process variable type", nameof(processVariableDto));
            }

            // CounterVariable.Load also requires the DTO to be a PV_Counter and throws otherwise,
            // so Name is set only after both checks pass.
            base.Load(processVariableDto);
            this.Name = pvMp.Name;
            return this;
        }

        public override Variable Load(Variable processVariable)
        {
            MeteringPointVariable pvMp = processVariable as MeteringPointVariable;
            if (pvMp == null)
            {
                throw new ArgumentException("invalid process variable type", nameof(processVariable));
            }

            base.Load(processVariable);
            this.Name = pvMp.Name;
            return this;
        }

        public string Name { get; set; }

        /// <summary>
        /// Replaces the IZ type that CounterVariable reports.
        /// </summary>
        public override FcWebService.PVTypes Type => FcWebService.PVTypes.MP;
    }
}
