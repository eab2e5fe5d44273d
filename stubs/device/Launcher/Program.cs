// Stand-in for Windows' serial behaviour on this machine: runs a program (sdv.exe) in its own
// AppDomain with the SerialPump running there, so its DataReceived handlers run under Mono.
// Usage: mono sdvlaunch.exe path/to/sdv.exe [args for sdv...]
using System;
using System.IO;
using System.Linq;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: sdvlaunch path/to/sdv.exe [args...]");
                return 2;
            }
            string exe = Path.GetFullPath(args[0]);
            var setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(exe),
                ConfigurationFile = exe + ".config",
            };
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(exe), null, setup);
            // The program's folder doesn't hold this launcher: load it there by path first.
            domain.CreateInstanceFrom(typeof(Program).Assembly.Location, typeof(PumpStarter).FullName);
            domain.DoCallBack(SerialPump.Start);
            return domain.ExecuteAssembly(exe, args.Skip(1).ToArray());
        }
    }

    /// <summary>Only created to load this assembly into the program's AppDomain.</summary>
    public class PumpStarter : MarshalByRefObject { }
}
