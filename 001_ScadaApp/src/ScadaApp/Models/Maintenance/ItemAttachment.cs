using System;
using FcWebService;

namespace ScadaApp.Models.Maintenance
{
    /// <summary>
    /// Represents an attachment that belongs to a maintenance item.
    /// </summary>
    public class ItemAttachment : Attachment
    {

        /// <summary>
        /// Initializes a new <see cref="ItemAttachment"/> for non LanreRix entries, most likely an attachment from a losshunt.
        /// </summary>
        public ItemAttachment(ItemId itemId, AttachmentId id, string name, string description, string contentType, byte[] content)
            : base(id, name, description, contentType, content)
        {
            // The base constructor has already validated and loaded the attachment, so a null item
            // id fails only after that work.
            ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
        }

        /// <summary>
        /// Initializes a new <see cref="Attachment"/> from <paramref name="attachmentDto"/>.
        /// </summary>
        public ItemAttachment(ItemId itemId, MaintenanceAttachment attachmentDto)
            : base(attachmentDto)
        {
            // Item id is checked after the base has loaded the DTO, whose own id and file name
            // checks throw first.
            ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
        }

        /// <summary>
        /// The id of the maintenance item that owns this attachment.
        /// </summary>
        public ItemId ItemId { get; }
    }
}
