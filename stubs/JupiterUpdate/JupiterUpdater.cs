// Stand-in for the JupiterUpdate update library, which isn't available here.
// DoUpdate() reads the update XML at UpdateXMLLocation on a background thread:
//   <updates>
//     <update appId="sdv">
//       <version>1.2.0</version>
//       <url>http://host/sdv-1.2.0.zip</url>   (absolute, or relative to the XML's address)
//       <description>What is new.</description>
//     </update>
//   </updates>
// If the version for ApplicationID is newer than ApplicationAssembly's, it asks on Context (Yes/No);
// Yes downloads the file into Path.GetTempPath() and says where it went.
// No server, a bad file, a missing entry or no newer version: nothing is shown.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace JupiterUpdate
{
    public class JupiterUpdater
    {
        private readonly IJupiterUpdatable app;

        public JupiterUpdater(IJupiterUpdatable app)
        {
            this.app = app;
        }

        public void DoUpdate()
        {
            var thread = new Thread(Check) { IsBackground = true, Name = "JupiterUpdate" };
            thread.Start();
        }

        private void Check()
        {
            try
            {
                string xml;
                using (var web = new WebClient()) xml = web.DownloadString(app.UpdateXMLLocation);
                XElement entry = XDocument.Parse(xml).Descendants("update")
                    .FirstOrDefault(u => (string)u.Attribute("appId") == app.ApplicationID);
                if (entry == null) return;

                string newVersion = ((string)entry.Element("version")).Trim();
                if (Full(Version.Parse(newVersion)) <= Full(app.ApplicationAssembly.GetName().Version)) return;
                Uri url = new Uri(app.UpdateXMLLocation, ((string)entry.Element("url")).Trim());
                string description = ((string)entry.Element("description") ?? "").Trim();

                Form form = app.Context;
                var answer = (DialogResult)form.Invoke((Func<DialogResult>)(() => MessageBox.Show(form,
                    "A new version of " + app.ApplicationName + " is available: " + newVersion + "\n\n"
                    + description + "\n\nDownload it now?",
                    app.ApplicationName + " update", MessageBoxButtons.YesNo, MessageBoxIcon.Question)));
                if (answer != DialogResult.Yes) return;

                string name = Path.GetFileName(url.LocalPath);
                if (name == "") name = app.ApplicationID + "-" + newVersion + ".update";
                string target = Path.Combine(Path.GetTempPath(), name);
                using (var web = new WebClient()) web.DownloadFile(url, target);

                form.Invoke((Action)(() => MessageBox.Show(form,
                    "The update was saved to:\n" + target, app.ApplicationName + " update",
                    MessageBoxButtons.OK, MessageBoxIcon.Information)));
            }
            catch (Exception)
            {
                // An update check must never trouble the program: ignore every failure.
            }
        }

        // 1.2 and 1.2.0.0 compare equal.
        private static Version Full(Version v)
        {
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }
    }
}
