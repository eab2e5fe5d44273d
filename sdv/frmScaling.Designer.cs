namespace sdv
{
    partial class frmScaling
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
            this.grpTop = new System.Windows.Forms.GroupBox();
            this.chkTopsetscale = new System.Windows.Forms.CheckBox();
            this.nudTopscale = new System.Windows.Forms.NumericUpDown();
            this.lblTopdecimals = new System.Windows.Forms.Label();
            this.nudTopdecimals = new System.Windows.Forms.NumericUpDown();
            this.grpBot = new System.Windows.Forms.GroupBox();
            this.chkBotsetscale = new System.Windows.Forms.CheckBox();
            this.nudBotscale = new System.Windows.Forms.NumericUpDown();
            this.lblBotdecimals = new System.Windows.Forms.Label();
            this.nudBotdecimals = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.chkTopsetscale);
            this.grpTop.Controls.Add(this.nudTopscale);
            this.grpTop.Controls.Add(this.lblTopdecimals);
            this.grpTop.Controls.Add(this.nudTopdecimals);
            this.grpTop.Location = new System.Drawing.Point(8, 8);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(180, 78);
            this.grpTop.TabStop = false;
            this.grpTop.Text = "Upper / Single Line";
            // 
            // chkTopsetscale
            // 
            this.chkTopsetscale.Location = new System.Drawing.Point(10, 20);
            this.chkTopsetscale.Name = "chkTopsetscale";
            this.chkTopsetscale.Size = new System.Drawing.Size(70, 20);
            this.chkTopsetscale.Text = "Scale";
            // 
            // nudTopscale
            // 
            this.nudTopscale.DecimalPlaces = 3;
            this.nudTopscale.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.nudTopscale.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
            this.nudTopscale.Location = new System.Drawing.Point(85, 19);
            this.nudTopscale.Name = "nudTopscale";
            this.nudTopscale.Size = new System.Drawing.Size(80, 20);
            // 
            // lblTopdecimals
            // 
            this.lblTopdecimals.Location = new System.Drawing.Point(10, 48);
            this.lblTopdecimals.Name = "lblTopdecimals";
            this.lblTopdecimals.Size = new System.Drawing.Size(70, 20);
            this.lblTopdecimals.Text = "Decimals";
            // 
            // nudTopdecimals
            // 
            this.nudTopdecimals.Maximum = new decimal(new int[] {3, 0, 0, 0});
            this.nudTopdecimals.Location = new System.Drawing.Point(85, 47);
            this.nudTopdecimals.Name = "nudTopdecimals";
            this.nudTopdecimals.Size = new System.Drawing.Size(80, 20);
            // 
            // grpBot
            // 
            this.grpBot.Controls.Add(this.chkBotsetscale);
            this.grpBot.Controls.Add(this.nudBotscale);
            this.grpBot.Controls.Add(this.lblBotdecimals);
            this.grpBot.Controls.Add(this.nudBotdecimals);
            this.grpBot.Location = new System.Drawing.Point(8, 92);
            this.grpBot.Name = "grpBot";
            this.grpBot.Size = new System.Drawing.Size(180, 78);
            this.grpBot.TabStop = false;
            this.grpBot.Text = "Lower Line";
            // 
            // chkBotsetscale
            // 
            this.chkBotsetscale.Location = new System.Drawing.Point(10, 20);
            this.chkBotsetscale.Name = "chkBotsetscale";
            this.chkBotsetscale.Size = new System.Drawing.Size(70, 20);
            this.chkBotsetscale.Text = "Scale";
            // 
            // nudBotscale
            // 
            this.nudBotscale.DecimalPlaces = 3;
            this.nudBotscale.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.nudBotscale.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
            this.nudBotscale.Location = new System.Drawing.Point(85, 19);
            this.nudBotscale.Name = "nudBotscale";
            this.nudBotscale.Size = new System.Drawing.Size(80, 20);
            // 
            // lblBotdecimals
            // 
            this.lblBotdecimals.Location = new System.Drawing.Point(10, 48);
            this.lblBotdecimals.Name = "lblBotdecimals";
            this.lblBotdecimals.Size = new System.Drawing.Size(70, 20);
            this.lblBotdecimals.Text = "Decimals";
            // 
            // nudBotdecimals
            // 
            this.nudBotdecimals.Maximum = new decimal(new int[] {3, 0, 0, 0});
            this.nudBotdecimals.Location = new System.Drawing.Point(85, 47);
            this.nudBotdecimals.Name = "nudBotdecimals";
            this.nudBotdecimals.Size = new System.Drawing.Size(80, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(32, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(113, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // frmScaling
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(196, 210);
            this.Controls.Add(this.grpTop);
            this.Controls.Add(this.grpBot);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScaling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Display Scaling";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkTopsetscale;
        private System.Windows.Forms.NumericUpDown nudTopscale;
        private System.Windows.Forms.Label lblTopdecimals;
        private System.Windows.Forms.NumericUpDown nudTopdecimals;
        private System.Windows.Forms.GroupBox grpTop;
        private System.Windows.Forms.CheckBox chkBotsetscale;
        private System.Windows.Forms.NumericUpDown nudBotscale;
        private System.Windows.Forms.Label lblBotdecimals;
        private System.Windows.Forms.NumericUpDown nudBotdecimals;
        private System.Windows.Forms.GroupBox grpBot;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
