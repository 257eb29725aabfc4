/*
 * Checks the main window just after the program starts. The licence message must mention Base-64,
 * and the login group and connect button must show. Every banner and button picture and the window
 * icon must be loaded. The server field and authentication box must be enabled with SSL chosen,
 * and SSL 3 must not be among the process's allowed security protocols.
 */
namespace GmailMigrator.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsLayoutAndArt()
        {
            using (var app = new App())
            {
                Assert.Contains("Base-64", app.LicenceMessage);
                Assert.True(app.On(() => app.Form.Visible && app.Get<GroupBox>("grpLogin").Visible && app.Get<Button>("btnConnect").Visible));
                foreach (string picture in new[] { "picBanner", "picTopStrip", "picLogo" })
                {
                    Assert.NotNull(app.Get<PictureBox>(picture).Image);
                }
                foreach (string button in new[] { "btnExit", "btnRegistration", "btnSupport", "btnBrowse" })
                {
                    Assert.NotNull(app.Get<Button>(button).Image);
                }
                Assert.NotNull(app.Form.Icon);
                Assert.True(app.Get<TextBox>("txtServer").Enabled);
                Assert.True(app.Get<ComboBox>("cmbAuthentication").Enabled);
                Assert.Equal("SSL", app.Text("cmbAuthentication"));
                Assert.False(System.Net.ServicePointManager.SecurityProtocol.HasFlag(System.Net.SecurityProtocolType.Ssl3));
            }
        }
    }
}
