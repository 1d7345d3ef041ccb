/*
 * Describes one audit record: who acted, which TagAuditAction occurred, when it happened, on which
 * host, and an optional IXML payload such as a Client. Every parameterized constructor funnels
 * into the three-argument one. That constructor first runs the default constructor and then
 * overwrites each field, so Machine is filled from the host name only on that path. A
 * default-constructed entry keeps an empty Machine. GetAuditText is static and needs no instance;
 * it maps an action to its text from the project resources.
 */
using System;
using System.Net;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Data.Audit
{
    /// <summary>
    /// this class is an audit entry
    /// </summary>
    public class Entry
    {
        /// <summary>
        /// Set to DateTime.Now, which is local time. The default constructor assigns it and the
        /// parameterized one assigns it again, so the later value wins.
        /// </summary>
        public DateTime     TimeStamp;
        /// <summary>
        /// The action-only constructors store String.Empty here, not null; the uid-taking
        /// constructors store whatever they are given.
        /// </summary>
        public String       Uid;
        public TagAuditAction Action;
        /// <summary>
        /// Local host name for entries built through any parameterized constructor; left empty by
        /// the default constructor.
        /// </summary>
        public String       Machine;

        /// <summary>
        /// object of addition information
        /// </summary>
        public IXML Additional;

        /// <summary>
        /// default ctor for class
        /// </summary>
        public Entry()
            : base()
        {
            // default values
            TimeStamp = DateTime.Now;
            // Gives a bare Entry non-null strings; Additional is the only field left null.
            Uid = String.Empty;
            Action = TagAuditAction.Unknown;
            Machine = String.Empty;
            Additional = null;
        }

        /// <summary>
        /// ctor for class with parameters
        /// </summary>
        /// <param name="uid">user id information</param>
        /// <param name="action">audit action</param>
        /// <param name="additional">additional information if needed</param>
        public Entry(String uid, TagAuditAction action, IXML additional)
            : this()
        {
            // copy values
            TimeStamp = DateTime.Now;
            // These run after this() has set the defaults and replace them; uid and additional are
            // stored as passed, including null.
            Uid = uid;
            Action = action;
            // Queries the local host name each time an entry is built through this path.
            Machine = Dns.GetHostName();
            Additional = additional;
        }

        /// <summary>
        /// ctor for class with parameters
        /// </summary>
        /// <param name="uid">user id information</param>
        /// <param name="action">audit action</param>
        public Entry(String uid, TagAuditAction action) : this(uid, action, null) { }

        /// <summary>
        /// ctor for class with parameters
        /// </summary>
        /// <param name="action">audit action</param>
        /// <param name="additional">additional information if needed</param>
        public Entry(TagAuditAction action, IXML additional) : this(String.Empty, action, additional) { }

        /// <summary>
        /// ctor for class with parameters
        /// </summary>
        /// <param name="action">audit action</param>
        public Entry(TagAuditAction action) : this(String.Empty, action, null) { }

        /// <summary>
        /// static function, returns string from resource audit according to action
        /// </summary>
        /// <param name="action">audit action</param>
        /// <returns>constant as string</returns>
        public static String GetAuditText(TagAuditAction action)
        {
            // Stays empty for any action not listed in the switch, including integers cast to the
            // enum outside its members. Callers therefore get an empty string rather than an
            // exception.
            String retString = String.Empty;
            // Each case reads a property of the generated resource class, so the text follows the
            // culture that class resolves, by default the thread's current UI culture.
            switch (action)
            {
                case TagAuditAction.Unknown:
                    {
                        retString = Properties.Resources.AUDIT_Unknown_TEXT;
                    }
                    break;
                case TagAuditAction.ApplicationStart:
                    {
                        retString = Properties.Resources.AUDIT_ApplicationStart_TEXT;
                    }
                    break;
                case TagAuditAction.ApplicationEnded:
                    {
                        retString = Properties.Resources.AUDIT_ApplicationEnded_TEXT;
                    }
                    break;
                case TagAuditAction.Login:
                    {
                        retString = Properties.Resources.AUDIT_Login_TEXT;
                    }
                    break;
                case TagAuditAction.Logout:
                    {
                        retString = Properties.Resources.AUDIT_Logout_TEXT;
                    }
                    break;
                case TagAuditAction.CreateClient:
                    {
                        retString = Properties.Resources.AUDIT_CreateClient_TEXT;
                    }
                    break;
                case TagAuditAction.LoadClient:
                    {
                        retString = Properties.Resources.AUDIT_LoadClient_TEXT;
                    }
                    break;
                case TagAuditAction.RemoveClient:
                    {
                        retString = Properties.Resources.AUDIT_RemoveClient_TEXT;
                    }
                    break;
                case TagAuditAction.ImportClient:
                    {
                        retString = Properties.Resources.AUDIT_ImportClient_TEXT;
                    }
                    break;
                case TagAuditAction.ExportClient:
                    {
                        retString = Properties.Resources.AUDIT_ExportClient_TEXT;
                    }
                    break;
                case TagAuditAction.SaveScreen:
                    {
                        retString = Properties.Resources.AUDIT_SaveScreen_TEXT;
                    }
                    break;
                case TagAuditAction.SendScreen:
                    {
                        retString = Properties.Resources.AUDIT_SendScreen_TEXT;
                    }
                    break;
                case TagAuditAction.ReceiveScreen:
                    {
                        retString = Properties.Resources.AUDIT_ReceiveScreen_TEXT;
                    }
                    break;
                case TagAuditAction.RestoreDefaultScreen:
                    {
                        retString = Properties.Resources.AUDIT_RestoreDefaultScreen_TEXT;
                    }
                    break;
                case TagAuditAction.VerifyScreen:
                    {
                        retString = Properties.Resources.AUDIT_VerifyScreen_TEXT;
                    }
                    break;
                case TagAuditAction.Configuration:
                    {
                        retString = Properties.Resources.AUDIT_Configuration_TEXT;
                    }
                    break;
                case TagAuditAction.CreateGroup:
                    {
                        retString = Properties.Resources.AUDIT_CreateGroup_TEXT;
                    }
                    break;
                case TagAuditAction.CreateUser:
                    {
                        retString = Properties.Resources.AUDIT_CreateUser_TEXT;
                    }
                    break;
                case TagAuditAction.RemoveGroup:
                    {
                        retString = Properties.Resources.AUDIT_RemoveGroup_TEXT;
                    }
                    break;
                case TagAuditAction.RemoveUser:
                    {
                        retString = Properties.Resources.AUDIT_RemoveUser_TEXT;
                    }
                    break;
                case TagAuditAction.GroupSettingsChanged:
                    {
                        retString = Properties.Resources.AUDIT_GroupSettingsChanged_TEXT;
                    }
                    break;
                case TagAuditAction.UserSettingsChanged:
                    {
                        retString = Properties.Resources.AUDIT_UserSettingsChanged_TEXT;
                    }
                    break;
                case TagAuditAction.Arm:
                    {
                        retString = Properties.Resources.AUDIT_Arm_TEXT;
                    }
                    break;
                case TagAuditAction.Disarm:
                    {
                        retString = Properties.Resources.AUDIT_Disarm_TEXT;
                    }
                    break;
                case TagAuditAction.Bypass:
                    {
                        retString = Properties.Resources.AUDIT_Bypass_TEXT;
                    }
                    break;
                case TagAuditAction.SetClock:
                    {
                        retString = Properties.Resources.AUDIT_SetClock_TEXT;
                    }
                    break;
                case TagAuditAction.InitializedDatabase:
                    {
                        retString = Properties.Resources.AUDIT_InitializedDatabase_TEXT;
                    }
                    break;
                // RecreateDatabse and UpgradeDatabse use the same spelling in the enum and in the
                // resource keys. Renaming only one side leaves the case referring to a member that
                // no longer exists and stops the build.
                case TagAuditAction.RecreateDatabse:
                    {
                        retString = Properties.Resources.AUDIT_RecreateDatabse_TEXT;
                    }
                    break;
                case TagAuditAction.DatabaseCreated:
                    {
                        retString = Properties.Resources.AUDIT_DatabaseCreated_TEXT;
                    }
                    break;
                case TagAuditAction.UpgradeDatabse:
                    {
                        retString = Properties.Resources.AUDIT_UpgradeDatabse_TEXT;
                    }
                    break;
                case TagAuditAction.Connect:
                    {
                        retString = Properties.Resources.AUDIT_Connect_TEXT;
                    }
                    break;
                case TagAuditAction.Disconnect:
                    {
                        retString = Properties.Resources.AUDIT_Disconnect_TEXT;
                    }
                    break;
                case TagAuditAction.LanguageChange:
                    {
                        retString = Properties.Resources.AUDIT_LanguageChange_TEXT;
                    }
                    break;
                case TagAuditAction.PrintScreen:
                    {
                        retString = Properties.Resources.AUDIT_PrintScreen_TEXT;
                    }
                    break;
                // Reset is reported with the AlarmRestore resource text, not a resource named
                // after Reset.
                case TagAuditAction.Reset:
                    {
                        retString = Properties.Resources.AUDIT_AlarmRestore_TEXT;
                    }
                    break;
                // From here on the resource keys differ from the enum member names (RemoteUpgrade,
                // Action_status_screen, Action_testing_screen, Door_Lock). Adding a case means
                // looking up the actual key, not deriving it from the action name.
                case TagAuditAction.PanelRemoteUpgrade:
                    {
                        retString = Properties.Resources.AUDIT_RemoteUpgrade_TEXT;
                    }
                    break;
                case TagAuditAction.PanelStatusActions:
                    {
                        retString = Properties.Resources.AUDIT_Action_status_screen_TEXT;
                    }
                    break;
                case TagAuditAction.DeviceTestingActions:
                    {
                        retString = Properties.Resources.AUDIT_Action_testing_screen_TEXT;
                    }
                    break;
                case TagAuditAction.IXNEZOGenerated:
                    {
                        retString = Properties.Resources.AUDIT_IXNEZO_Generated_TEXT;
                    }
                    break;
                case TagAuditAction.DoorLockActions:
                    {
                        retString = Properties.Resources.AUDIT_Door_Lock_TEXT;
                    }
                    break;
            }
            // A new TagAuditAction member needs its own case above; otherwise its entries get an
            // empty text.
            return retString;
        }
    }
}
