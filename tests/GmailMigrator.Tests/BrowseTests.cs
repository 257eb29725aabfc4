namespace GmailMigrator.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class BrowseTests
    {
        [Fact]
        public void BrowseShowsAndKeepsTheChosenFile()
        {
            // Mono's dialog opens in the Desktop folder when the folder it remembers is gone, and
            // then takes no typed path unless that folder exists.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            using (var app = new App())
            {
                app.Click("btnBrowse");
                App.WaitFor(() => App.OpenForm(form => form.Text.StartsWith("Select OST files")) != null);
                Process.Start("xdotool", "type --delay 20 \"" + UploadTests.SamplePst + "\"").WaitForExit();
                Process.Start("xdotool", "key Return").WaitForExit();
                App.WaitFor(() => app.Text("txtSourcePath") != "");
                Assert.Equal(UploadTests.SamplePst, app.Text("txtSourcePath"));
                Assert.Equal(UploadTests.SamplePst, app.Form.SourceOSTPath);
            }
        }
    }
}
