/*
 * Gives the tests their own IMAP client to the local server, so they can empty it before a test
 * and read back what the program uploaded. Each public call logs in afresh through Login and
 * disposes the client when done. Both calls walk the folders of the first personal namespace and
 * skip the INBOX itself.
 */
namespace GmailMigrator.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using MailKit;
    using MailKit.Net.Imap;
    using MailKit.Security;

    /// <summary>The local IMAP server that scripts/imap-server.sh starts, seen from outside the program.</summary>
    static class Server
    {
        public const string Host = "127.0.0.1";
        public const string User = "tester";
        public const string Password = "secret";
        public const string StartTlsPort = "10143";

        private static ImapClient Login()
        {
            var client = new ImapClient();
            // The port is kept as a string so tests can also type it into the form, and is parsed
            // here; SecureSocketOptions.None means the connection is made without SSL or TLS.
            client.Connect(Host, int.Parse(StartTlsPort), SecureSocketOptions.None);
            client.Authenticate(User, Password);
            return client;
        }

        /// <summary>Deletes every folder but the INBOX.</summary>
        public static void Empty()
        {
            using (var client = Login())
            {
                // Longest names go first, so a subfolder such as INBOX/Inbox/Projects is deleted
                // before its parent INBOX/Inbox.
                foreach (IMailFolder folder in client.GetFolders(client.PersonalNamespaces[0]).Where(f => f.FullName != "INBOX").OrderByDescending(f => f.FullName.Length))
                {
                    folder.Delete();
                }
            }
        }

        /// <summary>The subjects of the messages in every folder but the INBOX, by folder.</summary>
        public static Dictionary<string, string[]> Subjects()
        {
            using (var client = Login())
            {
                var subjects = new Dictionary<string, string[]>();
                foreach (IMailFolder folder in client.GetFolders(client.PersonalNamespaces[0]).Where(f => f.FullName != "INBOX"))
                {
                    folder.Open(FolderAccess.ReadOnly);
                    // Empty folders are not fetched. Otherwise subjects are sorted so tests can
                    // compare whole arrays, and a missing subject becomes an empty string.
                    subjects[folder.FullName] = folder.Count == 0 ? new string[0]
                        : folder.Fetch(0, -1, MessageSummaryItems.Envelope).Select(m => m.Envelope.Subject ?? "").OrderBy(s => s).ToArray();
                }
                return subjects;
            }
        }
    }
}
