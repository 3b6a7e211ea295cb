/*
 * Time granularity of values. Default is 0, and Raw through Year take the implicit values 1 to 6.
 */
namespace ScadaApp.Models.Core
{
    public enum ValueResolution
    {
        Default = 0,	
        Raw,
        QuarterHour,
        Hour,
        Day,
        Month,
        Year,
    }
}
