namespace SystemCarePro
{
    partial class FrmUnistaller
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnistaller));
            this.btnUnistall = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.listView4 = new System.Windows.Forms.ListView();
            this.SoftwareName = new System.Windows.Forms.ColumnHeader();
            this.SoftwarePublisher = new System.Windows.Forms.ColumnHeader();
            this.SoftwareVersion = new System.Windows.Forms.ColumnHeader();
            this.InstallationDate = new System.Windows.Forms.ColumnHeader();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUnistall
            // 
            this.btnUnistall.BackColor = System.Drawing.Color.Transparent;
            this.btnUnistall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnistall.Enabled = false;
            this.btnUnistall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnistall.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnistall.Location = new System.Drawing.Point(746, 25);
            this.btnUnistall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUnistall.Name = "btnUnistall";
            this.btnUnistall.Size = new System.Drawing.Size(146, 30);
            this.btnUnistall.TabIndex = 6;
            this.btnUnistall.Text = "Unistall";
            this.btnUnistall.UseVisualStyleBackColor = false;
            this.btnUnistall.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(35, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(398, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Uninstall unnecessary programs to free up more space.";
            // 
            // listView4
            // 
            this.listView4.BackColor = System.Drawing.Color.White;
            this.listView4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SoftwareName,
            this.SoftwarePublisher,
            this.SoftwareVersion,
            this.InstallationDate,
            this.Index});
            this.listView4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView4.ForeColor = System.Drawing.Color.Black;
            this.listView4.FullRowSelect = true;
            this.listView4.HideSelection = false;
            this.listView4.Location = new System.Drawing.Point(28, 58);
            this.listView4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(874, 485);
            this.listView4.SmallImageList = this.imageList1;
            this.listView4.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView4.TabIndex = 4;
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            this.listView4.SelectedIndexChanged += new System.EventHandler(this.listView4_SelectedIndexChanged);
            // 
            // SoftwareName
            // 
            this.SoftwareName.Text = "Name";
            this.SoftwareName.Width = 471;
            // 
            // SoftwarePublisher
            // 
            this.SoftwarePublisher.Text = "Publisher";
            this.SoftwarePublisher.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SoftwarePublisher.Width = 148;
            // 
            // SoftwareVersion
            // 
            this.SoftwareVersion.Text = "Version";
            this.SoftwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SoftwareVersion.Width = 121;
            // 
            // InstallationDate
            // 
            this.InstallationDate.Text = "Installation date";
            this.InstallationDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InstallationDate.Width = 130;
            // 
            // Index
            // 
            this.Index.Text = "";
            this.Index.Width = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "setup.ico");
            this.imageList1.Images.SetKeyName(1, "stop.ico");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(26, 18);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(876, 525);
            this.panel3.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(370, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 50);
            this.label3.TabIndex = 6;
            this.label3.Text = "Initializing...";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SystemCarePro.Properties.Resources.load;
            this.pictureBox1.Location = new System.Drawing.Point(350, 103);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(221, 221);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmUnistaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(932, 559);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnUnistall);
            this.Controls.Add(this.listView4);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUnistaller";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uninstaller";
            this.Load += new System.EventHandler(this.FrmUnistaller_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnUnistall;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListView listView4;
        private System.Windows.Forms.ColumnHeader SoftwareName;
        private System.Windows.Forms.ColumnHeader SoftwarePublisher;
        private System.Windows.Forms.ColumnHeader SoftwareVersion;
        private System.Windows.Forms.ColumnHeader InstallationDate;
        private System.Windows.Forms.ColumnHeader Index;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
    }
}
