// Stand-in for Windows' serial behaviour on this machine: Mono never raises SerialPort.DataReceived,
// so this background thread raises it (Mono's internal SerialPort.OnDataReceived, by reflection)
// for every open SerialPort field of the open forms that has bytes waiting, one call at a time.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DeviceStandIn
{
    public static class SerialPump
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly object Gate = new object();
        static Thread _thread;

        /// <summary>Starts the pump thread once per AppDomain.</summary>
        public static void Start()
        {
            lock (Gate)
            {
                if (_thread != null) return;
                _thread = new Thread(Run) { IsBackground = true, Name = "SerialPump" };
                _thread.Start();
            }
        }

        static void Run()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived",
                BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo argsCtor = typeof(SerialDataReceivedEventArgs).GetConstructor(
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(SerialData) }, null);
            if (raise == null || argsCtor == null) return; // not Mono's SerialPort: nothing to stand in for
            object[] callArgs = { argsCtor.Invoke(new object[] { SerialData.Chars }) };
            while (true)
            {
                Thread.Sleep(20);
                foreach (SerialPort port in OpenPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0) raise.Invoke(port, callArgs);
                    }
                    catch (Exception) { } // a failing handler or a port closed meanwhile: go on
                }
            }
        }

        static List<SerialPort> OpenPorts()
        {
            var ports = new List<SerialPort>();
            var forms = new List<Form>();
            try
            {
                foreach (Form f in Application.OpenForms) forms.Add(f);
            }
            catch (Exception) { return ports; } // the list changed under us: try again next time
            foreach (Form form in forms)
                for (Type t = form.GetType(); t != null; t = t.BaseType)
                    foreach (FieldInfo field in t.GetFields(AnyInstance))
                        if (typeof(SerialPort).IsAssignableFrom(field.FieldType)
                            && field.GetValue(form) is SerialPort port && port.IsOpen && !ports.Contains(port))
                            ports.Add(port);
            return ports;
        }
    }
}
