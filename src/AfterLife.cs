/*
 * Keeps application-wide static state: profiles from the Profiles app setting, editors from the
 * embedded startup XML, and the main window that other forms are centred on and take their icon
 * from. The static constructor fills both lists before any member runs. AddProfile and
 * RemoveProfile change the sorted list, raise OnProfileUpdate, then rewrite and save the setting
 * so that the list and the config file stay in step. Notifications and dialogs map enum values to
 * fixed message boxes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using AfterLife.Properties;

namespace AfterLife
{
    public class AfterLife
    {
        /// <summary>
        /// The opened exe configuration. DefaultProfile reads from it, and UpdateSetting writes and
        /// saves through it.
        /// </summary>
        private static Configuration con;
        private static frmMain mainWindow;
        private static SortedList<string, Editor> editors;
        private static SortedList<string, Profile> profiles;

        public static event OnProfileUpdate OnProfileUpdate;

        public static frmMain MainWindow
        {
            get => mainWindow;
            set => mainWindow = value;
        }

        public static SortedList<string, Editor> Editors => editors;

        public static SortedList<string, Profile> Profiles => profiles;

        public static string DefaultProfile
        {
            get => con.AppSettings.Settings["DefaultProfile"].Value;
            set => UpdateSetting("DefaultProfile", value);
        }

        /// <summary>
        /// Throws when DefaultProfile is not a key in profiles.
        /// </summary>
        public static byte[] DefaultXUID => profiles[DefaultProfile].XUID;

        public static bool IsDefaultSelected => DefaultProfile == "Default";

        static AfterLife()
        {
            con = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            profiles = new SortedList<string, Profile>();
            // The setting alternates names and hex XUIDs separated by ';', so it must split into
            // an even number of parts. A repeated name makes Add throw.
            string[] tmp = ConfigurationManager.AppSettings.Get("Profiles").Split(';');
            for (int i = 0; i < tmp.Length; i += 2)
                profiles.Add(tmp[i], new Profile(tmp[i], tmp[i + 1]));
            ParseXML();
        }

        private static void ParseXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Resources.startup);
            // Each editor element needs name, namespace and icon attributes. A repeated name makes
            // Add throw.
            XmlNodeList nodes = doc.SelectNodes("startup/editors/editor");
            editors = new SortedList<string, Editor>(nodes.Count);
            for (int i = 0; i < nodes.Count; i++)
            {
                string name = nodes[i].Attributes["name"].Value;
                editors.Add(name, new Editor(name, nodes[i].Attributes["namespace"].Value, nodes[i].Attributes["icon"].Value));
            }
        }

        public static void AddProfile(string name, string xUID)
        {
            profiles.Add(name, new Profile(name, xUID));
            // Invoke is called directly, so a handler must be subscribed. Handlers run before the
            // setting is saved.
            OnProfileUpdate.Invoke();
            // Appends after the existing text, which assumes Profiles already holds at least one
            // pair.
            UpdateSetting("Profiles", con.AppSettings.Settings["Profiles"].Value + $";{name};{xUID}");
        }

        public static void RemoveProfile(string name)
        {
            profiles.Remove(name);
            OnProfileUpdate.Invoke();
            string curr = con.AppSettings.Settings["Profiles"].Value;
            // Prefixing ';' lets the first name match too. It also shifts the result by one, so
            // index is where the name itself starts in curr.
            int index = (";" + curr).IndexOf($";{name};");
            // Cuts the name, its ';' and 16 more characters, the width of a 16-digit XUID. Trim
            // drops an edge ';' when the first or last pair goes, and Replace joins the two
            // separators left when a middle pair goes. The name must be in the setting, or index
            // is -1 and Substring throws.
            UpdateSetting("Profiles", (curr.Substring(0, index) + curr.Substring(index + name.Length + 17)).Trim(';').Replace(";;", ";"));
        }

        private static void UpdateSetting(string key, string value)
        {
            con.AppSettings.Settings[key].Value = value;
            con.Save();
            // Refreshing lets later ConfigurationManager.AppSettings reads see the saved value.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static void ShowNotification(Notification notification)
        {
            string msg;
            switch (notification)
            {
                case Notification.XUID_REQUIRED:
                    msg = "This editor needs the XUID of the save owner.\n\nClick on Settings -> Manage Profiles, add your profile to AfterLife and choose it in the top right corner of the main window.";
                    break;

                case Notification.DATA_SAVE:
                    msg = "The data has been saved.";
                    break;

                // Any other notification value throws.
                default: throw new Exception();
            }
            MessageBox.Show(msg, "Notification", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowDialog(Dialog dialog)
        {
            switch (dialog)
            {
                case Dialog.EXIT: return MessageBox.Show("Do you want to close the editor without saving your data?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                case Dialog.LOAD_NEW: return MessageBox.Show("Do you want to load another data?", "Load", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            throw new Exception();
        }

        public static Point GetCenterPosition(Form frm)
        {
            // A main window at (100,50) sized 800x600 and a 200x100 form give (400,300).
            return new Point(mainWindow.Location.X + (mainWindow.Size.Width / 2) - (frm.Size.Width / 2), mainWindow.Location.Y + (mainWindow.Size.Height / 2) - (frm.Size.Height / 2));
        }

        public static void ShowWindow(Form frm, Editor? editor = null)
        {
            frm.Show();
            // Without an editor, the form takes the main window's icon.
            frm.Icon = editor == null ? mainWindow.Icon : editor.Value.Icon;
            frm.Location = GetCenterPosition(frm);
        }
    }
}
