/*
 * Holds one contact's data as plain mutable state: six lists of OLMEmailAddress and a long run of
 * string fields, each exposed through a get/set property that reads or writes its backing field
 * directly. Nothing here converts, validates, derives or cross-links values, so the code that
 * fills an instance decides every format and the code that reads it must expect null, since no
 * field is initialized. The properties are independent of one another: they can be set in any
 * order and any number of times, and the last write wins.
 */
using GmailMigrator;
namespace GmailMigrator
{
    using System.Collections.Generic;

    /// <summary>
    /// No constructor is declared, so a new instance comes from the default constructor with every
    /// list and string field null. There is no locking around any field.
    /// </summary>
    public class ContactInfoData
    {
        /// <summary>
        /// Although the name is singular, this is a list. The getter hands out this same list
        /// object, so a caller that adds to it changes this instance's data.
        /// </summary>
        private List<OLMEmailAddress> defaultEmailAddress;
        /// <summary>
        /// Like the default email list, this list is shared with whoever reads it through the
        /// property. It has no tie to the separate IM address list below.
        /// </summary>
        private List<OLMEmailAddress> defaultIMAddress;

        /// <summary>
        /// This list, the two numbered lists and the default list are four unrelated fields. No
        /// code keeps them consistent, so one address may appear in several of them or in none.
        /// </summary>
        private List<OLMEmailAddress> emailAddressList;

        /// <summary>
        /// The numbers 1 and 2 are just separate slots. Nothing here orders them against each other
        /// or against the unnumbered list.
        /// </summary>
        private List<OLMEmailAddress> emailAddressList1;
        private List<OLMEmailAddress> emailAddressList2;
        /// <summary>
        /// This list is kept apart from the default IM list. Filling one leaves the other null
        /// unless it is set as well.
        /// </summary>
        private List<OLMEmailAddress> imAddressList;
        /// <summary>
        /// Dates are stored as raw strings and are never parsed here, so their format is whatever
        /// the writer supplied. Null and the empty string stay distinct values.
        /// </summary>
        private string dueDateTime;
        private string startDateTime;
        private string anniversary;
        private string assistantPhone;
        private string astrologySign;
        private string bloodType;
        private string businessFax;
        private string businessHomePage;
        private string businessPhone2;
        /// <summary>
        /// These permission values are strings, not booleans, so a reader has to compare the text.
        /// Null means the value was never set.
        /// </summary>
        private string canDelete;
        private string canEdit;
        /// <summary>
        /// Age is stored on its own and is not computed from the birthday field, so the two can
        /// disagree if the writer sets them that way.
        /// </summary>
        private string age;
        private string birthday;
        private string businessCity;
        private string businessCompany;
        private string businessPhone;
        private string cellPhone;
        private string businessCountry;
        private string businessDepartment;
        private string businessOffice;
        private string businessState;
        private string businessStreetAddress;
        private string businessTitle;
        private string businessZip;
        /// <summary>
        /// The image is kept as a single string. This class neither loads nor decodes it, and it
        /// stores whatever text it is given.
        /// </summary>
        private string contactImage;
        private string displayName;
        private string firstName;
        private string lastName;
        private string modDate;
        private string notes;
        /// <summary>
        /// The plain notes field is separate from the notes field. Setting one does not update the
        /// other.
        /// </summary>
        private string notesPlain;
        private string flagStatus;
        /// <summary>
        /// This flag and the contact type next to it are free-form strings. No set of allowed
        /// values is enforced.
        /// </summary>
        private string isJapaneseContact;
        private string contactType;
        private string homeCity;
        private string homeCountry;
        private string homeState;
        private string homeStreetAddress;
        private string homeZip;
        private string children;
        /// <summary>
        /// These five fields are distinct storage from the customData5 to customData8 fields
        /// further down. In particular, custom5Data and customData5 are two different fields.
        /// </summary>
        private string custom1Data;
        private string custom2Data;
        private string custom3Data;
        private string custom4Data;
        private string custom5Data;
        private string customDate1;
        private string customDate2;
        private string customDate3;
        private string customPhone1;
        private string customPhone2;
        private string customPhone3;
        private string customPhone4;
        private string furiganaChildrensNames;
        private string homeFax;
        private string homePhone;
        private string homePhone2;
        private string homeWebPage;
        private string interests;
        private string middleName;
        private string nickName;
        private string otherCity;
        private string otherCountry;
        private string otherFax;
        private string otherPhone;
        private string otherState;
        private string otherStreetAddress;
        private string otherZip;
        private string pager;
        private string radioPhone;
        private string nameSuffix;
        private string spousesName;
        private string title;
        /// <summary>
        /// This group continues apart from custom1Data through custom5Data. Writing customData5
        /// leaves custom5Data unchanged.
        /// </summary>
        private string customData5;
        private string customData6;
        private string customData7;
        private string customData8;
        private string mainPhone;

        /// <summary>
        /// Each list property returns the stored reference and its setter replaces it, with null
        /// accepted. For example, after assigning list A and then calling A.Add(x), the getter
        /// yields a list that contains x, because both names refer to the same object.
        /// </summary>
        public List<OLMEmailAddress> OPFContactCopyDefaultEmailAddress { get =>
            this.defaultEmailAddress; set => this.defaultEmailAddress = value; }
        public List<OLMEmailAddress> OPFContactCopyDefaultIMAddress { get =>
            this.defaultIMAddress; set => this.defaultIMAddress = value; }
        /// <summary>
        /// The three address-list properties map one-to-one onto their three fields. Reading or
        /// writing one never touches the others.
        /// </summary>
        public List<OLMEmailAddress> OPFContactCopyEmailAddressList { get =>
            this.emailAddressList; set => this.emailAddressList = value; }
        public List<OLMEmailAddress> OPFContactCopyEmailAddressList1 { get =>
            this.emailAddressList1; set => this.emailAddressList1 = value; }
        public List<OLMEmailAddress> OPFContactCopyEmailAddressList2 { get =>
            this.emailAddressList2; set => this.emailAddressList2 = value; }
        public List<OLMEmailAddress> OPFContactCopyIMAddressList { get =>
            this.imAddressList; set => this.imAddressList = value; }
        /// <summary>
        /// Each string property is expression-bodied, maps to exactly one field and performs no
        /// trimming or checks. A value written is read back as the same reference.
        /// </summary>
        public string OPFContactCopyDueDateTime { get => this.dueDateTime; set => this.dueDateTime = value; }
        public string OPFContactCopyStartDateTime { get => this.startDateTime; set => this.startDateTime = value; }
        public string OPFContactCopyAnniversary { get => this.anniversary; set => this.anniversary = value; }
        public string OPFContactCopyAssistantPhone { get => this.assistantPhone; set => this.assistantPhone = value; }
        public string OPFContactCopyAstrologySign { get => this.astrologySign; set => this.astrologySign = value; }
        public string OPFContactCopyBloodType { get => this.bloodType; set => this.bloodType = value; }
        public string OPFContactCopyBusinessFax { get => this.businessFax; set => this.businessFax = value; }
        public string OPFContactCopyBusinessHomePage { get => this.businessHomePage; set => this.businessHomePage = value; }
        public string OPFContactCopyBusinessPhone2 { get => this.businessPhone2; set => this.businessPhone2 = value; }
        /// <summary>
        /// These property names lack the Copy segment, but they behave the same way and simply read
        /// and write canDelete and canEdit.
        /// </summary>
        public string OPFContactCanDelete { get => this.canDelete; set => this.canDelete = value; }
        public string OPFContactCanEdit { get => this.canEdit; set => this.canEdit = value; }
        public string OPFContactCopyAge { get => this.age; set => this.age = value; }
        public string OPFContactCopyBirthday { get => this.birthday; set => this.birthday = value; }
        public string OPFContactCopyBusinessCity { get => this.businessCity; set => this.businessCity = value; }
        public string OPFContactCopyBusinessCompany { get => this.businessCompany; set => this.businessCompany = value; }
        public string OPFContactCopyBusinessPhone { get => this.businessPhone; set => this.businessPhone = value; }
        public string OPFContactCopyCellPhone { get => this.cellPhone; set => this.cellPhone = value; }
        public string OPFContactCopyBusinessCountry { get => this.businessCountry; set => this.businessCountry = value; }
        public string OPFContactCopyBusinessDepartment { get => this.businessDepartment; set => this.businessDepartment = value; }
        public string OPFContactCopyBusinessOffice { get => this.businessOffice; set => this.businessOffice = value; }
        public string OPFContactCopyBusinessState { get => this.businessState; set => this.businessState = value; }
        public string OPFContactCopyBusinessStreetAddress { get => this.businessStreetAddress; set => this.businessStreetAddress = value; }
        public string OPFContactCopyBusinessTitle { get => this.businessTitle; set => this.businessTitle = value; }
        public string OPFContactCopyBusinessZip { get => this.businessZip; set => this.businessZip = value; }
        /// <summary>
        /// The image property round-trips its string unchanged. Any conversion happens outside this
        /// class.
        /// </summary>
        public string OPFContactCopyContactImage { get => this.contactImage; set => this.contactImage = value; }
        public string OPFContactCopyDisplayName { get => this.displayName; set => this.displayName = value; }
        public string OPFContactCopyFirstName { get => this.firstName; set => this.firstName = value; }
        public string OPFContactCopyLastName { get => this.lastName; set => this.lastName = value; }
        public string OPFContactCopyModDate { get => this.modDate; set => this.modDate = value; }
        public string OPFContactCopyNotes { get => this.notes; set => this.notes = value; }
        public string OPFContactCopyNotesPlain { get => this.notesPlain; set => this.notesPlain = value; }
        /// <summary>
        /// Despite Get in its name, this property also has a setter that overwrites flagStatus.
        /// </summary>
        public string OPFContactGetFlagStatus { get => this.flagStatus; set => this.flagStatus = value; }
        public string OPFContactIsJapaneseContact { get => this.isJapaneseContact; set => this.isJapaneseContact = value; }
        public string OPFContactType { get => this.contactType; set => this.contactType = value; }
        public string OPFContactCopyHomeCity { get => this.homeCity; set => this.homeCity = value; }
        public string OPFContactCopyHomeCountry { get => this.homeCountry; set => this.homeCountry = value; }
        public string OPFContactCopyHomeState { get => this.homeState; set => this.homeState = value; }
        public string OPFContactCopyHomeStreetAddress { get => this.homeStreetAddress; set => this.homeStreetAddress = value; }
        public string OPFContactCopyHomeZip { get => this.homeZip; set => this.homeZip = value; }
        public string OPFContactCopyChildren { get => this.children; set => this.children = value; }
        /// <summary>
        /// OPFContactCopyCustom5Data reads custom5Data. It does not read customData5, which
        /// OPFContactCustomData5 exposes.
        /// </summary>
        public string OPFContactCopyCustom1Data { get => this.custom1Data; set => this.custom1Data = value; }
        public string OPFContactCopyCustom2Data { get => this.custom2Data; set => this.custom2Data = value; }
        public string OPFContactCopyCustom3Data { get => this.custom3Data; set => this.custom3Data = value; }
        public string OPFContactCopyCustom4Data { get => this.custom4Data; set => this.custom4Data = value; }
        public string OPFContactCopyCustom5Data { get => this.custom5Data; set => this.custom5Data = value; }
        public string OPFContactCopyCustomDate1 { get => this.customDate1; set => this.customDate1 = value; }
        public string OPFContactCopyCustomDate2 { get => this.customDate2; set => this.customDate2 = value; }
        public string OPFContactCopyCustomDate3 { get => this.customDate3; set => this.customDate3 = value; }
        public string OPFContactCopyCustomPhone1 { get => this.customPhone1; set => this.customPhone1 = value; }
        public string OPFContactCopyCustomPhone2 { get => this.customPhone2; set => this.customPhone2 = value; }
        public string OPFContactCopyCustomPhone3 { get => this.customPhone3; set => this.customPhone3 = value; }
        public string OPFContactCopyCustomPhone4 { get => this.customPhone4; set => this.customPhone4 = value; }
        public string OPFContactCopyFuriganaChildrensNames { get => this.furiganaChildrensNames; set => this.furiganaChildrensNames = value; }
        public string OPFContactCopyHomeFax { get => this.homeFax; set => this.homeFax = value; }
        public string OPFContactCopyHomePhone { get => this.homePhone; set => this.homePhone = value; }
        public string OPFContactCopyHomePhone2 { get => this.homePhone2; set => this.homePhone2 = value; }
        public string OPFContactCopyHomeWebPage { get => this.homeWebPage; set => this.homeWebPage = value; }
        public string OPFContactCopyInterests { get => this.interests; set => this.interests = value; }
        public string OPFContactCopyMiddleName { get => this.middleName; set => this.middleName = value; }
        public string OPFContactCopyNickName { get => this.nickName; set => this.nickName = value; }
        public string OPFContactCopyOtherCity { get => this.otherCity; set => this.otherCity = value; }
        public string OPFContactCopyOtherCountry { get => this.otherCountry; set => this.otherCountry = value; }
        public string OPFContactCopyOtherFax { get => this.otherFax; set => this.otherFax = value; }
        public string OPFContactCopyOtherPhone { get => this.otherPhone; set => this.otherPhone = value; }
        public string OPFContactCopyOtherState { get => this.otherState; set => this.otherState = value; }
        public string OPFContactCopyOtherStreetAddress { get => this.otherStreetAddress; set => this.otherStreetAddress = value; }
        public string OPFContactCopyOtherZip { get => this.otherZip; set => this.otherZip = value; }
        public string OPFContactCopyPager { get => this.pager; set => this.pager = value; }
        public string OPFContactCopyRadioPhone { get => this.radioPhone; set => this.radioPhone = value; }
        /// <summary>
        /// The Set in this name does not limit it to writing. It has a getter too, and both sides
        /// use nameSuffix.
        /// </summary>
        public string OPFContactCopySetNameSuffix { get => this.nameSuffix; set => this.nameSuffix = value; }
        public string OPFContactCopySpousesName { get => this.spousesName; set => this.spousesName = value; }
        public string OPFContactCopyTitle { get => this.title; set => this.title = value; }
        /// <summary>
        /// These four properties read and write customData5 to customData8 and do not reach the
        /// numbered custom1Data to custom5Data fields.
        /// </summary>
        public string OPFContactCustomData5 { get => this.customData5; set => this.customData5 = value; }
        public string OPFContactCustomData6 { get => this.customData6; set => this.customData6 = value; }
        public string OPFContactCustomData7 { get => this.customData7; set => this.customData7 = value; }
        public string OPFContactCustomData8 { get => this.customData8; set => this.customData8 = value; }
        /// <summary>
        /// The main phone is its own field. Nothing chooses it from the business, home or cell
        /// numbers, so it stays null unless it is set directly.
        /// </summary>
        public string OPFContactMainPhone { get => this.mainPhone; set => this.mainPhone = value; }
    }
}
