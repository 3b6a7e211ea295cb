namespace ScadaApp.Services.Commands
{
    /// <summary>
    /// Base of the messages that are sent through the messaging center.
    /// </summary>
    public abstract class CommandMessageBase
    {
    }
}
