namespace sdv
{
    partial class frmOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPortName = new System.Windows.Forms.Label();
            this.cboPortName = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new System.Drawing.Point(12, 15);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(80, 20);
            this.lblPortName.Text = "Port";
            // 
            // cboPortName
            // 
            this.cboPortName.Location = new System.Drawing.Point(100, 12);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(140, 21);
            this.cboPortName.TabIndex = 0;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Location = new System.Drawing.Point(12, 44);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(80, 20);
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.Items.AddRange(new object[] {"300", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"});
            this.cboBaudRate.Location = new System.Drawing.Point(100, 41);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(140, 21);
            this.cboBaudRate.TabIndex = 1;
            // 
            // lblDataBits
            // 
            this.lblDataBits.Location = new System.Drawing.Point(12, 73);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(80, 20);
            this.lblDataBits.Text = "Data Bits";
            // 
            // cboDataBits
            // 
            this.cboDataBits.Items.AddRange(new object[] {"5", "6", "7", "8"});
            this.cboDataBits.Location = new System.Drawing.Point(100, 70);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(140, 21);
            this.cboDataBits.TabIndex = 2;
            // 
            // lblStopBits
            // 
            this.lblStopBits.Location = new System.Drawing.Point(12, 102);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(80, 20);
            this.lblStopBits.Text = "Stop Bits";
            // 
            // cboStopBits
            // 
            this.cboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBits.Location = new System.Drawing.Point(100, 99);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(140, 21);
            this.cboStopBits.TabIndex = 3;
            // 
            // lblParity
            // 
            this.lblParity.Location = new System.Drawing.Point(12, 131);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(80, 20);
            this.lblParity.Text = "Parity";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.Location = new System.Drawing.Point(100, 128);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(140, 21);
            this.cboParity.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(84, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(252, 195);
            this.Controls.Add(this.lblPortName);
            this.Controls.Add(this.cboPortName);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.cboBaudRate);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.cboDataBits);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.cboStopBits);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serial Port";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.ComboBox cboPortName;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
