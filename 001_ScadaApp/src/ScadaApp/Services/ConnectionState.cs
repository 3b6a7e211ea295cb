/*
 * Connection lifecycle states, numbered 0 to 2 from Disconnected to Connected.
 */
namespace ScadaApp.Services
{
    public enum ConnectionState
    {
        Disconnected = 0,
        Connecting,
        Connected,
    }
}
