using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace sdv
{
    /// <summary>
    /// Serial port options: name, baud rate, data bits, stop bits and parity, filled from the port.
    /// OK writes them into the port; Cancel leaves it unchanged.
    /// </summary>
    public partial class frmOptions : Form
    {
        private readonly SerialPort _port;

        public frmOptions(SerialPort port)
        {
            InitializeComponent();
            _port = port;
            cboPortName.Items.AddRange(SerialPort.GetPortNames());
            cboStopBits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });
            cboParity.Items.AddRange(Enum.GetValues(typeof(Parity)).Cast<object>().ToArray());
            cboPortName.Text = port.PortName;
            cboBaudRate.Text = port.BaudRate.ToString();
            cboDataBits.Text = port.DataBits.ToString();
            cboStopBits.SelectedItem = port.StopBits;
            cboParity.SelectedItem = port.Parity;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _port.PortName = cboPortName.Text;
            _port.BaudRate = int.Parse(cboBaudRate.Text);
            _port.DataBits = int.Parse(cboDataBits.Text);
            _port.StopBits = (StopBits)cboStopBits.SelectedItem;
            _port.Parity = (Parity)cboParity.SelectedItem;
        }
    }
}
