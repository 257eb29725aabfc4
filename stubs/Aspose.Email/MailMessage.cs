// Replacement for the unavailable Aspose.Email library: a message read with MimeKit.
namespace Aspose.Email
{
    using MimeKit;

    public class MailMessage
    {
        internal MailMessage(MimeMessage mime)
        {
            Mime = mime;
        }

        internal MimeMessage Mime { get; }

        public string Subject => Mime.Subject;

        public string MessageId => Mime.MessageId;
    }

    public class SaveOptions
    {
        public static SaveOptions DefaultEml { get; } = new SaveOptions();
    }
}
