// Stand-in for the JupiterUpdate update library, which isn't available here.
// What a program tells the updater about itself.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace JupiterUpdate
{
    public interface IJupiterUpdatable
    {
        string ApplicationName { get; }
        string ApplicationID { get; }
        Assembly ApplicationAssembly { get; }
        Icon ApplicationIcon { get; }
        Uri UpdateXMLLocation { get; }
        Form Context { get; }
    }
}
