/*
 * Maintenance status with explicit codes. Closed is 0 and is therefore default(Status), and Open
 * is 1.
 */
namespace ScadaApp.Models.Maintenance
{
    public enum Status
    {
        Closed = 0,
        Open = 1
    }
}
