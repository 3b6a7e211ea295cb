/*
 * Settings-updated command message type exposing one shared Default instance that cannot be
 * reassigned.
 */
using ScadaApp.Models;

using ScadaApp.Services.Commands;

namespace ScadaApp.Messages
{
    public class SettingsUpdatedMessage : CommandMessageBase
    {
        public static SettingsUpdatedMessage Default { get; } = new SettingsUpdatedMessage() ;

    }
}
