/*
 * Registration dialog. On Load it fills its labels from pd and lc. Activate stores the trimmed key
 * through the owning FormGMailMigrator and then reruns that window's licence check. The caller
 * must set pd and lc before the dialog loads, and must show it with that main window as Owner.
 */
namespace GmailMigrator {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Registration dialog: shows the product and the licence state, and checks an entered key
    /// with the main window's own licence check.
    /// </summary>
    public partial class ActivationForm : Form
        {
            public Lisense lc;
            public Product pd;

            public ActivationForm()
            {
                InitializeComponent();
            }

            private void ActivationForm_Load(object sender, EventArgs e)
            {
                lblProduct.Text = pd.pd_title + " (v" + pd.pd_version + ")";
                ShowLicenceState();
            }

            private void ShowLicenceState()
            {
                // Any STATUS other than exactly "valid", including null, shows Trial.
                lblLicence.Text = lc.STATUS == "valid" ? "Activated" : "Trial";
            }

            private void btnActivate_Click(object sender, EventArgs e)
            {
                FormGMailMigrator main = (FormGMailMigrator)Owner;
                // The key is saved before the check runs, so a refused key still ends up stored.
                main.SaveRegKey(txtLicenceKey.Text.Trim());
                if (main.software_activation())
                {
                    MessageBox.Show(this, "The licence key has been accepted.", Text);
                }
                else
                {
                    MessageBox.Show(this, "The licence key is not valid.", Text);
                }
                ShowLicenceState();
            }

            private void btnClose_Click(object sender, EventArgs e)
            {
                Close();
            }
        }
}
