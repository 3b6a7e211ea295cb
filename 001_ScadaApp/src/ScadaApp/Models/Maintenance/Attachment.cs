using System;
using System.Text;
using FcWebService;

namespace ScadaApp.Models.Maintenance
{
    /// <summary>
    /// Represents a file or link attached to a maintenance entry.
    /// </summary>
    public class Attachment : BaseModel
    {
        private string _name;
        private string _description;
        private string _contentType;
        private byte[] _content;

        /// <summary>
        /// Initializes a new <see cref="Attachment"/> from <see cref="MaintenanceAttachment"/>
        /// </summary>
        public Attachment(MaintenanceAttachment attachmentDto)
        {
            // The id is fixed before Load because Load rejects a DTO whose ID differs from
            // this.Id.
            Id = (AttachmentId) attachmentDto.ID;
            Load(attachmentDto);
        }

        /// <summary>
        /// Load the <paramref name="attachment"/> data into this <see cref="Attachment"/> object.
        /// </summary>
        public Attachment Load(Attachment attachment)
        {
            if (attachment is null)
                throw new ArgumentNullException(nameof(attachment));
            // Loading only refreshes data of the same attachment; a different id throws instead of
            // silently changing identity.
            if (attachment.Id != this.Id)
                throw new ArgumentException($"{nameof(attachment)}.{nameof(attachment.Id)} does not match {nameof(this.Id)}.");

            this.Name = attachment.Name;
            this.Description = attachment.Description;
            // Content is copied by reference, so both attachments share the same byte array.
            this.Content = attachment.Content;
            this.ContentType = attachment.ContentType;
            return this;
        }

        /// <summary>
        /// The id of the attachment.
        /// </summary>
        public AttachmentId Id { get; }

        /// <summary>
        /// The name of the attachment.
        /// </summary>
        public string Name
        {
            get => _name;
            private set
            {
                if (value is null)
                    throw new ArgumentNullException(nameof(value));

                SetProperty(ref _name, value);
            }
        }

        /// <summary>
        /// The description of the attachment.
        /// </summary>
        public string Description
        {
            get => _description;
            private set
            {
                if (value is null)
                    throw new ArgumentNullException(nameof(value));

                SetProperty(ref _description, value);
            }
        }

        /// <summary>
        /// The content type of the attachment.
        /// </summary>
        public string ContentType
        {
            get => _contentType;
            private set
            {
                if (value is null)
                    throw new ArgumentNullException(nameof(value));

                SetProperty(ref _contentType, value);
            }
        }

        /// <summary>
        /// The content of the attachment as byte array.
        /// </summary>
        public byte[] Content
        {
            get => _content;
            private set => SetProperty(ref _content, value);
        }

        /// <summary>
        /// Initializes a new <see cref="Attachment"/> for non LanreRix entries, most likely an attachment from a losshunt.
        /// </summary>
        protected Attachment(AttachmentId id, string name, string description, string contentType, byte[] content)
        {
            // Unlike the DTO path, content may be null here while the other fields must not be.
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Description = description ?? throw new ArgumentNullException(nameof(description));
            ContentType = contentType ?? throw new ArgumentNullException(nameof(contentType));
            Content = content;
        }

        /// <summary>
        /// Load the <paramref name="attachment"/> data into this <see cref="Attachment"/> object.
        /// </summary>
        protected Attachment Load(MaintenanceAttachment attachment)
        {
            if (attachment is null)
                throw new ArgumentNullException(nameof(attachment));
            if ((AttachmentId)attachment.ID != this.Id)
                throw new ArgumentException($"{nameof(attachment)}" +
                                            $".{nameof(attachment.ID)} does not match {nameof(this.Id)}.");
            // FileName is required because it becomes Name, and for links it is also the URL
            // written into the content.
            if (attachment.FileName is null)
                throw new ArgumentException($"{nameof(attachment)}" +
                                            $".{nameof(attachment.FileName)} must not be null.");

            this.Name = attachment.FileName;
            this.Description = attachment.FileDescription ?? string.Empty;
            // A link has no file data; its content is built as a single-entry text/uri-list, e.g.
            // a name "a" gives the bytes of "a\r\n".
            var isLink = attachment.Type == AttachmentTypes.Link;
            var contentType = isLink
                ? "text/uri-list"
                : attachment.FileType ?? string.Empty;
            var content = isLink
                ? Encoding.UTF8.GetBytes(attachment.FileName + "\r\n")
                : attachment.Data;

            // When the server sends no data but the type is unchanged, the content loaded earlier
            // is kept instead of being wiped.
            if (this.ContentType == contentType && content is null)
                content = this.Content;

            this.ContentType = contentType;
            this.Content = content;
            return this;
        }
    }
}
