/*
 * Attachment store keyed by AttachmentId. It offers both Get and Find for a single id, plus a
 * lookup of all attachments for an ItemId.
 */
using ScadaApp.Models.Maintenance;
using System.Collections.ObjectModel;

namespace ScadaApp.Services.Repositories
{
    public interface IAttachmentRepository
    {
        void Add(Attachment attachment);
        Attachment Get(AttachmentId id);
        Attachment Find(AttachmentId id);
        Collection<Attachment> Find(ItemId itemId);
        void Remove(AttachmentId id);
        void Clear();
    }
}
