/*
 * Connection-updated command message type with one shared, get-only Default instance built at type
 * initialization.
 */
using ScadaApp.Models;

using ScadaApp.Services.Commands;

namespace ScadaApp.Messages
{
    public class ConnectionUpdatedMessage : CommandMessageBase
    {
        public static ConnectionUpdatedMessage Default { get; } = new ConnectionUpdatedMessage();

    }
}
