namespace SystemCarePro
{
    partial class FrmScan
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScan));
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnWindowsExplorer = new System.Windows.Forms.ToolStripLabel();
            this.btnSystem = new System.Windows.Forms.ToolStripLabel();
            this.btnAdvanced = new System.Windows.Forms.ToolStripLabel();
            this.btnFirefox = new System.Windows.Forms.ToolStripLabel();
            this.btnChrome = new System.Windows.Forms.ToolStripLabel();
            this.btnOpera = new System.Windows.Forms.ToolStripLabel();
            this.btnUtilities = new System.Windows.Forms.ToolStripLabel();
            this.btnWindowsApps = new System.Windows.Forms.ToolStripLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkCloseClean = new System.Windows.Forms.CheckBox();
            this.chkShutdwonClean = new System.Windows.Forms.CheckBox();
            this.chkAutoClean = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnClean = new System.Windows.Forms.Button();
            this.lblTotalJunksSize = new System.Windows.Forms.Label();
            this.lblTotalJunks = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grpScanDetails = new System.Windows.Forms.GroupBox();
            this.lblSectionJunksSize = new System.Windows.Forms.Label();
            this.lblSectionJunks = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grpScanDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(248, 606);
            this.panel3.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWindowsExplorer,
            this.btnSystem,
            this.btnAdvanced,
            this.btnFirefox,
            this.btnChrome,
            this.btnOpera,
            this.btnUtilities,
            this.btnWindowsApps});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(248, 606);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btnWindowsExplorer
            // 
            this.btnWindowsExplorer.AutoSize = false;
            this.btnWindowsExplorer.BackColor = System.Drawing.Color.Transparent;
            this.btnWindowsExplorer.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWindowsExplorer.ForeColor = System.Drawing.Color.White;
            this.btnWindowsExplorer.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnWindowsExplorer.LinkColor = System.Drawing.Color.Yellow;
            this.btnWindowsExplorer.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnWindowsExplorer.MergeIndex = 1;
            this.btnWindowsExplorer.Name = "btnWindowsExplorer";
            this.btnWindowsExplorer.Size = new System.Drawing.Size(248, 50);
            this.btnWindowsExplorer.Tag = "";
            this.btnWindowsExplorer.Text = "Windows Explorer";
            this.btnWindowsExplorer.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnWindowsExplorer.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnWindowsExplorer.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnWindowsExplorer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnSystem
            // 
            this.btnSystem.AutoSize = false;
            this.btnSystem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSystem.MergeIndex = 2;
            this.btnSystem.Name = "btnSystem";
            this.btnSystem.Size = new System.Drawing.Size(248, 50);
            this.btnSystem.Tag = "";
            this.btnSystem.Text = "System Junks";
            this.btnSystem.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnSystem.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnSystem.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnSystem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.AutoSize = false;
            this.btnAdvanced.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvanced.MergeIndex = 3;
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(248, 50);
            this.btnAdvanced.Tag = "";
            this.btnAdvanced.Text = "Advanced Junks";
            this.btnAdvanced.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnAdvanced.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnAdvanced.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnAdvanced.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnFirefox
            // 
            this.btnFirefox.AutoSize = false;
            this.btnFirefox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFirefox.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFirefox.MergeIndex = 4;
            this.btnFirefox.Name = "btnFirefox";
            this.btnFirefox.Size = new System.Drawing.Size(248, 50);
            this.btnFirefox.Tag = "";
            this.btnFirefox.Text = "Mozilla Firefox";
            this.btnFirefox.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnFirefox.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnFirefox.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnFirefox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnChrome
            // 
            this.btnChrome.AutoSize = false;
            this.btnChrome.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChrome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChrome.MergeIndex = 5;
            this.btnChrome.Name = "btnChrome";
            this.btnChrome.Size = new System.Drawing.Size(248, 50);
            this.btnChrome.Tag = "";
            this.btnChrome.Text = "Google Chrome";
            this.btnChrome.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnChrome.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnChrome.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnChrome.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnOpera
            // 
            this.btnOpera.AutoSize = false;
            this.btnOpera.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpera.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpera.MergeIndex = 6;
            this.btnOpera.Name = "btnOpera";
            this.btnOpera.Size = new System.Drawing.Size(248, 50);
            this.btnOpera.Tag = "";
            this.btnOpera.Text = "Opera Browser";
            this.btnOpera.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnOpera.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnOpera.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnOpera.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnUtilities
            // 
            this.btnUtilities.AutoSize = false;
            this.btnUtilities.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUtilities.MergeIndex = 7;
            this.btnUtilities.Name = "btnUtilities";
            this.btnUtilities.Size = new System.Drawing.Size(248, 50);
            this.btnUtilities.Tag = "";
            this.btnUtilities.Text = "Utilities";
            this.btnUtilities.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnUtilities.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnUtilities.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnUtilities.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // btnWindowsApps
            // 
            this.btnWindowsApps.AutoSize = false;
            this.btnWindowsApps.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWindowsApps.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWindowsApps.MergeIndex = 8;
            this.btnWindowsApps.Name = "btnWindowsApps";
            this.btnWindowsApps.Size = new System.Drawing.Size(248, 50);
            this.btnWindowsApps.Tag = "";
            this.btnWindowsApps.Text = "Windows Applications";
            this.btnWindowsApps.Click += new System.EventHandler(this.btnWindowsExplorer_Click);
            this.btnWindowsApps.MouseLeave += new System.EventHandler(this.btnWindowsExplorer_MouseLeave);
            this.btnWindowsApps.MouseHover += new System.EventHandler(this.btnWindowsExplorer_MouseHover);
            this.btnWindowsApps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWindowsExplorer_MouseMove);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(249, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 62);
            this.label3.TabIndex = 4;
            this.label3.Text = "Initializing...";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkCloseClean);
            this.panel4.Controls.Add(this.chkShutdwonClean);
            this.panel4.Controls.Add(this.chkAutoClean);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Location = new System.Drawing.Point(274, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(642, 491);
            this.panel4.TabIndex = 5;
            // 
            // chkCloseClean
            // 
            this.chkCloseClean.AutoSize = true;
            this.chkCloseClean.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloseClean.Location = new System.Drawing.Point(480, 392);
            this.chkCloseClean.Name = "chkCloseClean";
            this.chkCloseClean.Size = new System.Drawing.Size(142, 24);
            this.chkCloseClean.TabIndex = 7;
            this.chkCloseClean.Text = "Close After Clean";
            this.chkCloseClean.UseVisualStyleBackColor = true;
            this.chkCloseClean.CheckedChanged += new System.EventHandler(this.chkCloseClean_CheckedChanged);
            // 
            // chkShutdwonClean
            // 
            this.chkShutdwonClean.AutoSize = true;
            this.chkShutdwonClean.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShutdwonClean.Location = new System.Drawing.Point(229, 392);
            this.chkShutdwonClean.Name = "chkShutdwonClean";
            this.chkShutdwonClean.Size = new System.Drawing.Size(172, 24);
            this.chkShutdwonClean.TabIndex = 6;
            this.chkShutdwonClean.Text = "Shutdown After Clean";
            this.chkShutdwonClean.UseVisualStyleBackColor = true;
            this.chkShutdwonClean.CheckedChanged += new System.EventHandler(this.chkShutdwonClean_CheckedChanged);
            // 
            // chkAutoClean
            // 
            this.chkAutoClean.AutoSize = true;
            this.chkAutoClean.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoClean.Location = new System.Drawing.Point(24, 392);
            this.chkAutoClean.Name = "chkAutoClean";
            this.chkAutoClean.Size = new System.Drawing.Size(101, 24);
            this.chkAutoClean.TabIndex = 5;
            this.chkAutoClean.Text = "Auto Clean";
            this.chkAutoClean.UseVisualStyleBackColor = true;
            this.chkAutoClean.CheckedChanged += new System.EventHandler(this.chkAutoClean_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SystemCarePro.Properties.Resources.load;
            this.pictureBox1.Location = new System.Drawing.Point(229, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(221, 221);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SystemCarePro.Properties.Resources._604a0cadf94914c7ee6c6e552e9b4487_curved_check_mark_circle_icon_by_vexels;
            this.pictureBox2.Location = new System.Drawing.Point(24, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(272, 257);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnClean);
            this.panel5.Controls.Add(this.lblTotalJunksSize);
            this.panel5.Controls.Add(this.lblTotalJunks);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Location = new System.Drawing.Point(274, 70);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(646, 310);
            this.panel5.TabIndex = 7;
            this.panel5.Visible = false;
            // 
            // btnClean
            // 
            this.btnClean.BackColor = System.Drawing.Color.White;
            this.btnClean.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClean.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClean.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClean.Location = new System.Drawing.Point(306, 226);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(333, 46);
            this.btnClean.TabIndex = 12;
            this.btnClean.Text = "Clean Now";
            this.btnClean.UseVisualStyleBackColor = false;
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // lblTotalJunksSize
            // 
            this.lblTotalJunksSize.AutoSize = true;
            this.lblTotalJunksSize.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalJunksSize.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalJunksSize.Location = new System.Drawing.Point(481, 173);
            this.lblTotalJunksSize.Name = "lblTotalJunksSize";
            this.lblTotalJunksSize.Size = new System.Drawing.Size(43, 20);
            this.lblTotalJunksSize.TabIndex = 11;
            this.lblTotalJunksSize.Text = "0 MB";
            this.lblTotalJunksSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalJunks
            // 
            this.lblTotalJunks.AutoSize = true;
            this.lblTotalJunks.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalJunks.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalJunks.Location = new System.Drawing.Point(481, 134);
            this.lblTotalJunks.Name = "lblTotalJunks";
            this.lblTotalJunks.Size = new System.Drawing.Size(57, 20);
            this.lblTotalJunks.TabIndex = 10;
            this.lblTotalJunks.Text = "0 items";
            this.lblTotalJunks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(337, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 21);
            this.label6.TabIndex = 9;
            this.label6.Text = "Total Junks Size :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(372, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "Total Junks :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(306, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(333, 62);
            this.label4.TabIndex = 7;
            this.label4.Text = "Scan Finished";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.grpScanDetails);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Location = new System.Drawing.Point(274, 349);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(642, 245);
            this.panel6.TabIndex = 8;
            this.panel6.Visible = false;
            // 
            // grpScanDetails
            // 
            this.grpScanDetails.Controls.Add(this.lblSectionJunksSize);
            this.grpScanDetails.Controls.Add(this.lblSectionJunks);
            this.grpScanDetails.Controls.Add(this.label10);
            this.grpScanDetails.Controls.Add(this.label9);
            this.grpScanDetails.Controls.Add(this.label8);
            this.grpScanDetails.Controls.Add(this.listBox1);
            this.grpScanDetails.ForeColor = System.Drawing.Color.Gainsboro;
            this.grpScanDetails.Location = new System.Drawing.Point(24, 30);
            this.grpScanDetails.Name = "grpScanDetails";
            this.grpScanDetails.Size = new System.Drawing.Size(604, 204);
            this.grpScanDetails.TabIndex = 1;
            this.grpScanDetails.TabStop = false;
            this.grpScanDetails.Text = "Windows Explorer";
            // 
            // lblSectionJunksSize
            // 
            this.lblSectionJunksSize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSectionJunksSize.Location = new System.Drawing.Point(480, 124);
            this.lblSectionJunksSize.Name = "lblSectionJunksSize";
            this.lblSectionJunksSize.Size = new System.Drawing.Size(117, 13);
            this.lblSectionJunksSize.TabIndex = 5;
            this.lblSectionJunksSize.Text = "0 MB";
            this.lblSectionJunksSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSectionJunks
            // 
            this.lblSectionJunks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSectionJunks.Location = new System.Drawing.Point(483, 69);
            this.lblSectionJunks.Name = "lblSectionJunks";
            this.lblSectionJunks.Size = new System.Drawing.Size(117, 13);
            this.lblSectionJunks.TabIndex = 4;
            this.lblSectionJunks.Text = "0 items";
            this.lblSectionJunks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(480, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "Total Junks Size :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(481, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Total Junks :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(11, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(463, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "All Junks :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(64)))), ((int)(((byte)(90)))));
            this.listBox1.ForeColor = System.Drawing.Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(14, 34);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(460, 164);
            this.listBox1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.Location = new System.Drawing.Point(118, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(443, 3);
            this.label7.TabIndex = 0;
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 20;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // FrmScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(934, 606);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScan";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan Your PC";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmScan_FormClosed);
            this.Load += new System.EventHandler(this.FrmScan_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.grpScanDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripLabel btnUtilities;
        private System.Windows.Forms.ToolStripLabel btnOpera;
        private System.Windows.Forms.ToolStripLabel btnChrome;
        private System.Windows.Forms.ToolStripLabel btnFirefox;
        private System.Windows.Forms.ToolStripLabel btnAdvanced;
        private System.Windows.Forms.ToolStripLabel btnSystem;
        private System.Windows.Forms.ToolStripLabel btnWindowsApps;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalJunks;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grpScanDetails;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblSectionJunksSize;
        private System.Windows.Forms.Label lblSectionJunks;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnClean;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label lblTotalJunksSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.CheckBox chkCloseClean;
        private System.Windows.Forms.CheckBox chkShutdwonClean;
        private System.Windows.Forms.CheckBox chkAutoClean;
        private System.Windows.Forms.ToolStripLabel btnWindowsExplorer;
    }
}
