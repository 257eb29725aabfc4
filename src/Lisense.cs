namespace GmailMigrator {
    /// <summary>
    /// Licence details read from the decrypted registration key by software_activation.
    /// </summary>
    public class Lisense
        {
            public string Product { get; set; }
            public string Plan { get; set; }
            public string email_id { get; set; }
            public string machine_id { get; set; }
            public string serial_no { get; set; }
            public string start_date { get; set; }
            public string expire_date { get; set; }
            public string STATUS { get; set; }
            public string signature { get; set; }
        }
}
