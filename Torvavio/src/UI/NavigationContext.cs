/*
 * Builds one instance of each UI panel when the context is created and keeps them in public
 * properties, so anything holding the context reaches the same panel objects. Four panel types
 * have two instances, built with constructor argument 1 or 2. No panel is created lazily.
 */
using Torvavio.UI.Panels;

namespace Torvavio.UI
{
    public class NavigationContext
    {
        public DirectDialing DirectDialing { get; set; }
        /// <summary>
        /// Each "2" property holds a second instance of its type built with argument 2. Its
        /// unsuffixed partner is built with argument 1.
        /// </summary>
        public DirectDialing DirectDialing2 { get; set; }
        public SetupCampaign SetupCampaign { get; set; }
        public AddNewContactList AddNewContactList { get; set; }
        public ViewContactList ViewContactList { get; set; }
        public AddNewContact AddNewContact { get; set; }
        public AddNewContact AddNewContactDialer2 { get; set; }
        public ViewContacts ViewContacts { get; set; }
        public LogsViewer LogsViewer { get; set; }
        public SIPsettings SIPsettings { get; set; }
        public SMTPsettings SMTPsettings { get; set; }
        public SIPsettings SIPsettings2 { get; set; }
        public IVRuploads IVRuploads { get; set; }
        public DailingSettings DailingSettings { get; set; }
        public DailingSettings DailingSettings2 { get; set; }
        public SoftwareSettings SoftwareSettings { get; set; }
        public DailingReport DailingReport { get; set; }
        public CampaingReport CampaingReport { get; set; }
        public ActivateLicense ActivateLicense { get; set; }
        public About About { get; set; }


        /// <summary>
        /// After construction, every property is non-null. The setters are public, so a caller can
        /// later replace or clear any panel.
        /// </summary>
        public NavigationContext()
        {
            DirectDialing = new DirectDialing(1);
            DirectDialing2 = new DirectDialing(2);
            SetupCampaign = new SetupCampaign();
            AddNewContactList = new AddNewContactList();
            ViewContactList = new ViewContactList();
            AddNewContact = new AddNewContact(1);
            AddNewContactDialer2 = new AddNewContact(2);
            ViewContacts = new ViewContacts();
            LogsViewer = new LogsViewer();
            SIPsettings = new SIPsettings(1);
            SIPsettings2 = new SIPsettings(2);
            // SMTPsettings takes no argument and has a single instance, unlike SIPsettings.
            SMTPsettings = new SMTPsettings();
            IVRuploads = new IVRuploads();
            DailingSettings = new DailingSettings(1);
            DailingSettings2 = new DailingSettings(2);
            SoftwareSettings = new SoftwareSettings();
            DailingReport = new DailingReport();
            CampaingReport = new CampaingReport();
            ActivateLicense = new ActivateLicense();
            About = new About();
        }


    }
}
