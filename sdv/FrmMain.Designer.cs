namespace sdv {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dlgFont = new System.Windows.Forms.FontDialog();
            this.dlgColour = new System.Windows.Forms.ColorDialog();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnDatalogger = new System.Windows.Forms.Button();
            this.pbxMain1 = new System.Windows.Forms.PictureBox();
            this.pbxMain2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblSerialStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblConfigStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRX = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerialPort = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerialPortConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerialPortConfigure = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewLabels = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewChangeColour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolsShowRawData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolViewLogFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolsShowGraph1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolsShowGraph2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayScaling = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDatalogger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataloggerSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSDSConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZeroDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnableConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSensePower = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLightSensor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnableLight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisableLight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPowerCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustomCmd = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCommandListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerialPort2Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerialPort2Configure = new System.Windows.Forms.ToolStripMenuItem();
            this.lblValidCheck = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(39)))), ((int)(((byte)(58)))));
            this.pnlMain.Controls.Add(this.btnDatalogger);
            this.pnlMain.Controls.Add(this.pbxMain1);
            this.pnlMain.Controls.Add(this.pbxMain2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(391, 346);
            this.pnlMain.TabIndex = 29;
            // 
            // btnDatalogger
            // 
            this.btnDatalogger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(49)))), ((int)(((byte)(72)))));
            this.btnDatalogger.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::sdv.User.Default, "DLRunning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnDatalogger.Enabled = false;
            this.btnDatalogger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDatalogger.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatalogger.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnDatalogger.Location = new System.Drawing.Point(233, 47);
            this.btnDatalogger.Name = "btnDatalogger";
            this.btnDatalogger.Size = new System.Drawing.Size(145, 29);
            this.btnDatalogger.TabIndex = 21;
            this.btnDatalogger.TabStop = false;
            this.btnDatalogger.Text = global::sdv.User.Default.DLRunning;
            this.btnDatalogger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDatalogger.UseVisualStyleBackColor = false;
            this.btnDatalogger.Click += new System.EventHandler(this.btnDatalogger_Click);
            this.btnDatalogger.Paint += new System.Windows.Forms.PaintEventHandler(this.btnDatalogger_Paint);
            // 
            // pbxMain1
            // 
            this.pbxMain1.BackColor = System.Drawing.Color.Black;
            this.pbxMain1.BackgroundImage = global::sdv.Properties.Resources.template1;
            this.pbxMain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxMain1.Location = new System.Drawing.Point(0, 22);
            this.pbxMain1.Name = "pbxMain1";
            this.pbxMain1.Size = new System.Drawing.Size(390, 200);
            this.pbxMain1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxMain1.TabIndex = 20;
            this.pbxMain1.TabStop = false;
            // 
            // pbxMain2
            // 
            this.pbxMain2.BackColor = System.Drawing.Color.Black;
            this.pbxMain2.BackgroundImage = global::sdv.Properties.Resources.template;
            this.pbxMain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxMain2.Location = new System.Drawing.Point(0, 22);
            this.pbxMain2.Name = "pbxMain2";
            this.pbxMain2.Size = new System.Drawing.Size(390, 324);
            this.pbxMain2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxMain2.TabIndex = 19;
            this.pbxMain2.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(49)))), ((int)(((byte)(72)))));
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSerialStatus,
            this.lblConfigStatus,
            this.lblRX});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 346);
            this.statusStrip1.MaximumSize = new System.Drawing.Size(0, 24);
            this.statusStrip1.MinimumSize = new System.Drawing.Size(0, 24);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(391, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblSerialStatus
            // 
            this.lblSerialStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblSerialStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.lblSerialStatus.Image = ((System.Drawing.Image)(resources.GetObject("lblSerialStatus.Image")));
            this.lblSerialStatus.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblSerialStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblSerialStatus.Name = "lblSerialStatus";
            this.lblSerialStatus.Size = new System.Drawing.Size(79, 19);
            this.lblSerialStatus.Text = "Disconnected";
            this.lblSerialStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblConfigStatus
            // 
            this.lblConfigStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.lblConfigStatus.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblConfigStatus.Name = "lblConfigStatus";
            this.lblConfigStatus.Size = new System.Drawing.Size(91, 19);
            this.lblConfigStatus.Text = "Config Disabled";
            this.lblConfigStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRX
            // 
            this.lblRX.AutoSize = false;
            this.lblRX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblRX.BackgroundImage")));
            this.lblRX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblRX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.lblRX.Name = "lblRX";
            this.lblRX.Size = new System.Drawing.Size(21, 19);
            this.lblRX.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(49)))), ((int)(((byte)(72)))));
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuView,
            this.mnuTools,
            this.mnuDatalogger,
            this.mnuSDSConfig,
            this.mnuDebug});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MaximumSize = new System.Drawing.Size(0, 24);
            this.menuStrip1.MinimumSize = new System.Drawing.Size(0, 24);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(391, 24);
            this.menuStrip1.TabIndex = 31;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            this.menuStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseDown);
            // 
            // mnuFile
            // 
            this.mnuFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSerialPort,
            this.mnuConfiguration,
            this.mnuRegistration});
            this.mnuFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.mnuFile.Size = new System.Drawing.Size(37, 22);
            this.mnuFile.Text = "File";
            // 
            // mnuSerialPort
            // 
            this.mnuSerialPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSerialPortConnect,
            this.mnuSerialPortConfigure});
            this.mnuSerialPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSerialPort.Name = "mnuSerialPort";
            this.mnuSerialPort.Size = new System.Drawing.Size(148, 22);
            this.mnuSerialPort.Text = "Serial Port";
            this.mnuSerialPort.Click += new System.EventHandler(this.mnuSerialPort_Click);
            // 
            // mnuSerialPortConnect
            // 
            this.mnuSerialPortConnect.BackColor = System.Drawing.SystemColors.Control;
            this.mnuSerialPortConnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSerialPortConnect.Name = "mnuSerialPortConnect";
            this.mnuSerialPortConnect.Size = new System.Drawing.Size(127, 22);
            this.mnuSerialPortConnect.Text = "Connect";
            this.mnuSerialPortConnect.Click += new System.EventHandler(this.mnuSerialPortConnect_Click);
            // 
            // mnuSerialPortConfigure
            // 
            this.mnuSerialPortConfigure.BackColor = System.Drawing.SystemColors.Control;
            this.mnuSerialPortConfigure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSerialPortConfigure.Name = "mnuSerialPortConfigure";
            this.mnuSerialPortConfigure.Size = new System.Drawing.Size(127, 22);
            this.mnuSerialPortConfigure.Text = "Configure";
            this.mnuSerialPortConfigure.Click += new System.EventHandler(this.mnuSerialPortConfigure_Click);
            // 
            // mnuConfiguration
            // 
            this.mnuConfiguration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuConfiguration.Name = "mnuConfiguration";
            this.mnuConfiguration.Size = new System.Drawing.Size(148, 22);
            this.mnuConfiguration.Text = "Configuration";
            this.mnuConfiguration.Click += new System.EventHandler(this.mnuConfiguration_Click);
            // 
            // mnuRegistration
            // 
            this.mnuRegistration.Enabled = false;
            this.mnuRegistration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuRegistration.Name = "mnuRegistration";
            this.mnuRegistration.Size = new System.Drawing.Size(148, 22);
            this.mnuRegistration.Text = "Registration...";
            this.mnuRegistration.Visible = false;
            this.mnuRegistration.Click += new System.EventHandler(this.mnuRegistration_Click);
            // 
            // mnuView
            // 
            this.mnuView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewLabels,
            this.mnuViewChangeColour,
            this.mnuToolsShowRawData,
            this.mnuToolViewLogFile});
            this.mnuView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuView.Name = "mnuView";
            this.mnuView.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.mnuView.Size = new System.Drawing.Size(44, 22);
            this.mnuView.Text = "View";
            // 
            // mnuViewLabels
            // 
            this.mnuViewLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuViewLabels.Name = "mnuViewLabels";
            this.mnuViewLabels.Size = new System.Drawing.Size(182, 22);
            this.mnuViewLabels.Text = "Edit Titles / Units";
            this.mnuViewLabels.Click += new System.EventHandler(this.mnuViewLabels_Click);
            // 
            // mnuViewChangeColour
            // 
            this.mnuViewChangeColour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuViewChangeColour.Name = "mnuViewChangeColour";
            this.mnuViewChangeColour.Size = new System.Drawing.Size(182, 22);
            this.mnuViewChangeColour.Text = "Change Digit Colour";
            this.mnuViewChangeColour.Click += new System.EventHandler(this.mnuViewChangeColour_Click);
            // 
            // mnuToolsShowRawData
            // 
            this.mnuToolsShowRawData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuToolsShowRawData.Name = "mnuToolsShowRawData";
            this.mnuToolsShowRawData.Size = new System.Drawing.Size(182, 22);
            this.mnuToolsShowRawData.Text = "Show Raw Data";
            this.mnuToolsShowRawData.Click += new System.EventHandler(this.mnuToolsShowRawData_Click);
            // 
            // mnuToolViewLogFile
            // 
            this.mnuToolViewLogFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuToolViewLogFile.Name = "mnuToolViewLogFile";
            this.mnuToolViewLogFile.Size = new System.Drawing.Size(182, 22);
            this.mnuToolViewLogFile.Text = "View Log File";
            this.mnuToolViewLogFile.Click += new System.EventHandler(this.mnuToolViewLogFile_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolsShowGraph1,
            this.mnuToolsShowGraph2,
            this.mnuDisplayScaling});
            this.mnuTools.Enabled = false;
            this.mnuTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.mnuTools.Size = new System.Drawing.Size(46, 22);
            this.mnuTools.Text = "Tools";
            this.mnuTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mnuTools_MouseDown);
            this.mnuTools.MouseHover += new System.EventHandler(this.mnuTools_MouseHover);
            // 
            // mnuToolsShowGraph1
            // 
            this.mnuToolsShowGraph1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuToolsShowGraph1.Name = "mnuToolsShowGraph1";
            this.mnuToolsShowGraph1.Size = new System.Drawing.Size(184, 22);
            this.mnuToolsShowGraph1.Text = "View Display 1 Graph";
            this.mnuToolsShowGraph1.Click += new System.EventHandler(this.mnuToolsShowGraph1_Click);
            // 
            // mnuToolsShowGraph2
            // 
            this.mnuToolsShowGraph2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuToolsShowGraph2.Name = "mnuToolsShowGraph2";
            this.mnuToolsShowGraph2.Size = new System.Drawing.Size(184, 22);
            this.mnuToolsShowGraph2.Text = "View Display 2 Graph";
            this.mnuToolsShowGraph2.Click += new System.EventHandler(this.mnuToolsShowGraph2_Click);
            // 
            // mnuDisplayScaling
            // 
            this.mnuDisplayScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuDisplayScaling.Name = "mnuDisplayScaling";
            this.mnuDisplayScaling.Size = new System.Drawing.Size(184, 22);
            this.mnuDisplayScaling.Text = "Display Scaling";
            this.mnuDisplayScaling.Click += new System.EventHandler(this.mnuDisplayScaling_Click);
            // 
            // mnuDatalogger
            // 
            this.mnuDatalogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuDatalogger.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDataloggerSetup});
            this.mnuDatalogger.Enabled = false;
            this.mnuDatalogger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuDatalogger.Name = "mnuDatalogger";
            this.mnuDatalogger.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.mnuDatalogger.Size = new System.Drawing.Size(77, 22);
            this.mnuDatalogger.Text = "Datalogger";
            // 
            // mnuDataloggerSetup
            // 
            this.mnuDataloggerSetup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuDataloggerSetup.Name = "mnuDataloggerSetup";
            this.mnuDataloggerSetup.Size = new System.Drawing.Size(104, 22);
            this.mnuDataloggerSetup.Text = "Setup";
            this.mnuDataloggerSetup.Click += new System.EventHandler(this.mnuSetupDatalogger_Click);
            // 
            // mnuSDSConfig
            // 
            this.mnuSDSConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuSDSConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZeroDisplay,
            this.mnuEnableConfig,
            this.mnuSensePower,
            this.mnuLightSensor,
            this.mnuPowerCycle,
            this.mnuCustomCmd,
            this.viewCommandListToolStripMenuItem});
            this.mnuSDSConfig.Enabled = false;
            this.mnuSDSConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSDSConfig.Name = "mnuSDSConfig";
            this.mnuSDSConfig.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.mnuSDSConfig.Size = new System.Drawing.Size(78, 22);
            this.mnuSDSConfig.Text = "SDS Config";
            this.mnuSDSConfig.Click += new System.EventHandler(this.mnuSDSConfig_Click);
            // 
            // mnuZeroDisplay
            // 
            this.mnuZeroDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuZeroDisplay.Name = "mnuZeroDisplay";
            this.mnuZeroDisplay.Size = new System.Drawing.Size(196, 22);
            this.mnuZeroDisplay.Text = "Zero Display";
            this.mnuZeroDisplay.Click += new System.EventHandler(this.mnuZero_Click);
            // 
            // mnuEnableConfig
            // 
            this.mnuEnableConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuEnableConfig.Name = "mnuEnableConfig";
            this.mnuEnableConfig.Size = new System.Drawing.Size(196, 22);
            this.mnuEnableConfig.Text = "Enable Config";
            this.mnuEnableConfig.Click += new System.EventHandler(this.mnuEnableConfig_Click);
            // 
            // mnuSensePower
            // 
            this.mnuSensePower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSensePower.Name = "mnuSensePower";
            this.mnuSensePower.Size = new System.Drawing.Size(196, 22);
            this.mnuSensePower.Text = "Sensor Power Constant";
            this.mnuSensePower.Click += new System.EventHandler(this.mnuSensePower_Click);
            // 
            // mnuLightSensor
            // 
            this.mnuLightSensor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnableLight,
            this.mnuDisableLight});
            this.mnuLightSensor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuLightSensor.Name = "mnuLightSensor";
            this.mnuLightSensor.Size = new System.Drawing.Size(196, 22);
            this.mnuLightSensor.Text = "Light Sensor";
            // 
            // mnuEnableLight
            // 
            this.mnuEnableLight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuEnableLight.Name = "mnuEnableLight";
            this.mnuEnableLight.Size = new System.Drawing.Size(112, 22);
            this.mnuEnableLight.Text = "Enable";
            this.mnuEnableLight.Click += new System.EventHandler(this.mnuEnableLight_Click);
            // 
            // mnuDisableLight
            // 
            this.mnuDisableLight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuDisableLight.Name = "mnuDisableLight";
            this.mnuDisableLight.Size = new System.Drawing.Size(112, 22);
            this.mnuDisableLight.Text = "Disable";
            this.mnuDisableLight.Click += new System.EventHandler(this.mnuDisableLight_Click);
            // 
            // mnuPowerCycle
            // 
            this.mnuPowerCycle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuPowerCycle.Name = "mnuPowerCycle";
            this.mnuPowerCycle.Size = new System.Drawing.Size(196, 22);
            this.mnuPowerCycle.Text = "Power Cycle";
            this.mnuPowerCycle.Click += new System.EventHandler(this.powerCycleToolStripMenuItem_Click);
            // 
            // mnuCustomCmd
            // 
            this.mnuCustomCmd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuCustomCmd.Name = "mnuCustomCmd";
            this.mnuCustomCmd.Size = new System.Drawing.Size(196, 22);
            this.mnuCustomCmd.Text = "Custom Command";
            this.mnuCustomCmd.Click += new System.EventHandler(this.mnuCustomCmd_Click);
            // 
            // viewCommandListToolStripMenuItem
            // 
            this.viewCommandListToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.viewCommandListToolStripMenuItem.Name = "viewCommandListToolStripMenuItem";
            this.viewCommandListToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.viewCommandListToolStripMenuItem.Text = "View Command List";
            this.viewCommandListToolStripMenuItem.Visible = false;
            this.viewCommandListToolStripMenuItem.Click += new System.EventHandler(this.viewCommandListToolStripMenuItem_Click);
            // 
            // mnuDebug
            // 
            this.mnuDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSerialPort2Connect,
            this.mnuSerialPort2Configure});
            this.mnuDebug.Enabled = false;
            this.mnuDebug.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuDebug.Name = "mnuDebug";
            this.mnuDebug.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.mnuDebug.Size = new System.Drawing.Size(54, 22);
            this.mnuDebug.Text = "Debug";
            this.mnuDebug.Visible = false;
            // 
            // mnuSerialPort2Connect
            // 
            this.mnuSerialPort2Connect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSerialPort2Connect.Name = "mnuSerialPort2Connect";
            this.mnuSerialPort2Connect.Size = new System.Drawing.Size(127, 22);
            this.mnuSerialPort2Connect.Text = "Connect";
            this.mnuSerialPort2Connect.Click += new System.EventHandler(this.mnuSerialPort2Connect_Click);
            // 
            // mnuSerialPort2Configure
            // 
            this.mnuSerialPort2Configure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(224)))));
            this.mnuSerialPort2Configure.Name = "mnuSerialPort2Configure";
            this.mnuSerialPort2Configure.Size = new System.Drawing.Size(127, 22);
            this.mnuSerialPort2Configure.Text = "Configure";
            this.mnuSerialPort2Configure.Click += new System.EventHandler(this.mnuSerialPort2Configure_Click);
            // 
            // lblValidCheck
            // 
            this.lblValidCheck.AutoSize = true;
            this.lblValidCheck.Location = new System.Drawing.Point(0, 0);
            this.lblValidCheck.Name = "lblValidCheck";
            this.lblValidCheck.Size = new System.Drawing.Size(38, 15);
            this.lblValidCheck.TabIndex = 32;
            this.lblValidCheck.Text = "label1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(39)))), ((int)(((byte)(58)))));
            this.ClientSize = new System.Drawing.Size(391, 370);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblValidCheck);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FontDialog dlgFont;
        private PictureBox pbxMain2;
        private ColorDialog dlgColour;
        private Panel pnlMain;
        private ToolTip toolTip1;

        class MyRenderer : ToolStripProfessionalRenderer
        {
            public MyRenderer()
                : base(new MyColors())
            {
            }

            private class MyColors : ProfessionalColorTable
            {
                public override Color ToolStripDropDownBackground
                {
                    get
                    {
                        return ColorTranslator.FromHtml("#0F273A");
                    }
                }
                public override Color ImageMarginGradientBegin
                {
                    get { return ColorTranslator.FromHtml("#0f273a"); }
                }

                public override Color ImageMarginGradientMiddle
                {
                    get { return ColorTranslator.FromHtml("#153148"); }
                }

                public override Color ImageMarginGradientEnd
                {
                    get { return ColorTranslator.FromHtml("#587a95"); }
                }

                public override Color MenuBorder
                {
                    get { return Color.Black; }
                }

                public override Color MenuItemBorder
                {
                    get { return Color.Black; }
                }

                public override Color MenuItemSelected
                {
                    get { return ColorTranslator.FromHtml("#0F273A"); }
                }

                public override Color MenuStripGradientBegin
                {
                    get { return ColorTranslator.FromHtml("#2b77bd"); }
                }

                public override Color MenuStripGradientEnd
                {
                    get { return ColorTranslator.FromHtml("#587a95"); }
                }

                public override Color MenuItemSelectedGradientBegin
                {
                    get { return ColorTranslator.FromHtml("#2b77bd"); }
                }

                public override Color MenuItemSelectedGradientEnd
                {
                    get { return ColorTranslator.FromHtml("#587a95"); }
                }

                public override Color MenuItemPressedGradientBegin
                {
                    get { return ColorTranslator.FromHtml("#2b77bd"); }
                }

                public override Color MenuItemPressedGradientEnd
                {
                    get { return ColorTranslator.FromHtml("#587a95"); }
                }
            }
        }

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblSerialStatus;
        private ToolStripStatusLabel lblConfigStatus;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuSerialPort;
        private ToolStripMenuItem mnuSerialPortConnect;
        private ToolStripMenuItem mnuSerialPortConfigure;
        private ToolStripMenuItem mnuConfiguration;
        private ToolStripMenuItem mnuRegistration;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuViewLabels;
        private ToolStripMenuItem mnuViewChangeColour;
        private ToolStripMenuItem mnuToolsShowRawData;
        private ToolStripMenuItem mnuToolViewLogFile;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuToolsShowGraph1;
        private ToolStripMenuItem mnuToolsShowGraph2;
        private ToolStripMenuItem mnuDisplayScaling;
        private ToolStripMenuItem mnuDatalogger;
        private ToolStripMenuItem mnuDataloggerSetup;
        private Button btnDatalogger;
        private ToolStripMenuItem mnuSDSConfig;
        private ToolStripMenuItem mnuZeroDisplay;
        private ToolStripMenuItem mnuEnableConfig;
        private ToolStripMenuItem mnuSensePower;
        private PictureBox pbxMain1;
        private ToolStripMenuItem mnuLightSensor;
        private ToolStripMenuItem mnuEnableLight;
        private ToolStripMenuItem mnuDisableLight;
        private ToolStripMenuItem mnuPowerCycle;
        private Label lblValidCheck;
        private ToolStripStatusLabel lblRX;
        private ToolStripMenuItem mnuCustomCmd;
        private ToolStripMenuItem viewCommandListToolStripMenuItem;
        private ToolStripMenuItem mnuDebug;
        private ToolStripMenuItem mnuSerialPort2Connect;
        private ToolStripMenuItem mnuSerialPort2Configure;

     
    }
}
