/*
 * Copies the messages of a chosen PST or OST file into folders on an IMAP account and records each
 * message's outcome in a SQLite database named after the file, so a later run can skip what was
 * already appended. On load it installs the Aspose.Email license from an encrypted, compressed
 * string and runs an activation check that reads product and license XML from the current user's
 * registry, or downloads product XML once, to set the window title and an Activated or Trial flag.
 * Connect validates the form, connects on a separate thread while pumping UI messages, and on
 * success starts a BackgroundWorker that opens the storage file and database, flattens its folder
 * tree, maps each folder to an IMAP folder and uploads that folder's messages. Worker code reaches
 * controls through Invoke whenever InvokeRequired is true, and shared fields carry the IMAP
 * client, the connection settings, the counters and the database connection between these steps.
 */
namespace GmailMigrator {
    using System;
    using System.Data;
    using System.IO;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Windows.Forms;
    using System.Net;
    using System.Net.Security;
    using System.Drawing;
    using System.Linq;
    using System.IO.Compression;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using Microsoft.Win32;
    using Aspose.Email;
    using Aspose.Email.Storage.Pst;
    using Aspose.Email.Clients.Imap;
    using Aspose.Email.Clients;
    using Aspose.Email.Mapi;
    using Aspose.Email.Common.Delegate;
    using System.Management;
    using System.Data.SQLite;
    using System.ComponentModel;

    public partial class FormGMailMigrator : Form
        {
            /// <summary>
            /// Last connection error text: ConnectServer clears it, ConnectImapClient fills it from
            /// the caught exception, and btnConnect_Click appends it to the failure dialog.
            /// </summary>
            string errMessage = "";
            /// <summary>
            /// username through port are copied here by ConnectServer because the thread entry
            /// ConnectServerThread takes no arguments and reads them from these fields.
            /// </summary>
            string username = "";
            string password = "";
            string authentication = "";
            string host = "";
            /// <summary>
            /// Parsed with int.Parse in ConnectImapClient, so it must hold digits; btnConnect_Click
            /// always overwrites it with the port text box value before connecting.
            /// </summary>
            string port = "100";
            /// <summary>
            /// Written by the connect thread and read by btnConnect_Click only after that thread
            /// has finished, so the two never touch it at the same time.
            /// </summary>
            bool validServer=false;

            PersonalStorage ost;
            /// <summary>
            /// File name part of SourceOSTPath, set at upload start; it prefixes the database file
            /// name and fills the filename column of each message row.
            /// </summary>
            string ostFileName = "";
            ImapFolderInfo TargetFolder;
            FolderInfo OseFolder;

            //for email upload

            Aspose.Email.Clients.Imap.ImapClient imapClient = new Aspose.Email.Clients.Imap.ImapClient();

            /// <summary>
            /// Caption passed to the validation and failure message boxes in btnConnect_Click.
            /// </summary>
            string caption;
            /// <summary>
            /// Folder list fetched at connect time; it is scanned for the server's spelling of the
            /// inbox and later serves as the fallback target in Determine_TargetFolder.
            /// </summary>
            ImapFolderInfoCollection imapFolders;
            bool success = false;
            /// <summary>
            /// Set by btnAbort_Click and checked before each message. UploadItems resets it to
            /// false at the start of every folder, so setting it ends the loop of the current
            /// folder and the next folder starts again.
            /// </summary>
            bool StopWorker = false;

            /// <summary>
            /// Starts as "Inbox" and is replaced by the server's own spelling of a folder whose
            /// name matches "inbox" ignoring case; non-Gmail, non-Outlook target paths are placed
            /// under it.
            /// </summary>
            string inboxName = "Inbox";
            /// <summary>
            /// File name appended to the download URL when no registry data exists yet.
            /// </summary>
            string productInfoFile = "product.xml";
            /// <summary>
            /// Key under HKEY_CURRENT_USER that holds the "response" (product XML) and "regkey"
            /// (encrypted license) values.
            /// </summary>
            string registryPath = @"Software\Vendor\MailMigrator";
            /// <summary>
            /// Encrypted license text read from the "regkey" registry value; software_activation
            /// decrypts and decompresses it into license XML.
            /// </summary>
            string RegKey="";

            /// <summary>
            /// Running totals shown by AddListRow; they are incremented per appended or failed
            /// message across all folders of a run.
            /// </summary>
            long failCount = 0;
            long successCount = 0;
            string productTitle = "";
            /// <summary>
            /// Flat, depth-first list of the storage file's subfolders, filled by GetFolderList and
            /// replaced with a new list at the start of each upload.
            /// </summary>
            List<FolderInfo> folderInfoList = new List<FolderInfo>();
            /// <summary>
            /// Tree nodes that SelectedNodesContains searches by FullPath.
            /// </summary>
            List<TreeNode> nodeList = new List<TreeNode>();

            /// <summary>
            /// "Activated" or "Trial", set by the activation worker from the result of
            /// software_activation.
            /// </summary>
            public string SoftwareAs { get; set; }
            /// <summary>
            /// Filled from the product XML by software_activation and read for the window title,
            /// ActivationForm and the support link.
            /// </summary>
            public Product ProductDetails { get; set; }
            public string SERVER { get; set; }
            /// <summary>
            /// Filled from the decrypted license XML; its STATUS decides activation, and the same
            /// object is handed to ActivationForm.
            /// </summary>
            public Lisense LicenseInfo { get; set; }
            /// <summary>
            /// Opened by ConnectDb, used by the table and insert helpers during an upload, and
            /// closed by DisconnectSQliteDB when the upload ends.
            /// </summary>
            public SQLiteConnection sqlite_conn { get; set; }
            public TreeView treeView { get; set; }
            /// <summary>
            /// ToEml appends "Temp\" and a file name directly to this value, so it must end with a
            /// path separator.
            /// </summary>
            public string tempPath { get; set; }
            public string DestinationStoreName { get; set; }
            /// <summary>
            /// Set by btnBrowse_Click; btnConnect_Click refuses to continue while it is empty, and
            /// UploadWorker_DoWork opens this file.
            /// </summary>
            public string SourceOSTPath { get; set; }

            public FormGMailMigrator()
            {
                //
                // The InitializeComponent() call is required for Windows Forms designer support.
                //
                InitializeComponent();

                // SecurityProtocol is process-wide, so this enables TLS 1.0, 1.1 and 1.2 for every
                // ServicePointManager-based request, including the WebClient download in
                // software_activation.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Installed once per form instance, before any network request is made.
                RegisterCertificateValidation();
            }

            public void RegisterCertificateValidation()
            {
                // The handler is added with +=, so each call adds one more copy of the callback
                // and each copy runs its own prompt.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
            }


            // Handle Certificate Errors
            public static bool ValidateServerCertificate(
                    object sender,
                    X509Certificate certificate,
                    X509Chain chain,
                    SslPolicyErrors sslPolicyErrors)
            {
                // If there are no errors, validate the certificate.
                if (sslPolicyErrors == SslPolicyErrors.None) return true;

                // When the chain or host name check fails, the user decides: Yes accepts the
                // certificate and No rejects the connection. The dialog appears on whichever
                // thread made the request.
                if (MessageBox.Show("There is something wrong with SSL connection, continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Load runs after the window handle exists, which makes the Invoke path in
            /// ActivationCheckthread the one taken.
            /// </summary>
            private void FormGMailMigrator_Load(object sender, EventArgs e)
            {
                // The designer creates the server label, server box and authentication controls
                // disabled; they are enabled here so the user can edit them.
                lblServer.Enabled = true;
                txtServer.Enabled = true;
                lblAuthentication.Enabled = true;
                cmbAuthentication.Enabled = true;
                // Index 0 is "SSL", so the authentication check in btnConnect_Click passes unless
                // the selection is changed to nothing.
                cmbAuthentication.SelectedIndex = 0;

                // The Aspose license must be set before any Aspose storage or IMAP object is used;
                // the upload worker sets it again on its own thread.
                ConnectMailServer();

                // Both objects are created before the worker starts because software_activation
                // writes into them.
                ProductDetails = new Product();
                LicenseInfo = new Lisense();
                ActivationCheckthread();
            }
            private void ActivationCheckthread()
            {
                // DoWork runs on a thread-pool thread and no completion handler is attached, so
                // all results are applied inside DoWork itself.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, e) =>
                {
                    // Because the handle already exists, InvokeRequired is true here and the whole
                    // check, including the WMI query, registry reads and any web download, runs on
                    // the UI thread through Invoke while the worker thread only waits.
                    if (InvokeRequired)
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            if (software_activation() == true)
                            {
                                try
                                {
                                    SoftwareAs = "Activated";
                                    productTitle = ProductDetails.pd_title;
                                    // pd_title and pd_version stay null when the product XML was
                                    // not parsed; string concatenation treats null as empty, so
                                    // the title is still set.
                                    this.Text = productTitle + " (" + "v" + ProductDetails.pd_version;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                try
                                {
                                    SoftwareAs = "Trial";
                                    productTitle = ProductDetails.pd_title;
                                    this.Text = productTitle + " (" + "v" + ProductDetails.pd_version;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        });
                        // Returning here keeps the activation check from running a second time on
                        // the worker thread.
                        return;
                    }
                    // Reached only when no marshalling is needed, such as when the handle does not
                    // exist yet; the same check then runs directly on the worker thread.
                    if (software_activation() == true)
                    {
                        try
                        {
                            SoftwareAs = "Activated";
                            productTitle = ProductDetails.pd_title;
                            this.Text = productTitle + " (" + "v" + ProductDetails.pd_version;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            SoftwareAs = "Trial";
                            productTitle = ProductDetails.pd_title;
                            this.Text = productTitle + " (" + "v" + ProductDetails.pd_version;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                };
                worker.RunWorkerAsync();
            }
            /// <summary>
            /// Returns true only when the decrypted license XML carries a status element equal to
            /// "valid" (case-sensitive). It also loads product details from the registry, or
            /// downloads them once, and fills ProductDetails and LicenseInfo as a side effect.
            /// </summary>
            public bool software_activation()
            {
                string motherboardSerialNo = "";

                // WMI query on Win32_BaseBoard; if several rows come back, the serial number of
                // the last one is kept.
                ManagementObjectSearcher BaseBoardSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                foreach (ManagementObject queryObj in BaseBoardSearcher.Get())
                {
                    motherboardSerialNo = queryObj["SerialNumber"].ToString();
                }

                string productResult = registryPath;
                string strData = "";

                // OpenSubKey returns null when the key does not exist, which marks a first run
                // with nothing stored yet.
                RegistryKey rsk = Registry.CurrentUser.OpenSubKey(productResult);

                if (rsk == null)
                {
                    if (strData == "")
                    {
                        // Product XML URL, built from the site root plus productInfoFile.
                        string url = @"https://www.vendor.example/xml/" + productInfoFile;
                        byte[] Bytes = null;
                        try
                        {
                            using (var webClient = new WebClient())
                            {
                                // Any download error is swallowed and leaves Bytes null, so the
                                // empty-data path below applies.
                                Bytes = webClient.DownloadData(url);
                            }
                        }
                        catch { }

                        if (Bytes != null)
                        {
                            // The bytes are decoded as Windows-1252, and SaveResponse creates the
                            // registry key while storing them, so later runs read the XML from the
                            // registry instead of downloading it again.
                            string s = Encoding.GetEncoding("Windows-1252").GetString(Bytes);
                            strData = s;
                            SaveResponse(strData);
                        }
                    }
                }
                else
                {
                    object lkValue;

                    // Only the "regkey" and "response" value names are used; any other values
                    // under the key are read and ignored.
                    string[] valueNames = rsk.GetValueNames();

                    {
                        foreach (string Key in valueNames)
                        {
                            lkValue = rsk.GetValue(Key);

                            if (Key == "regkey")
                            {
                                RegKey = lkValue.ToString();
                            }

                            if (Key == "response")
                            {
                                strData = lkValue.ToString();
                            }
                        }
                    }
                }

                // With no data, "0" is stored so the key exists on the next run. Parsing "0" as
                // XML then throws, is caught, and leaves the product fields unset.
                if (string.IsNullOrEmpty(strData))
                {
                    strData = "0";
                    SaveResponse(strData);
                }


                string lic_keys = "";
                try
                {
                    lic_keys = RegKey;
                    // If decryption or decompression throws, lic_keys keeps the raw registry text;
                    // that text fails XML parsing below and LicenseInfo stays as it was.
                    lic_keys = Decompress(DecryptString(lic_keys));
                }
                catch { }

                if (!string.IsNullOrEmpty(strData))
                {
                    try
                    {
                        // Elements("productInfo") at document level matches only a root element
                        // with that name, and each listed child must exist: a missing one throws
                        // NullReferenceException, which is caught and leaves the fields already
                        // assigned.
                        XDocument xdoc = XDocument.Parse(strData);

                        if (xdoc is XDocument)
                        {
                            foreach (XElement content in xdoc.Elements("productInfo"))
                            {

                                ProductDetails.pd_title = content.Element("title").Value.ToString();
                                ProductDetails.pd_version = content.Element("version").Value.ToString();
                                ProductDetails.pd_buyurl = content.Element("buyurl").Value.ToString();
                                ProductDetails.pd_sales = content.Element("sales").Value.ToString();
                                ProductDetails.pd_support = content.Element("support").Value.ToString();
                                ProductDetails.pd_helpurl = content.Element("helpurl").Value.ToString();
                                ProductDetails.pd_support_url = content.Element("support_url").Value.ToString();
                                ProductDetails.pd_about_url = content.Element("about_url").Value.ToString();
                                ProductDetails.pd_contact_url = content.Element("contact_url").Value.ToString();
                                ProductDetails.pd_demo_url = content.Element("demo_url").Value.ToString();
                            }
                        }
                    }
                    catch (Exception ex)
                    { }
                }


                if (!string.IsNullOrEmpty(lic_keys))
                {
                    try
                    {
                        // License XML is expected to have data elements under its root; when there
                        // are several, the values of the last one remain.
                        XDocument das = XDocument.Parse(lic_keys);
                        string sig = "";


                        if (das is XDocument)
                        {
                            foreach (XElement content in das.Root.Elements("data"))
                            {
                                LicenseInfo.Product = content.Element("product").Value.ToString();
                                LicenseInfo.Plan = content.Element("plan").Value.ToString();
                                LicenseInfo.email_id = content.Element("email_id").Value.ToString();
                                LicenseInfo.machine_id = content.Element("machine_id").Value.ToString();
                                LicenseInfo.serial_no = content.Element("serial_no").Value.ToString();
                                LicenseInfo.start_date = content.Element("start_date").Value.ToString();
                                LicenseInfo.expire_date = content.Element("expire_date").Value.ToString();
                                LicenseInfo.STATUS = content.Element("status").Value.ToString();
                                LicenseInfo.signature = content.Element("signature").Value.ToString();

                                // sig is the uppercase MD5 hex of the lowercased concatenation of
                                // product, serial number, start date and expiry date, for example
                                // MD5 of "ab12" when product is "AB" and serial is "12" with empty
                                // dates.
                                sig = "" + LicenseInfo.Product + LicenseInfo.serial_no + LicenseInfo.start_date + LicenseInfo.expire_date + "";
                                sig = sig.ToLower();
                                sig = CalculateMD5Hash(sig);
                                sig = sig.ToUpper();

                                // DateTime.Parse throws on text it cannot read; the catch swallows
                                // it, but STATUS has already been assigned by then.
                                DateTime start_date = DateTime.Parse(LicenseInfo.start_date);
                                DateTime expiry_date = DateTime.Parse(LicenseInfo.expire_date);
                            }

                        }

                    }
                    catch
                    {

                    }

                    // Activation depends only on the STATUS text, compared exactly with "valid".
                    if (LicenseInfo.STATUS == "valid")
                    {
                        return true;
                    }

                    return false;
                }

                // No license text at all means trial mode.
                return false;

            }


            /// <summary>
            /// Appends one log row and refreshes the counters and progress bar; from the worker it
            /// uses Invoke, which blocks the worker until the UI thread has run the update.
            /// </summary>
            private void AddListRow(string itemNo, string subject, string status)
            {
                if (lvItems.InvokeRequired)
                {
                    lvItems.Invoke((MethodInvoker)delegate
                    {
                        try
                        {

                            ListViewItem item = new ListViewItem(itemNo, 0);
                            // Removes "<Subject:" and ">" from the text, so a value such as
                            // "<Subject:Hello>" is shown as "Hello".
                            item.SubItems.Add(subject.Replace("<Subject:", "").Replace(">", ""));
                            item.SubItems.Add(status);
                            // The check uses the row count before the add, so rows 0, 2, 4 and so
                            // on are green and the log alternates colours.
                            if (lvItems.Items.Count % 2 == 0)
                            {
                                item.Font = new Font(item.Font, item.Font.Style);
                                item.ForeColor = Color.Green;
                            }

                            lvItems.Items.Add(item);
                            // Scrolls to the newest row; Invalidate plus Update then force an
                            // immediate repaint while the worker keeps posting rows.
                            lvItems.EnsureVisible(lvItems.Items.Count - 1);
                            lvItems.Invalidate();
                            lvItems.Update();

                            lblSuccessCount.Text = successCount.ToString();
                            lblFailCount.Text = failCount.ToString();

                            // itemNo starts at 0 and Maximum is the folder's message count, so the
                            // bar ends one step short of full. A value outside the range throws
                            // and is swallowed after the row and counters are already shown.
                            progressBar.Value = int.Parse(itemNo);
                        }
                        catch
                        {

                        }
                    });
                }
                else
                {
                    try
                    {
                        // Same body as the marshalled branch, used when the caller is already on
                        // the UI thread.
                        ListViewItem item = new ListViewItem(itemNo, 0);
                        item.SubItems.Add(subject.Replace("<Subject:", "").Replace(">", ""));
                        item.SubItems.Add(status);
                        if (lvItems.Items.Count % 2 == 0)
                        {
                            item.Font = new Font(item.Font, item.Font.Style);
                            item.ForeColor = Color.Green;
                        }

                        lvItems.Items.Add(item);
                        lvItems.EnsureVisible(lvItems.Items.Count - 1);
                        lvItems.Invalidate();
                        lvItems.Update();
                        lblSuccessCount.Text = successCount.ToString();
                        lblFailCount.Text = failCount.ToString();

                        progressBar.Value = int.Parse(itemNo);
                    }
                    catch
                    {

                    }
                }

            }

            // Calculate MD5
            private string CalculateMD5Hash(string input)
            {
                // step 1, calculate MD5 hash from input
                MD5 md5 = System.Security.Cryptography.MD5.Create();
                // Encoding.Default is the system ANSI code page on .NET Framework, so the hash of
                // non-ASCII text depends on the machine's locale.
                byte[] inputBytes = System.Text.Encoding.Default.GetBytes(input);
                byte[] hash = md5.ComputeHash(inputBytes);

                // step 2, convert byte array to hex string
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    // "x2" gives two lowercase hex digits per byte, so the 16-byte MD5 becomes a
                    // 32-character string.
                    sb.Append(hash[i].ToString("x2"));
                }
                return sb.ToString();
            }


            /// <summary>
            /// CreateSubKey opens the key or creates it, so this also serves as first-run setup of
            /// the key.
            /// </summary>
            private void SaveResponse(string data)
            {
                string productResult = registryPath;
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey(productResult);
                regkey.SetValue("response", data, RegistryValueKind.String);

            }

            /// <summary>
            /// Writes the "regkey" value that software_activation reads back as the encrypted
            /// license.
            /// </summary>
            internal void SaveRegKey(string data)
            {
                string productResult = registryPath;
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey(productResult);
                regkey.SetValue("regkey", data, RegistryValueKind.String);

            }
            /// <summary>
            /// Clear removes both the items and the columns before the three columns are added
            /// again.
            /// </summary>
            protected void InitListView(System.Windows.Forms.ListView lvFiles)
            {

                lvFiles.Clear();
                lvFiles.Columns.Add("S.No", 80, HorizontalAlignment.Center);
                lvFiles.Columns.Add("Title", 340, HorizontalAlignment.Left);
                lvFiles.Columns.Add("Status", 80, HorizontalAlignment.Left);

            }
            /// <summary>
            /// Depth-first, pre-order walk: each child is added before its own children, and Node
            /// itself is not added.
            /// </summary>
            public void BuildTreeNodeList(System.Collections.Generic.List<TreeNode> Nodes, TreeNode Node)
            {
                // Add this TreeNode into the array list
                foreach (TreeNode Current in Node.Nodes)
                {
                    Nodes.Add(Current);
                    // Recursive Call
                    BuildTreeNodeList(Nodes, Current);
                }
            }
            /// <summary>
            /// Expects Base64 of a 4-byte length prefix followed by gzip data, and returns the
            /// inflated bytes as UTF-8 text of exactly that length.
            /// </summary>
            private static string Decompress(string encoded)
            {
                // Convert from Base64 to binary.
                byte[] bytes = Convert.FromBase64String(encoded);
                using (MemoryStream ms = new MemoryStream())
                {
                    // BitConverter uses the machine's byte order, which is little-endian on
                    // Windows; bytes 10 00 00 00 give a length of 16.
                    int len = BitConverter.ToInt32(bytes, 0);
                    ms.Write(bytes, 4, bytes.Length - 4);
                    byte[] buffer = new byte[len];
                    // The stream must be rewound after the write, otherwise GZipStream would start
                    // reading at the end and get nothing.
                    ms.Position = 0;
                    using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
                    {
                        zip.Read(buffer, 0, buffer.Length);
                    }

                    return Encoding.UTF8.GetString(buffer);
                }
            }

            /// <summary>
            /// Reverses an AES encryption whose key and IV are derived from a fixed passphrase and
            /// salt, and returns the plaintext as UTF-16 text.
            /// </summary>
            private static string DecryptString(string cipherText)
            {
                string keystring = "KEY_PLACEHOLDER";

                // Base64 text that has passed through URL or form encoding can have '+' turned
                // into spaces; this restores them before decoding.
                cipherText = cipherText.Replace(" ", "+");
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                using (Aes encryptor = Aes.Create())
                {
                    // Rfc2898DeriveBytes is PBKDF2 and, with no iteration count given, uses its
                    // defaults of HMAC-SHA1 and 1000 iterations.
                    Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(keystring, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
                    // Consecutive GetBytes calls continue the same derived stream: the first 32
                    // bytes form an AES-256 key and the next 16 bytes the IV.
                    encryptor.Key = pdb.GetBytes(32);
                    encryptor.IV = pdb.GetBytes(16);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // In write mode the decryptor pushes plaintext into ms; Close flushes the
                        // last block and strips the default PKCS7 padding, throwing
                        // CryptographicException when the key or padding does not match.
                        using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(cipherBytes, 0, cipherBytes.Length);
                            cs.Close();
                        }
                        // Encoding.Unicode reads the plaintext as UTF-16LE; both callers then pass
                        // the result to Decompress as Base64.
                        cipherText = Encoding.Unicode.GetString(ms.ToArray());
                    }
                }

                return cipherText;
            }
            /// <summary>
            /// The first node whose FullPath equals text decides the result through its Checked
            /// state; when no node matches, the result is false.
            /// </summary>
            private bool SelectedNodesContains(string text)
            {
                bool retVal = false;
                foreach (TreeNode node in nodeList)
                {
                    if (node.FullPath == text)
                    {
                        if (node.Checked)
                        {
                            retVal = true;
                            break;
                        }
                        else
                        {
                            retVal = false;
                            break;
                        }
                    }
                }
                return retVal;

            }
            private void btnLoginClose_Click(object sender, EventArgs e)
            {
                Close();
            }

            private void btnClose_Click(object sender, EventArgs e)
            {
                Close();
            }
            private bool IsValidEmail(string email)
            {
                try
                {
                    var addr = new System.Net.Mail.MailAddress(email);
                    return addr.Address == email;
                }
                catch
                {
                    return false;
                }
            }
            /// <summary>
            /// Stores the settings in fields, runs ConnectServerThread, and pumps messages with
            /// DoEvents every 100 ms until the thread ends, so the window keeps repainting while
            /// this click handler has not yet returned.
            /// </summary>
            private void ConnectServer(string Username, string Password, string secure, string Server, string Port)
            {
                username = Username;
                password = Password;
                authentication = secure;
                host = Server;
                port = Port;
                // Reset first, so a true value from an earlier connection cannot be read if the
                // new attempt throws before assigning it.
                validServer = false;

                errMessage = "";

                System.Threading.Thread connectThread = new System.Threading.Thread(new System.Threading.ThreadStart(ConnectServerThread));
                connectThread.Start();

                while (connectThread.IsAlive)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }

            }


            private void ConnectServerThread()
            {
                try
                {
                    // The previous client is dropped before the new one is built; any exception
                    // escaping ConnectImapClient is swallowed and validServer stays false.
                    imapClient = null;
                    validServer = ConnectImapClient(username, password, host, authentication, port);
                }
                catch
                {

                }
            }




            /// <summary>
            /// Builds a fresh client from the parameters and uses ListFolders as the real test of
            /// connection and login; it returns the final validServer value.
            /// </summary>
            private bool ConnectImapClient(string username, string password, string server, string secure, string port)
            {
                validServer = false;

                try
                {
                    imapClient = new Aspose.Email.Clients.Imap.ImapClient();

                    imapClient.Host = server;
                    imapClient.Username = username;
                    imapClient.Password = password;
                    // A non-numeric port makes int.Parse throw FormatException, which the outer
                    // catch reports as an error message.
                    imapClient.Port = int.Parse(port);

                    // Mapping: "SSL" gives SSLAuto, "None" gives None, "Auto" gives Auto,
                    // "StartTLS" and "Explicit" both give SSLExplicit, and any other text gives
                    // SSLAuto.
                    if (secure == "SSL")
                    {
                        imapClient.SecurityOptions = SecurityOptions.SSLAuto;
                    }
                    else if (secure == "None")
                    {
                        imapClient.SecurityOptions = SecurityOptions.None;
                    }
                    else if (secure == "Auto")
                    {
                        imapClient.SecurityOptions = SecurityOptions.Auto;
                    }
                    else if (secure == "StartTLS")
                    {
                        imapClient.SecurityOptions = SecurityOptions.SSLExplicit;
                    }
                    else if (secure == "Explicit")
                    {
                        imapClient.SecurityOptions = SecurityOptions.SSLExplicit;
                    }
                    else
                    {
                        imapClient.SecurityOptions = SecurityOptions.SSLAuto;
                    }
                    try
                    {
                        // On the connect thread InvokeRequired is true, so the label is updated
                        // through the button's Invoke.
                        if (btnConnect.InvokeRequired)
                        {
                            btnConnect.Invoke((MethodInvoker)delegate
                            {
                                lblMessage.Text = "Connecting with server...";
                            });
                        }
                        else
                        {
                            lblMessage.Text = "Connecting with server...";
                        }

                        // This is the first server call, so connecting and authenticating happen
                        // here; a network or login failure lands in the inner catch.
                        imapFolders = imapClient.ListFolders();

                        if (server != "imap.gmail.com" || server != "imap-mail.outlook.com")
                        {
                            if (imapFolders.Count > 0)
                            {
                                foreach (ImapFolderInfo folder in imapFolders)
                                {
                                    // Every folder is checked and the last case-insensitive match
                                    // wins; a server folder "INBOX" sets inboxName to "INBOX".
                                    if (folder.Name.ToLower() == "inbox")
                                    {
                                        inboxName = folder.Name;
                                    }


                                }
                            }
                        }

                        if (btnConnect.InvokeRequired)
                        {
                            btnConnect.Invoke((MethodInvoker)delegate
                            {
                                lblMessage.Text = "Connecting with server successfully done";
                            });
                        }
                        else
                        {
                            lblMessage.Text = "Connecting with server successfully done";
                        }
                        // Set only after the folder listing has succeeded.
                        validServer = true;
                    }
                    catch (Exception ex)
                    {
                        errMessage = ex.Message;
                        if (btnConnect.InvokeRequired)
                        {
                            btnConnect.Invoke((MethodInvoker)delegate
                            {
                                lblMessage.Text = "Error " + ex.Message;
                            });
                        }
                        else
                        {
                            lblMessage.Text = "Error " + ex.Message;
                        }
                        validServer = false;
                    }
                }
                catch (Exception ex)
                {
                    errMessage = ex.Message;
                    if (btnConnect.InvokeRequired)
                    {
                        btnConnect.Invoke((MethodInvoker)delegate
                        {
                            lblMessage.Text = "Error " + ex.Message;
                        });
                    }
                    else
                    {
                        lblMessage.Text = "Error " + ex.Message;
                    }
                    validServer = false;
                }

                return validServer;
            }


            /// <summary>
            /// Turns a storage folder path into a server folder name, creates that folder when it
            /// is missing, and returns its info, or null on any error so the caller can fall back.
            /// </summary>
            private ImapFolderInfo TargetFolderGet(string TargetFolderName, string ContainerClass)
            {
                try
                {
                    ImapFolderInfo TargetFolder = null;

                    // Example: "\Archive\Work" becomes "/Archive/Work" here, then "Archive/Work"
                    // once the leading slash is removed.
                    TargetFolderName = TargetFolderName.Replace("\\", "/");

                    // The slash is removed only when the name is longer than two characters, so
                    // "/a" keeps its slash.
                    if (TargetFolderName.Length > 2)
                    {
                        if (TargetFolderName.Substring(0, 1) == "/")
                        {
                            TargetFolderName = TargetFolderName.Substring(1);
                        }
                    }

                    // Host names are compared exactly and case-sensitively; for Gmail
                    // "Archive/Work" becomes "Archive\Work".
                    if (host == "imap.gmail.com")
                    {
                        TargetFolderName = TargetFolderName.Replace("/", "\\");
                    }
                    else if (host == "imap-mail.outlook.com")
                    {
                        TargetFolderName = TargetFolderName.Replace("/", "\\");
                    }
                    else
                    {
                        // Other servers get the name placed under the inbox, for example
                        // "INBOX/Archive/Work" when inboxName is "INBOX".
                        TargetFolderName = inboxName + "/" + TargetFolderName;
                    }

                    if (imapClient.ExistFolder(TargetFolderName))
                    {
                        TargetFolder = imapClient.GetFolderInfo(TargetFolderName);
                    }
                    else
                    {
                        // The folder is created and then fetched again so the returned info
                        // describes the new folder.
                        imapClient.CreateFolder(TargetFolderName);
                        TargetFolder = imapClient.GetFolderInfo(TargetFolderName);
                    }
                    return TargetFolder;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }

            /// <summary>
            /// Falls back to the listed folder named exactly "Inbox" (case-sensitive, unlike the
            /// inbox detection at connect) when the mapped folder can't be resolved, and returns
            /// null if there is no such folder.
            /// </summary>
            private ImapFolderInfo Determine_TargetFolder(string TargetFolderName, string ContainerClass)
            {
                ImapFolderInfo TargetFolder = null;

                try
                {
                    TargetFolder = TargetFolderGet(TargetFolderName, ContainerClass);

                    if (TargetFolder == null && imapFolders != null)
                    {
                        foreach (ImapFolderInfo folder in imapFolders)
                        {
                            if (folder.Name == "Inbox")
                            {
                                TargetFolder = folder;
                                break;
                            }
                        }
                    }

                }
                catch (Exception ex)
                {

                    if (imapFolders != null)
                    {
                        foreach (ImapFolderInfo folder in imapFolders)
                        {
                            if (folder.Name == "Inbox")
                            {
                                TargetFolder = folder;
                                break;
                            }
                        }
                    }

                }
                return TargetFolder;

            }
            public void GetFolderList(FolderInfo folder)
            {
                // Depth-first walk that appends each subfolder before its children; the starting
                // folder itself is never added, and the caller resets the list first.
                foreach (FolderInfo subFolder in folder.GetSubFolders())
                {
                    folderInfoList.Add(subFolder);
                    if (subFolder.HasSubFolders)
                        GetFolderList(subFolder);
                }
            }
            /// <summary>
            /// Returns the number of rows the query yields; it returns 0 when the connection is
            /// null or the query throws.
            /// </summary>
            private int LoadData(System.Data.SQLite.SQLiteConnection conn, string sqlCmd)
            {
                int count = 0;
                try
                {
                    if (conn != null)
                    {
                        System.Data.DataTable ds = new DataTable();
                        System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = sqlCmd;
                        SQLiteDataReader sdr = cmd.ExecuteReader();
                        ds.Load(sdr);
                        if (ds.Rows.Count > 0)
                        {
                            count = ds.Rows.Count;
                            ds.Clear();
                        }
                    }
                }
                catch (Exception ex)
                {
                    return count;
                }
                return count;
            }

            private bool record_exists(System.Data.SQLite.SQLiteConnection conn, string hex)
            {
                bool exists = false;
                try
                {
                    if (conn != null)
                    {
                        using (System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand())
                        {
                            // A parameter carries the hex id, so its characters need no escaping.
                            cmd.CommandText = "select * from messageTable where hexid = @hexid;";
                            cmd.Parameters.AddWithValue("@hexid", hex);
                            using (SQLiteDataReader sdr = cmd.ExecuteReader())
                            {
                                if (sdr.HasRows)
                                {
                                    exists = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    return exists;
                }
                return exists;
            }

            /// <summary>
            /// Returns true only when a row exists for the id and none of its rows has status
            /// "Failed". No row gives false, a Failed row gives false (a retry), and a Success row
            /// gives true (a skip).
            /// </summary>
            private bool IsAlreadyUploaded(System.Data.SQLite.SQLiteConnection conn, string hex)
            {
                bool uploaded = false;
                try
                {
                    if (conn != null)
                    {
                        using (System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "select * from messageTable where hexid = @hexid and uploadstatus = @status;";
                            cmd.Parameters.AddWithValue("@hexid", hex);
                            cmd.Parameters.AddWithValue("@status", "Failed");
                            using (SQLiteDataReader sdr = cmd.ExecuteReader())
                            {
                                if (!sdr.HasRows)
                                {
                                    if (record_exists(conn, hex))
                                    {
                                        uploaded = true;
                                    }
                                    else
                                    {
                                        uploaded = false;
                                    }
                                }
                                else
                                {
                                    uploaded = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    return uploaded;
                }
                return uploaded;
            }


            private void ConnectDb(string fileName)
            {
                try
                {
                    #region Database File Creation
			        try
			        {
			           if ((!chkRetryPreviousUploads.Checked) && File.Exists(fileName + "_Upload.db"))
			           {
				            File.Delete(fileName + "_Upload.db");
			           }
                    }
                    catch 
                    {
                    }
                    // FailIfMissing=false lets SQLite create the file when it does not exist.
                    sqlite_conn = new SQLiteConnection(@"Data Source=" + fileName + "_Upload.db;Pooling=true;FailIfMissing=false");
                    sqlite_conn.Open();

			        #endregion

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }


            /// <summary>
            /// Only SQLiteException is caught and shown; any other exception reaches the caller.
            /// </summary>
            private void ExecuteSQLiteCommand(System.Data.SQLite.SQLiteConnection conn, string sqlCmd)
            {
                try
                {
                    System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = sqlCmd;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            private void DisconnectSQliteDB()
            {
                if (sqlite_conn != null)
                    sqlite_conn.Close();
            }
        
	
			/// <summary>
			/// Must run after ConnectDb. It checks sqlite_master for the name, creates only
			/// "messageTable" or "folderTable", does nothing for other names, and swallows every
			/// error.
			/// </summary>
			public void createTableIfNotExist(string tablename)
			{
				try {
					System.Data.SQLite.SQLiteCommand quickCheckTableCk = sqlite_conn.CreateCommand();
					quickCheckTableCk.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name=@name;";
					quickCheckTableCk.Parameters.AddWithValue("@name", tablename);
					object objValue = quickCheckTableCk.ExecuteScalar();
					if (objValue == null) {

                        if (tablename == "messageTable") {
                            quickCheckTableCk.CommandText = "create table [messageTable] (filename varchar(1000), itemNo varchar(1000), subject varchar(1000), pstPath text, uploadstatus varchar(1000), hexid varchar(1000), folderhid varchar(1000))";
                            quickCheckTableCk.ExecuteNonQuery();
                        }
                        else if (tablename == "folderTable") {
                            quickCheckTableCk.CommandText = "create table [folderTable] (path text, Status varchar(1000))";
                            quickCheckTableCk.ExecuteNonQuery();
                        }
					}
				} catch (Exception ex) { }

			}

            /// <summary>
            /// Two passes in order: each backslash becomes two single quotes, then every single
            /// quote becomes a backslash. "a\b" gives "a''b" and then "a\\b", while "it's" gives
            /// "it\s".
            /// </summary>
            public string replacePath(string path)
            {
                path = path.Replace("\\", "''");
                path = path.Replace("'", "\\");
                return path;
            }

            /// <summary>
            /// folderTable has no primary key or unique column, so REPLACE behaves as a plain
            /// insert and each call adds a new row.
            /// </summary>
            public void InsertFolderTable(string folderPath, string Status)
            {
                System.Data.SQLite.SQLiteCommand cmd1 = sqlite_conn.CreateCommand();
                cmd1.CommandText = "REPLACE INTO folderTable (" +
                                    "path," +
                                    "Status)" +
                                        " VALUES(@path, @status);";
                cmd1.Parameters.AddWithValue("@path", folderPath);
                cmd1.Parameters.AddWithValue("@status", Status);
                cmd1.ExecuteNonQuery();
            }
            /// <summary>
            /// Inserts a row when the message id is new and otherwise updates its subject and
            /// status; errors in either path are ignored.
            /// </summary>
            public void InsertMessageTable(string FileName, string ItemNo, string Subject, string folderPath, string Status, string MessageEntryId, string FolderEntryId)
            {
                if (!record_exists(sqlite_conn, MessageEntryId))
                {
                    try
                    {
                        // Only the insert path passes the subject through replacePath; the update
                        // path stores it unchanged.
                        Subject = replacePath(Subject);

                        System.Data.SQLite.SQLiteCommand cmd1 = sqlite_conn.CreateCommand();
                        // messageTable has no unique constraint either, so this REPLACE also acts
                        // as an insert; the record_exists check is what keeps one row per id.
                        cmd1.CommandText = "REPLACE INTO messageTable (" +
                                            "filename," +
                                             "itemNo," +
                                            "subject," +
                                            "pstPath," +
                                            "uploadstatus," +
                                            "hexid," +
                                            "folderhid)" +
                                                " VALUES(@filename, @itemNo, @subject, @pstPath, @uploadstatus, @hexid, @folderhid);";
                        cmd1.Parameters.AddWithValue("@filename", FileName);
                        cmd1.Parameters.AddWithValue("@itemNo", ItemNo);
                        cmd1.Parameters.AddWithValue("@subject", Subject);
                        cmd1.Parameters.AddWithValue("@pstPath", folderPath);
                        cmd1.Parameters.AddWithValue("@uploadstatus", Status);
                        cmd1.Parameters.AddWithValue("@hexid", MessageEntryId);
                        cmd1.Parameters.AddWithValue("@folderhid", FolderEntryId);
                        cmd1.ExecuteNonQuery();
                    }
                    catch 
                    {
                    }
                }
                else
                {
                    try
                    {
                        System.Data.SQLite.SQLiteCommand cmd1 = sqlite_conn.CreateCommand();
                        // Setting hexid to its own value changes nothing, so an update only
                        // rewrites subject and uploadstatus; filename, itemNo and path keep their
                        // first values.
                        cmd1.CommandText = "update messageTable set subject=@subject ," +
                                            "uploadstatus=@uploadstatus ," +
                                            "hexid=@hexid where hexid = @hexid;";
                        cmd1.Parameters.AddWithValue("@subject", Subject);
                        cmd1.Parameters.AddWithValue("@uploadstatus", Status);
                        cmd1.Parameters.AddWithValue("@hexid", MessageEntryId);
                        cmd1.ExecuteNonQuery();
                    }
                    catch 
                    {
                    }
                   
                }
            }
            /// <summary>
            /// Refresh repaints the label at once, so the message shows even while the worker keeps
            /// the UI busy.
            /// </summary>
            public void printMessageLabel(string message)
            {
                if (btnLoginClose.InvokeRequired)
                {
                    btnLoginClose.Invoke((MethodInvoker)delegate
                    {
                        lblMessage.Text = message;
                        lblMessage.Refresh();
                    });
                }
                else
                {
                    lblMessage.Text = message;
                    lblMessage.Refresh();
                }
            }

            /// <summary>
            /// Decrypts and decompresses the embedded license text into XML and passes it to
            /// Aspose's SetLicense as a stream; a failure is shown in a message box, which on the
            /// upload worker appears from that thread.
            /// </summary>
            private void ConnectMailServer()
            {
                try
                {
                    string sLicResult = "LICENSE_PLACEHOLDER";

                    Aspose.Email.License license = new Aspose.Email.License();

                    sLicResult = DecryptString(sLicResult);
                    string licenseXml = Decompress(sLicResult);

                    Stream licenseStream = new MemoryStream(Encoding.UTF8.GetBytes(licenseXml));
                    licenseStream.Seek(0, SeekOrigin.Begin);
                    license.SetLicense(licenseStream);
                    licenseStream.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
            /// Two uppercase hex digits per byte, high nibble first: {0x0A, 0xFF} gives "0AFF".
            /// Entry ids in this form are the keys stored in the database.
            /// </summary>
            public static string ByteArrayToHexString(Byte[] Bytes)
            {
                StringBuilder Result = new StringBuilder(Bytes.Length * 2);
                string HexAlphabet = "0123456789ABCDEF";

                foreach (Byte b in Bytes)
                {
                    Result.Append(HexAlphabet[b >> 4]);
                    Result.Append(HexAlphabet[b & 0xF]);
                }

                return Result.ToString();
            }
            /// <summary>
            /// Reverses ByteArrayToHexString: "0AFF" gives {0x0A, 0xFF}. The input must have even
            /// length and hold only hex digits, otherwise indexing throws IndexOutOfRangeException.
            /// </summary>
            public static byte[] HexStringToByteArray(string Hex)
            {
                byte[] Bytes = new byte[Hex.Length / 2];
                // Indexed by character minus '0': '0' to '9' are indices 0 to 9, the seven
                // characters ':' to '@' map to 0, and 'A' to 'F' are indices 17 to 22; ToUpper
                // below lets lowercase digits land there too.
                int[] HexValue = new int[] { 0x0, 0x1, 0x2, 0x3, 0x4, 0x5, 0x6, 0x7, 0x8, 0x9, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0,
                                         0xA, 0xB, 0xC, 0xD, 0xE, 0xF };

                int x = 0, i = 0;

                for (i = 0; i < Hex.Length; i += 2, x += 1)
                {
                    Bytes[x] = (byte)(HexValue[char.ToUpper(Hex[i + 0]) - '0'] << 4 |
                                          HexValue[char.ToUpper(Hex[i + 1]) - '0']);
                }
                return Bytes;
            }


            /// <summary>
            /// Uploads one storage folder. It clears the log, records the folder, then for each
            /// message not yet uploaded extracts it, converts it to a MailMessage, appends it to
            /// imapFolder on the server and logs and stores the outcome; every error is swallowed.
            /// </summary>
            public void UploadItems(PersonalStorage pst, FolderInfo fol, ImapFolderInfo imapFolder)
            {
                try
                {
                    if (btnLoginClose.InvokeRequired)
                    {
                        btnLoginClose.Invoke((MethodInvoker)delegate
                        {
                            lvItems.Items.Clear();
                        });
                    }
                    else
                    {
                        lvItems.Items.Clear();
                    }

                    StopWorker = false;
                    // The folder's entry id in hex fills the folderhid column of each message row.
                    string folderHexId = ByteArrayToHexString(fol.EntryId);
                    string folderPath = fol.RetrieveFullPath();
                    // Every visited folder gets a row with status "DO_NOT_PROCESS".
                    InsertFolderTable(replacePath(folderPath), "DO_NOT_PROCESS");
                    printMessageLabel("Upload started folder " + folderPath);

                    // All message infos of the folder are loaded at once, and their count becomes
                    // the progress maximum.
                    var messages = fol.GetContents();

                    printMessageLabel(messages.Count + " items found folder in " + folderPath);
                    if (btnLoginClose.InvokeRequired)
                    {
                        btnLoginClose.Invoke((MethodInvoker)delegate
                        {
                            progressBar.Maximum = messages.Count;
                        });
                    }
                    else
                    {
                        progressBar.Maximum = messages.Count;
                    }
                    // Counts every message, skipped ones included; it is incremented at the end of
                    // the try block, so a message whose handling throws out of that block shares
                    // its number with the next one.
                    int itemNo = 0;

                    foreach (MessageInfo msginfo in messages)
                    {
                        if (StopWorker)
                        {
                            break;
                        }
                        try
                        {
                            string messageHexId = ByteArrayToHexString(msginfo.EntryId);

                            // The skip check keys on the hex of the message's entry id, which is
                            // what a previous run of the same file stored.
                            if (!IsAlreadyUploaded(sqlite_conn, messageHexId))
                            {
                                MailMessage message = null;



                                try
                                {
                                    message = pst.ExtractMessage(msginfo.EntryId).ToMailMessage(new Aspose.Email.Mapi.MailConversionOptions());

                                    // Appends into the server folder by name; an empty or null
                                    // returned id is counted as a failure.
                                    string msguniqueid = imapClient.AppendMessage(imapFolder.Name, message);

                                    // An empty subject makes the log show the MessageId instead.
                                    if (!string.IsNullOrEmpty(message.Subject))
                                    {
                                        if (!string.IsNullOrEmpty(msguniqueid))
                                        {
                                            successCount++;
                                            AddListRow(itemNo.ToString(), message.Subject, "Success");
                                            // The stored subject is the server id, "~~~" and the
                                            // subject: id "42" with subject "Hi" gives "42~~~Hi",
                                            // then replacePath on first insert.
                                            InsertMessageTable(ostFileName, itemNo.ToString(), msguniqueid + "~~~" + message.Subject, replacePath(folderPath), "Success", messageHexId, folderHexId);
                                        }
                                        else
                                        {
                                            failCount++;
                                            AddListRow(itemNo.ToString(), message.Subject, "Failed");
                                            InsertMessageTable(ostFileName, itemNo.ToString(), msguniqueid + "~~~" + message.Subject, replacePath(folderPath), "Failed", messageHexId, folderHexId);
                                        }


                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(msguniqueid))
                                        {
                                            successCount++;
                                            AddListRow(itemNo.ToString(), message.MessageId, "Success");
                                            InsertMessageTable(ostFileName, itemNo.ToString(), msguniqueid + "~~~" + message.Subject, replacePath(folderPath), "Success", messageHexId, folderHexId);
                                        }
                                        else
                                        {
                                            failCount++;
                                            AddListRow(itemNo.ToString(), message.MessageId, "Failed");
                                            InsertMessageTable(ostFileName, itemNo.ToString(), msguniqueid + "~~~" + message.MessageId, replacePath(folderPath), "Failed", messageHexId, folderHexId);
                                        }
                                    }


                                }
                                catch (Exception ex)
                                {
                                    // Extraction, conversion or append errors all count as
                                    // failures and store the exception text as the subject; a
                                    // Failed row is retried on the next run.
                                    failCount++;
                                    AddListRow(itemNo.ToString(), ex.Message, "Failed");
                                    InsertMessageTable(ostFileName, itemNo.ToString(), ex.Message, replacePath(folderPath), "Failed", messageHexId, folderHexId);
                                }

                            }
                            else
                                AddListRow(itemNo.ToString(), "Error", "Already uploaded!");

                            itemNo++;
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {
                }
            }


            /// <summary>
            /// Runs the whole upload on a worker thread: license, storage file, database, tables,
            /// then each folder in order, restoring the buttons and labels at the end.
            /// </summary>
            private void UploadWorker_DoWork(object sender, DoWorkEventArgs e)
            {

                // The license is applied again before any storage object is opened on this thread.
                ConnectMailServer();
                try
                {
                    if (btnLoginClose.InvokeRequired)
                    {
                        btnLoginClose.Invoke((MethodInvoker)delegate
                        {
                            btnLoginClose.Enabled = false;
                            lblSuccessCount.Text = "0";
                            lblFailCount.Text = "0";
                        });
                    }
                    else
                    {
                        btnLoginClose.Enabled = false;
                        lblSuccessCount.Text = "0";
                        lblFailCount.Text = "0";
                    }
                    success = false;

                    int uploadCount = 0;

                    // The callback shows the count before incrementing it, so its first call shows
                    // 0.
                    Aspose.Email.Common.Delegate.BeforeItemCallback callback = (x) =>
                    {
                        if (btnLoginClose.InvokeRequired)
                        {
                            btnLoginClose.Invoke((MethodInvoker)delegate
                            {
                                lblMessage.Text = " Current email upload count :" + uploadCount.ToString();
                            });
                        }
                        else
                        {
                            lblMessage.Text = " Current email upload count :" + uploadCount.ToString();
                        }

                        uploadCount++;
                    };

                    RestoreSettings rs = new Aspose.Email.Clients.Imap.RestoreSettings();
                    rs.BeforeItemCallback = callback;

                    // If the file cannot be opened, the exception goes to the outer catch and
                    // neither the database nor any folder is touched.
                    PersonalStorage pstFile = PersonalStorage.FromFile(SourceOSTPath);
                    try
                    {
                        // Only the file name is used, so storage files with the same name in
                        // different directories share one database.
                        ostFileName = Path.GetFileName(SourceOSTPath);

                        ConnectDb(ostFileName);

                        folderInfoList = new List<FolderInfo>();
                        // The root folder is not added, so only its subfolders, at every depth,
                        // are uploaded.
                        GetFolderList(pstFile.RootFolder);

                        // Both tables must exist before UploadItems inserts rows.
                        createTableIfNotExist("messageTable");
                        createTableIfNotExist("folderTable");

                        try
                        {
                            foreach (FolderInfo fol in folderInfoList)
                            {
                                try
                                {
                                    string TargetFolderName = fol.RetrieveFullPath();
                                    // A null result, meaning neither the mapped folder nor a
                                    // fallback "Inbox" was found, silently skips the folder.
                                    ImapFolderInfo imapFolder = Determine_TargetFolder(TargetFolderName, fol.ContainerClass);
                                    if (imapFolder != null)
                                    {
                                        UploadItems(pstFile, fol, imapFolder);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An error in one folder is shown and the loop goes on with
                                    // the next folder; the dialog blocks the worker until it is
                                    // dismissed.
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    finally
                    {
                        // The storage file is disposed even when the folder loop throws.
                        if (pstFile != null)
                        {
                            pstFile.Dispose();
                        }
                    }


                    DisconnectSQliteDB();

                    // The UI is restored here, inside DoWork, because no completion handler is
                    // attached to the worker.
                    if (btnLoginClose.InvokeRequired)
                    {
                        btnLoginClose.Invoke((MethodInvoker)delegate
                        {
                            btnLoginClose.Enabled = true;
                            progressBar.Value = 0;
                            btnClose.Text = "CLOSE";
                            lblMessage.Text = "Process has done";
                        });
                    }
                    else
                    {
                        btnLoginClose.Enabled = true;
                        progressBar.Value = 0;
                        btnClose.Text = "CLOSE";
                        lblMessage.Text = "Process has done";
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            private void btnConnect_Click(object sender, EventArgs e)
            {
                success = false;
                
			    // Checks run in a fixed order (source file, email, password, server,
			    // authentication, port), and the first empty field gets focus and ends the click.
			    if (string.IsNullOrEmpty(this.SourceOSTPath))
			    {
				    MessageBox.Show(@"Please select source pst/ost file to upload data", caption);
				    this.txtSourcePath.Focus();
				    return;
			    }
                if (String.IsNullOrEmpty(txtEmail.Text))
			    {
				    MessageBox.Show(@"Please enter user name to connect server", caption);
				    txtEmail.Focus();
				    return;
			    }

			    if (string.IsNullOrEmpty(txtPassword.Text))
			    {
				    MessageBox.Show(@"Please enter password to connect server", caption);
				    txtPassword.Focus();
				    return;
			    }

			    if (string.IsNullOrEmpty(txtServer.Text))
			    {
				    // The dialog offers only OK and the handler returns either way, so an empty
				    // server name always stops the connect.
				    MessageBox.Show(this, @"Do you want to work with out ip address?", Text, MessageBoxButtons.OK);
				    txtServer.Focus();
				    return;
			    }
            
                if (string.IsNullOrEmpty(cmbAuthentication.Text))
                {
                    MessageBox.Show(@"Please select authentication to upload data with proper authentication", caption);
                    cmbAuthentication.Focus();
                    return;
                }
            
                if (string.IsNullOrEmpty(txtPort.Text))
                {
                    MessageBox.Show(@"Please select authentication to upload data with proper authentication", caption);
                    cmbAuthentication.Focus();
                    return;
                }

                lblConnection.Visible = true;

                // Returns only after the connect thread has finished, so validServer is final when
                // it is read below.
                ConnectServer(txtEmail.Text, txtPassword.Text, cmbAuthentication.Text, txtServer.Text, txtPort.Text);
            
                if (validServer)
                {
                    lblConnection.Text = "Successfully connected";
            
                    // The login group is disabled so the connection settings can't change while
                    // the upload runs.
                    grpLogin.Enabled = false;
                    grpUploadInfo.Enabled = true;
                    try
                    {
                        // Each successful connect creates a new worker; its DoWork re-enables the
                        // close button and resets the labels when it finishes.
                        BackgroundWorker uploadWorker = new BackgroundWorker();
                        uploadWorker.DoWork += new DoWorkEventHandler(UploadWorker_DoWork);
                        uploadWorker.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    // Connection text is reset to its initial value and the dialog shows the error
                    // captured by ConnectImapClient.
                    lblConnection.Text = "..connected";
                    MessageBox.Show(@"Unable to connect..." + errMessage, caption);
                }
            }
            /// <summary>
            /// Both switch branches call ToEml, and nothing runs unless the TargetFolder field is
            /// set.
            /// </summary>
            private void UploadFile(string tag, MapiMessage message)
            {
                try
                {
                    if (TargetFolder != null)
                    {
                        switch (tag)
                        {
                            case "Join_Meeting":
                            case "Session_Recording":
                                ToEml(message);
                                break;
                            default:
                                ToEml(message);
                                break;
                        }
                    }
				
			    }
			    catch{ }
		    }

            private void ToEml(MapiMessage msg)
            {
                try
                {
                    // Example: tempPath "C:\Work\" gives "C:\Work\Temp\<random hex>.eml"; the Temp
                    // folder must already exist for Save to succeed.
                    string emlFile = this.tempPath + @"Temp\" + GetFormNumber() + ".eml";
                    msg.Save(emlFile, Aspose.Email.SaveOptions.DefaultEml);

                    try
                    {
                        // Appends into the client's current folder, and the temporary file is
                        // deleted only when the append succeeded.
                        imapClient.AppendMessage(imapClient.CurrentFolder.Name, emlFile);
                        File.Delete(emlFile);
                    }
                    catch (Exception ex) { }
                }
                catch (Exception ex) { }
            }

            /// <summary>
            /// Folds the 16 bytes of a new GUID into one 32-bit value by XOR of its four words and
            /// returns it as lowercase hex without padding, 1 to 8 characters; words 1, 2, 4 and 8
            /// give 0xF, "f".
            /// </summary>
            public string GetFormNumber()
            {
                Byte[] b = Guid.NewGuid().ToByteArray();

                uint i = BitConverter.ToUInt32(b, 0) ^
                         BitConverter.ToUInt32(b, 4) ^
                         BitConverter.ToUInt32(b, 8) ^
                         BitConverter.ToUInt32(b, 12);

                return i.ToString("x");
            }
            private void btnBrowse_Click(object sender, EventArgs e)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Filter order makes .ost the default choice, then .pst, then all files.
                ofd.Filter = ".ost files (*.ost)|*.ost|.pst files (*.pst)|*.pst|All files (*.*)|*.*";
                ofd.Title = "Select OST files which you want to Upload..!!";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    this.SourceOSTPath = ofd.FileName;
                    txtSourcePath.Text = this.SourceOSTPath;

                }
            }
            private void btnAbort_Click(object sender, EventArgs e)
            {
                // Read by UploadItems before each message, so the current message finishes before
                // the loop stops.
                StopWorker = true;
            }

            private void btnExit_Click(object sender, EventArgs e)
            {
                Close();
            }

            private void btnRegistration_Click(object sender, EventArgs e)
            {
                // The main window is disabled while ActivationForm is open, and the FormClosed
                // handler enables it again.
                this.Enabled = false;
                ActivationForm activationForm = new ActivationForm();
                activationForm.Owner = this;
                // The same LicenseInfo and ProductDetails instances are shared, so changes made in
                // that form are visible here.
                activationForm.lc = LicenseInfo;
                activationForm.pd = ProductDetails;
                activationForm.StartPosition = FormStartPosition.CenterParent;
                activationForm.FormClosed += new FormClosedEventHandler((ss, ee) =>
                {
                    activationForm = null;
                    this.Enabled = true;
                });
                activationForm.ShowDialog();
            }
            private void btnSupport_Click(object sender, EventArgs e)
            {
                // pd_helpurl stays null when the product XML was never parsed, and then nothing is
                // opened.
                if (ProductDetails != null)
                {
                    if (ProductDetails.pd_helpurl != null)
                    {
                        System.Diagnostics.Process.Start(ProductDetails.pd_helpurl);
                    }
                }
            }
            private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // Process.Start with a URL opens it in the default browser through the shell.
                System.Diagnostics.Process.Start("https://www.vendor.example");
            }
    }
}
