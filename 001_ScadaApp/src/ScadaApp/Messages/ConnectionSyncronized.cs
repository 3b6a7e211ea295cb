/*
 * Command message type with one shared static Default instance that callers may replace.
 */
using ScadaApp.Services.Commands;

namespace ScadaApp.Messages
{
    public class ConnectionSyncronized: CommandMessageBase
    {
        public static ConnectionSyncronized Default { get; set; } = new ConnectionSyncronized();
    }
}
