// Replacement for the unavailable Aspose.Email library: a message of a PST, kept as the .eml
// file that readpst wrote for it.
namespace Aspose.Email.Mapi
{
    using System.IO;
    using MimeKit;

    public class MapiMessage
    {
        private readonly string emlFile;

        internal MapiMessage(string emlFile)
        {
            this.emlFile = emlFile;
        }

        public MailMessage ToMailMessage(MailConversionOptions options)
        {
            return new MailMessage(MimeMessage.Load(emlFile));
        }

        public void Save(string path, SaveOptions options)
        {
            File.Copy(emlFile, path, true);
        }
    }

    public class MailConversionOptions
    {
    }
}
