/*
 * Variable subtype for string process variables, reported as PVTypes.MS. Both Load overloads
 * accept only string-typed sources before the base class copies the shared fields. CreateValue
 * produces a StringValue tied to this variable's id.
 */
using System;
using FcWebService;

namespace ScadaApp.Models.Core
{
    public class StringVariable : Variable
    {
        public StringVariable(VariableId id) : base(id)
        {
        }

        public override Variable Load(PV processVariableDto)
        {
            if (!(processVariableDto is PV_String))
            {
                throw new ArgumentException("invalid process variable type", nameof(processVariableDto));
            }

            base.Load(processVariableDto);
            return this;
        }

        public override Variable Load(Variable processVariable)
        {
            if (!(processVariable is StringVariable))
            {
                throw new ArgumentException("invalid process variable type", nameof(processVariable));
            }

            base.Load(processVariable);
            return this;
        }

        /// <summary>
        /// Uses the timestamp constructor, so the new value starts marked as created and changed
        /// locally.
        /// </summary>
        public StringValue CreateValue(DateTime timestamp, string value)
        {
            return new StringValue(Id, timestamp, value);
        }

        public override PVTypes Type => PVTypes.MS;
    }
}
