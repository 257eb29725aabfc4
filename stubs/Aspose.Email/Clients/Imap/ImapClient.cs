// Replacement for the unavailable Aspose.Email library: an IMAP client that hands on to MailKit.
namespace Aspose.Email.Clients.Imap
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Security;
    using Aspose.Email.Common.Delegate;
    using MailKit;
    using MailKit.Security;
    using MimeKit;

    public class ImapClient
    {
        private MailKit.Net.Imap.ImapClient client;

        public string Host { get; set; }

        public int Port { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public SecurityOptions SecurityOptions { get; set; }

        /// <summary>The folder last looked up or appended to.</summary>
        public ImapFolderInfo CurrentFolder { get; private set; }

        public ImapFolderInfoCollection ListFolders()
        {
            var imap = Connected();
            var folders = new ImapFolderInfoCollection();
            folders.AddRange(imap.GetFolders(imap.PersonalNamespaces[0]).Select(folder => new ImapFolderInfo(folder)));
            return folders;
        }

        public bool ExistFolder(string folderName)
        {
            try
            {
                Connected().GetFolder(folderName);
                return true;
            }
            catch (FolderNotFoundException)
            {
                return false;
            }
        }

        /// <summary>Creates the folder and every missing parent of it.</summary>
        public void CreateFolder(string folderName)
        {
            var imap = Connected();
            FolderNamespace personal = imap.PersonalNamespaces[0];
            IMailFolder folder = imap.GetFolder(personal);
            foreach (string name in folderName.Split(personal.DirectorySeparator))
            {
                folder = folder.GetSubfolders().FirstOrDefault(sub => sub.Name == name) ?? folder.Create(name, true);
            }
        }

        public ImapFolderInfo GetFolderInfo(string folderName)
        {
            return Folder(folderName);
        }

        /// <summary>Returns the new message's UID, or an empty string when the server gives none.</summary>
        public string AppendMessage(string folderName, MailMessage message)
        {
            return Append(folderName, message.Mime);
        }

        public string AppendMessage(string folderName, string emlFile)
        {
            return Append(folderName, MimeMessage.Load(emlFile));
        }

        private string Append(string folderName, MimeMessage message)
        {
            UniqueId? uid = Folder(folderName).Folder.Append(message);
            return uid.HasValue ? uid.Value.Id.ToString() : "";
        }

        private ImapFolderInfo Folder(string folderName)
        {
            CurrentFolder = new ImapFolderInfo(Connected().GetFolder(folderName));
            return CurrentFolder;
        }

        /// <summary>Connects and logs in on first use; certificate problems go to ServicePointManager's callback.</summary>
        private MailKit.Net.Imap.ImapClient Connected()
        {
            if (client != null && client.IsAuthenticated)
            {
                return client;
            }
            client?.Dispose();
            client = new MailKit.Net.Imap.ImapClient();
            client.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                ServicePointManager.ServerCertificateValidationCallback != null
                    ? ServicePointManager.ServerCertificateValidationCallback(sender, certificate, chain, errors)
                    : errors == SslPolicyErrors.None;
            client.Connect(Host, Port, ToMailKit(SecurityOptions));
            client.Authenticate(Username, Password);
            return client;
        }

        private static SecureSocketOptions ToMailKit(SecurityOptions options)
        {
            switch (options)
            {
                case SecurityOptions.None:
                    return SecureSocketOptions.None;
                case SecurityOptions.SSLExplicit:
                    return SecureSocketOptions.StartTls;
                case SecurityOptions.SSLImplicit:
                    return SecureSocketOptions.SslOnConnect;
                default:
                    return SecureSocketOptions.Auto;
            }
        }
    }

    public class ImapFolderInfo
    {
        internal ImapFolderInfo(IMailFolder folder)
        {
            Folder = folder;
        }

        internal IMailFolder Folder { get; }

        /// <summary>The folder's full name on the server.</summary>
        public string Name => Folder.FullName;
    }

    public class ImapFolderInfoCollection : List<ImapFolderInfo>
    {
    }

    public class RestoreSettings
    {
        public BeforeItemCallback BeforeItemCallback { get; set; }
    }
}
