/*
 * xUnit tests that seed the program's registry key through ProductKey, start the main window
 * through App, and check the start-up licence check, the Registration dialog and the closing
 * buttons. ProductKey rewrites the whole key when it is created and again when it is disposed, so
 * each test leaves behind the values it found. The licence tests assert only after SoftwareAs has
 * been set.
 */
namespace GmailMigrator.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>The start-up licence check, Registration, Close and Exit.</summary>
    public class LicenceTests
    {
        /// <summary>
        /// A product.xml in the form the program caches it in the "response" value. Its title and
        /// version are expected in the window title and in the dialog's product label.
        /// </summary>
        private const string ProductXml = "<productInfo><title>Mail Migrator</title><version>2.1</version>"
            + "<buyurl>https://www.vendor.example/buy</buyurl><sales>sales@vendor.example</sales>"
            + "<support>support@vendor.example</support><helpurl>https://www.vendor.example/help</helpurl>"
            + "<support_url>https://www.vendor.example/support</support_url><about_url>https://www.vendor.example/about</about_url>"
            + "<contact_url>https://www.vendor.example/contact</contact_url><demo_url>https://www.vendor.example/demo</demo_url></productInfo>";

        /// <summary>Starts the program and waits for its start-up licence check to end.</summary>
        private static App Start()
        {
            var app = new App();
            // Polls every 100 ms for up to 60 s, App.WaitFor's defaults, and throws
            // TimeoutException if SoftwareAs never gets set.
            App.WaitFor(() => app.Form.SoftwareAs != null);
            return app;
        }

        [Fact]
        public void StartUpCheckTakesTheTitleFromTheCachedProductInfoAndStaysTrial()
        {
            using (new ProductKey(("response", ProductXml)))
            using (var app = Start())
            {
                Assert.Equal("Mail Migrator (v2.1", app.On(() => app.Form.Text));
                Assert.Equal("Trial", app.Form.SoftwareAs);
            }
        }

        [Fact]
        public void StartUpCheckWithoutAKeyCachesZeroWhenTheVendorCannotBeReached()
        {
            // With no values, ProductKey deletes the key, so the program starts with neither a
            // cached response nor a regkey.
            using (var key = new ProductKey())
            using (var app = Start())
            {
                Assert.Equal("0", key.Value("response"));
                Assert.Equal("Trial", app.Form.SoftwareAs);
            }
        }

        [Fact]
        public void StartUpCheckRefusesARegKeyThatIsNoGenuineLicence()
        {
            using (new ProductKey(("response", ProductXml), ("regkey", Convert.ToBase64String(new byte[32]))))
            using (var app = Start())
            {
                Assert.Equal("Trial", app.Form.SoftwareAs);
            }
        }

        [Fact]
        public void RegistrationStoresAndRefusesAMadeUpKey()
        {
            using (var key = new ProductKey(("response", ProductXml)))
            using (var app = Start())
            {
                // While the dialog is visible the main window is disabled, as the assertion below
                // checks.
                app.Click("btnRegistration");
                Form dialog = null;
                // The dialog is found through Application.OpenForms, because it is a separate form
                // and not a child control of the main window.
                App.WaitFor(() => (dialog = App.OpenForm(form => form is ActivationForm && form.Visible)) != null);
                Assert.False(app.On(() => app.Form.Enabled));
                Assert.Equal("Mail Migrator (v2.1)", App.TextOf(App.Find<Label>(dialog, "lblProduct")));
                Assert.Equal("Trial", App.TextOf(App.Find<Label>(dialog, "lblLicence")));
                TextBox licenceKey = App.Find<TextBox>(dialog, "txtLicenceKey");
                // The text is set through Invoke because WinForms controls must be changed on the
                // thread that created them.
                licenceKey.Invoke((Action)(() => licenceKey.Text = "MADE-UP-KEY-1234"));
                // App.Click returns at once, so the test can go on to answer the message box that
                // the click opens.
                app.Click(App.Find<Button>(dialog, "btnActivate"));
                Assert.Equal("The licence key is not valid.", App.AnswerMessageBox());
                // The refused key reaches the registry anyway, because ActivationForm saves the
                // key before it checks it.
                Assert.Equal("MADE-UP-KEY-1234", key.Value("regkey"));
                Assert.Equal("Trial", App.TextOf(App.Find<Label>(dialog, "lblLicence")));
                app.Click(App.Find<Button>(dialog, "btnClose"));
                // Closing the dialog must re-enable the main window, otherwise the wait ends in a
                // timeout.
                App.WaitFor(() => app.On(() => app.Form.Enabled));
            }
        }

        [Theory]
        [InlineData("btnClose")]
        [InlineData("btnLoginClose")]
        [InlineData("btnExit")]
        public void CloseButtonsCloseTheMainWindow(string button)
        {
            using (var app = new App())
            {
                app.Click(button);
                // WaitClosed gives up after 30 s and returns false, which fails this assertion.
                Assert.True(app.WaitClosed());
            }
        }

        /// <summary>Prepares HKCU\Software\Vendor\MailMigrator for a test and puts it back afterwards.</summary>
        private sealed class ProductKey : IDisposable
        {
            /// <summary>
            /// This key is shared by every test here, and App.cs turns off parallel test runs for
            /// the assembly.
            /// </summary>
            private const string KeyPath = @"Software\Vendor\MailMigrator";
            /// <summary>
            /// The values found before the test, or null if the key did not exist. Dispose writes
            /// them back.
            /// </summary>
            private readonly Dictionary<string, object> saved;

            public ProductKey(params (string Name, string Value)[] values)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    saved = key?.GetValueNames().ToDictionary(name => name, name => key.GetValue(name));
                }
                Fill(values.ToDictionary(value => value.Name, value => (object)value.Value));
            }

            /// <summary>
            /// Reads the live value, so it sees what the program wrote. It returns null if the key
            /// or the value is absent.
            /// </summary>
            public string Value(string name)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    return (string)key?.GetValue(name);
                }
            }

            private static void Fill(Dictionary<string, object> values)
            {
                // Passing false means no exception when the key is missing. Deleting the whole
                // tree first leaves the key holding only the given values.
                Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
                // A null or empty set leaves the key deleted rather than empty. For example,
                // restoring a null saved removes a key the test created.
                if (values != null && values.Count > 0)
                {
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                    {
                        foreach (var value in values)
                        {
                            key.SetValue(value.Key, value.Value);
                        }
                    }
                }
            }

            public void Dispose()
            {
                // This runs after App's Dispose, because nested using blocks are disposed from the
                // inside out.
                Fill(saved);
            }
        }
    }
}
