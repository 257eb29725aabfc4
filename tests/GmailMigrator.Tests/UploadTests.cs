/*
 * Drives the program's form against the local IMAP server and checks what lands on the server, in
 * the message list and in the program's SQLite record of uploads. Each test runs in a new
 * temporary working folder, where that record is written under a name taken from the PST file, and
 * starts against a server emptied of everything but the INBOX. Helpers fill the login fields and
 * click Connect, answer the worker's first message box, and wait for the finished message before
 * the checks read results.
 */
namespace GmailMigrator.Tests
{
    using System;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Connect, Upload, Resume and Abort against the local IMAP server. Data/sample.pst is
    /// ../shared/pst/sample.pst; Data/large.pst was made by make_pst.py from a spec of one folder
    /// "Archive" with 400 messages "Archived 1" to "Archived 400".
    /// </summary>
    public class UploadTests : IDisposable
    {
        internal static readonly string SamplePst = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "sample.pst");
        private static readonly string LargePst = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "large.pst");
        /// <summary>
        /// A random name under the temporary folder, so each test instance gets its own folder and
        /// its own upload record.
        /// </summary>
        private readonly string workFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Saved so Dispose can put back the process-wide current directory that the constructor
        /// changes.
        /// </summary>
        private readonly string startFolder = Environment.CurrentDirectory;

        public UploadTests()
        {
            // The program keeps its record of uploads in the working folder.
            Directory.CreateDirectory(workFolder);
            Environment.CurrentDirectory = workFolder;
            // Clears folders left by earlier tests so subject counts start from nothing.
            Server.Empty();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = startFolder;
            // The old folder is restored first because Windows will not let a process delete its
            // current directory; the recursive delete also removes the upload record.
            Directory.Delete(workFolder, true);
        }

        /// <summary>
        /// The defaults give a good login with no encryption on the port Server itself uses.
        /// Callers change the password or the authentication choice to reach the error and
        /// certificate paths.
        /// </summary>
        private static void Connect(App app, string pst, string password = Server.Password, string authentication = "None")
        {
            // The source file is set on the form's property directly, so no file dialog is opened.
            app.Form.SourceOSTPath = pst;
            app.Set("txtServer", Server.Host);
            app.Set("txtEmail", Server.User);
            app.Set("txtPassword", password);
            app.Set("txtPort", Server.StartTlsPort);
            app.Set("cmbAuthentication", authentication);
            app.Click("btnConnect");
        }

        /// <summary>The upload worker that a good connect starts sets the mail library's licence again, and reports that it fails.</summary>
        private static void UploadStarts(App app)
        {
            // This report is the first message box after a good connect, so it is answered here
            // before the status label is checked.
            Assert.Contains("Base-64", App.AnswerMessageBox());
            Assert.Equal("Successfully connected", app.Text("lblConnection"));
        }

        private static void UploadEnds(App app)
        {
            App.WaitFor(() => app.Text("lblMessage") == "Process has done");
        }

        private static void Upload(App app, string pst, bool retryPreviousUploads = true)
        {
            // Unchecked makes the program upload every message again whatever the record says, as
            // the retry test shows.
            app.On(() => app.Get<CheckBox>("chkRetryPreviousUploads").Checked = retryPreviousUploads);
            Connect(app, pst);
            UploadStarts(app);
            UploadEnds(app);
        }

        private static string[] Rows(App app, int column)
        {
            // Column 1 holds each row's subject and column 2 its status.
            return app.On(() => app.Get<ListView>("lvItems").Items.Cast<ListViewItem>().Select(row => row.SubItems[column].Text).ToArray());
        }

        private static SQLiteCommand Record(string pst, string sql)
        {
            // The record is the PST's file name plus _Upload.db in the working folder, for example
            // sample.pst_Upload.db.
            var db = new SQLiteConnection("Data Source=" + Path.GetFileName(pst) + "_Upload.db");
            db.Open();
            var command = db.CreateCommand();
            command.CommandText = sql;
            // Only the returned command refers to the connection, so disposing the command closes
            // the connection as well.
            command.Disposed += (sender, e) => db.Dispose();
            return command;
        }

        private static string[] RecordedStatus(string pst)
        {
            using (var command = Record(pst, "select uploadstatus from messageTable"))
            using (var reader = command.ExecuteReader())
            {
                // Range with TakeWhile turns the reader into a sequence: each step calls Read and
                // stops at the first false, and ToArray forces one status per row in table order.
                return Enumerable.Range(0, int.MaxValue).TakeWhile(i => reader.Read()).Select(i => reader.GetString(0)).ToArray();
            }
        }

        [Fact]
        public void ConnectChecksEachFieldBeforeConnecting()
        {
            using (var app = new App())
            {
                string initialMessage = app.Text("lblMessage");
                app.Set("txtPort", "");
                // Each step fills one more field and names the message Connect should show next.
                // The list therefore follows the order in which the form checks its fields.
                var steps = new (Action Fill, string Message)[]
                {
                    (() => { }, "Please select source pst/ost file to upload data"),
                    (() => app.Form.SourceOSTPath = SamplePst, "Please enter user name to connect server"),
                    (() => app.Set("txtEmail", Server.User), "Please enter password to connect server"),
                    (() => { app.Set("txtPassword", Server.Password); app.Set("txtServer", ""); }, "Do you want to work with out ip address?"),
                    (() => app.Set("txtServer", Server.Host), "Please select authentication to upload data with proper authentication"),
                };
                foreach (var step in steps)
                {
                    step.Fill();
                    app.Click("btnConnect");
                    Assert.Equal(step.Message, App.AnswerMessageBox());
                }
                // No step got as far as connecting, so the status label still shows its start
                // text.
                Assert.Equal(initialMessage, app.Text("lblMessage"));
            }
        }

        [Fact]
        public void ConnectWithAWrongPasswordReportsTheServersError()
        {
            using (var app = new App())
            {
                Connect(app, SamplePst, "wrong");
                Assert.Equal("Unable to connect...Authentication failed.", App.AnswerMessageBox());
                Assert.Equal("Error Authentication failed.", app.Text("lblMessage"));
                // After the failure the login group is enabled again, so the user can correct the
                // fields and retry.
                Assert.True(app.On(() => app.Get<GroupBox>("grpLogin").Enabled));
            }
        }

        [Theory]
        [InlineData("SSL")]
        [InlineData("Explicit")]
        public void SslOrExplicitOnTheStartTlsPortAsksAboutTheCertificateAndYesConnects(string authentication)
        {
            using (var app = new App())
            {
                Connect(app, SamplePst, authentication: authentication);
                // On this port both choices lead to the program's SSL question. Answering Yes lets
                // the connect go on to upload, as with None.
                Assert.Equal("There is something wrong with SSL connection, continue?", App.AnswerMessageBox(DialogResult.Yes));
                UploadStarts(app);
                UploadEnds(app);
            }
        }

        [Fact]
        public void UploadCreatesEveryFolderAndMessageAndRecordsThem()
        {
            using (var app = new App())
            {
                Upload(app, SamplePst);
                var subjects = Server.Subjects();
                // The PST's folders are created under INBOX and keep their nesting.
                Assert.Equal(new[] { "INBOX/Inbox", "INBOX/Inbox/Projects", "INBOX/Sent Items" }, subjects.Keys.OrderBy(name => name));
                // One message has no subject; Server.Subjects reports it as an empty string, which
                // sorts first.
                Assert.Equal(new[] { "", "Hello one", "Re: Hello one" }, subjects["INBOX/Inbox"]);
                Assert.Equal(new[] { "Project kickoff", "Project status" }, subjects["INBOX/Inbox/Projects"]);
                Assert.Equal(new[] { "Note to Carol", "Reply to Alice" }, subjects["INBOX/Sent Items"]);
                // The list shows the last folder's messages.
                Assert.Equal(new[] { "Reply to Alice", "Note to Carol" }, Rows(app, 1));
                Assert.Equal(new[] { "Success", "Success" }, Rows(app, 2));
                // The counts cover every folder, 3 + 2 + 2 = 7, while the list shows only the last
                // folder's 2 rows.
                Assert.Equal("7", app.Text("lblSuccessCount"));
                Assert.Equal("0", app.Text("lblFailCount"));
                Assert.Equal(Enumerable.Repeat("Success", 7), RecordedStatus(SamplePst));
            }
        }

        [Fact]
        public void RetrySkipsUploadedMessagesAndTriesFailedOnesAgainAndUncheckedUploadsAll()
        {
            using (var app = new App())
            {
                Upload(app, SamplePst);
            }
            // Marks one recorded message as failed. The pattern matches any stored subject ending
            // in ~~~Note to Carol, since the record stores more than the plain subject.
            using (var command = Record(SamplePst, "update messageTable set uploadstatus = @status where subject like @subject"))
            {
                command.Parameters.AddWithValue("@status", "Failed");
                command.Parameters.AddWithValue("@subject", "%~~~Note to Carol");
                command.ExecuteNonQuery();
            }
            using (var app = new App())
            {
                Upload(app, SamplePst);
                // With retry on, Reply to Alice is skipped as already uploaded and Note to Carol
                // is sent again, so the server holds 7 + 1 = 8 messages.
                Assert.Equal(new[] { "Already uploaded!", "Success" }, Rows(app, 2));
                Assert.Equal(new[] { "Note to Carol", "Note to Carol", "Reply to Alice" }, Server.Subjects()["INBOX/Sent Items"]);
                Assert.Equal(8, Server.Subjects().Values.Sum(folder => folder.Length));
            }
            using (var app = new App())
            {
                // With retry off every message is sent again, giving 8 + 7 = 15 on the server, and
                // the record ends with all seven marked Success.
                Upload(app, SamplePst, retryPreviousUploads: false);
                Assert.Equal(new[] { "Success", "Success" }, Rows(app, 2));
                Assert.Equal(15, Server.Subjects().Values.Sum(folder => folder.Length));
                Assert.Equal(Enumerable.Repeat("Success", 7), RecordedStatus(SamplePst));
            }
        }

        [Fact]
        public void UploadOfAFileThatIsNoStoreReportsTheError()
        {
            string notAStore = Path.Combine(workFolder, "notes.pst");
            // Any content that is not a PST store will do; the name keeps the .pst ending.
            File.WriteAllText(notAStore, "not a store");
            using (var app = new App())
            {
                Connect(app, notAStore);
                UploadStarts(app);
                // The connect still succeeds and starts the worker, which then fails to open the
                // file.
                Assert.Equal("Error opening File", App.AnswerMessageBox());
            }
        }

        [Fact]
        public void AbortStopsTheFolderBeingUploaded()
        {
            using (var app = new App())
            {
                // The large file's single folder of 400 messages leaves time to click Abort
                // partway through.
                Connect(app, LargePst);
                UploadStarts(app);
                // Waiting for ten rows makes sure Abort lands while the folder is still under way.
                App.WaitFor(() => Rows(app, 2).Length >= 10);
                app.Click("btnAbort");
                UploadEnds(app);
                int uploaded = Server.Subjects()["INBOX/Archive"].Length;
                // The server holds at least the ten rows seen before Abort and fewer than all 400
                // messages. The list must count the same number.
                Assert.InRange(uploaded, 10, 399);
                Assert.Equal(uploaded, Rows(app, 2).Length);
            }
        }
    }
}
