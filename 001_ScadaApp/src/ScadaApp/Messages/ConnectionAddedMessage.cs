/*
 * Connection-added command message type exposing one shared Default instance that cannot be
 * reassigned.
 */
using ScadaApp.Models;

using ScadaApp.Services.Commands;


namespace ScadaApp.Messages
{
    public class ConnectionAddedMessage: CommandMessageBase
    {
        public static ConnectionAddedMessage Default { get; } = new ConnectionAddedMessage();

    }
}
