/*
 * Bit flags for meter reading changes. Apart from None, only NoAmountCalculation (1) is defined.
 */
using System;

namespace ScadaApp.Services
{
    [Flags]
    public enum ChangeMeterReadingFlag
    {
        None = 0,
        NoAmountCalculation = 1,
    }
}
