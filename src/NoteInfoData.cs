/*
 * Holds four text values for one note (creation date, modification date, body text and title) as
 * plain settable strings, with no checks or conversion.
 */
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using GmailMigrator.Properties;

namespace GmailMigrator
{
    #region Export Options
    //-----------------------------Export Options-------------------------------------
    public class NoteInfoData
    {
        /// <summary>
        /// The empty constructor leaves every property null until a caller assigns it.
        /// </summary>
        public NoteInfoData()
        {
        }

        private string _opfNoteCopyCreationDate;
        private string _opfNoteCopyModDate;
        private string _opfNoteCopyText;
        private string _opfNoteCopyTitle;

        /// <summary>
        /// Dates are kept as raw strings, so any parsing, format checking or comparison is up to
        /// the code that reads them.
        /// </summary>
        public string OPFNoteCopyCreationDate
        {
            get { return _opfNoteCopyCreationDate; }
            set { _opfNoteCopyCreationDate = value; }
        }

        public string OPFNoteCopyModDate
        {
            get { return _opfNoteCopyModDate; }
            set { _opfNoteCopyModDate = value; }
        }

        public string OPFNoteCopyText
        {
            get { return _opfNoteCopyText; }
            set { _opfNoteCopyText = value; }
        }

        public string OPFNoteCopyTitle
        {
            get { return _opfNoteCopyTitle; }
            set { _opfNoteCopyTitle = value; }
        }
    }
    #endregion
}
