using ScadaApp.Models.Maintenance;

namespace ScadaApp.Services
{
    /// <summary>
    /// Opens an attachment with a platform-specific viewer.
    /// </summary>
    public interface IFileAttachmentViewer
    {
        void ShowFile(Attachment attachment);
    }
}
