// Stand-in for the WinForms shell that hosts the home tab (054, HomeTabMain); the real one is a host this repository
// does not hold. Its one window is the open form named "TabForm", which 052's IntanceNavigator.Shell and
// JaldetroMessageBox.Shell find, and on whose thread the file transfers report.
//   WinFormsShell.exe SESSION_FILE
// SESSION_FILE holds the signed-in user's session as a <UserSession> element and the session's cookie as a
// <SharedCookie> element, which the home tab's service calls carry (the parent stand-in's session.xml serves). The
// web-service server comes from the settings in WinFormsShell.exe.config.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using DraraLio.HomeTab;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;

namespace WinFormsShell
{
    /// <summary>
    /// The shell's window: the home tab for the session, filling it.
    /// </summary>
    public class TabForm : Form
    {
        public TabForm(UserSessionT session)
        {
            this.Name = "TabForm";
            this.Text = session.CUST_NM;
            this.ClientSize = new System.Drawing.Size(900, 575);
            this.Controls.Add(new HomeTabMain(session) { Dock = DockStyle.Fill });
        }
    }

    public static class Program
    {
        /// <summary>
        /// The first UserSession element of the file; its first SharedCookie element becomes the cookie of the
        /// service calls (CommunicationData.SharedCookie).
        /// </summary>
        public static UserSessionT ReadSession(string path)
        {
            XDocument document = XDocument.Load(path);
            CommunicationData.SharedCookie = (string)document.Descendants("SharedCookie").FirstOrDefault();
            XElement element = document.Descendants("UserSession").First();
            using (var reader = element.CreateReader())
            {
                return (UserSessionT)new XmlSerializer(typeof(UserSessionT), new XmlRootAttribute("UserSession")).Deserialize(reader);
            }
        }

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: WinFormsShell.exe SESSION_FILE");
                return 2;
            }
            UserSessionT session = ReadSession(Path.GetFullPath(args[0]));
            Application.EnableVisualStyles();
            // An exception of a window's event (a service the home tab cannot reach) is shown and the shell goes on,
            // as WinForms does on Windows; Mono would end the program.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, e.Exception.GetType().Name);
            Application.Run(new TabForm(session));
            return 0;
        }
    }
}
