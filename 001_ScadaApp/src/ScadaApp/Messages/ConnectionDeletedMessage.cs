/*
 * Connection-deleted command message type; its shared static Default instance can be reassigned.
 */
using ScadaApp.Services.Commands;

namespace ScadaApp.Messages
{
    public class ConnectionDeletedMessage: CommandMessageBase
    {
        public static ConnectionDeletedMessage Default { get; set; } = new ConnectionDeletedMessage();

    }
}
