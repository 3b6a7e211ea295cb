/*
 * Flags that can be combined, each a single bit built by shifting: 1, 2, 8, 256, 2^26 and 2^27. No
 * member uses bit 2 (value 4), so that bit has no meaning here.
 */
using System;

namespace ScadaApp.Services
{
    [Flags]
    public enum GetArchiveValuesMaxCountByIdFlag
    {
        None = 0,

        IncludePreviousValue = 1 << 0,
        IncludeNextValue = 1 << 1,
        ExcludeEnd = 1 << 3,

        PreferCurrentValues = 1 << 8,

        SupressFormatedStrings = 1 << 26,
        SupressUnits = 1 << 27
    }
}
