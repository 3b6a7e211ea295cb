/*
 * Bit flags that can be combined with |. NoMeterReadingSync is bit 8 (256), apart from the low
 * bits.
 */
using System;

namespace ScadaApp.Services
{
    [Flags]
    public enum ChangeArchiveValueFlag
    {
        None = 0,
        ValueIsFactor = 1,
        ValueIsOffset = 2,
        NoMeterReadingSync = 1 << 8,
    }
}
