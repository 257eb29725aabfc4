namespace GmailMigrator
{
    /// <summary>
    /// Element type of the address lists in ContactInfoData; no member of it is used.
    /// </summary>
    public class OLMEmailAddress
    {
    }
}
