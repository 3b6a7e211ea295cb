namespace ScadaApp.Services
{
    /// <summary>
    /// Services implement a task specific functionality.
    /// </summary>
    class NamespaceDoc
    {
    }
}
