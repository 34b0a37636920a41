namespace PelraVio
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installArchiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTSXToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTSXVToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.lblTicker = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.tbDatabase = new PelraVio.SK_TextBox();
            this.bnBrowse = new PelraVio.SK_Button();
            this.tbTicker = new PelraVio.SK_TextBox();
            this.tbDate = new PelraVio.SK_TextBox();
            this.rbDaily = new PelraVio.SK_RadioButton();
            this.rbMonthly = new PelraVio.SK_RadioButton();
            this.rbTSX = new PelraVio.SK_RadioButton();
            this.rbTSXV = new PelraVio.SK_RadioButton();
            this.bnRead = new PelraVio.SK_Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBusiness = new System.Windows.Forms.Label();
            this.lblCUSIP = new System.Windows.Forms.Label();
            this.lblUsage = new System.Windows.Forms.Label();
            this.lblDates = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.dgvInstalls = new System.Windows.Forms.DataGridView();
            this.pName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCloud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslDatabase = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNotification = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslWarnings = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslErrors = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstalls)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.taqToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openDatabaseToolStripMenuItem,
            this.closeDatabaseToolStripMenuItem,
            this.saveToFileToolStripMenuItem,
            this.installArchiveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openDatabaseToolStripMenuItem
            // 
            this.openDatabaseToolStripMenuItem.Name = "openDatabaseToolStripMenuItem";
            this.openDatabaseToolStripMenuItem.Text = "&Open Database";
            this.openDatabaseToolStripMenuItem.Click += new System.EventHandler(this.openDatabaseToolStripMenuItem_Click);
            // 
            // closeDatabaseToolStripMenuItem
            // 
            this.closeDatabaseToolStripMenuItem.Enabled = false;
            this.closeDatabaseToolStripMenuItem.Name = "closeDatabaseToolStripMenuItem";
            this.closeDatabaseToolStripMenuItem.Text = "&Close Database";
            this.closeDatabaseToolStripMenuItem.Click += new System.EventHandler(this.closeDatabaseToolStripMenuItem_Click);
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Enabled = false;
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Text = "&Save to File...";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // installArchiveToolStripMenuItem
            // 
            this.installArchiveToolStripMenuItem.Name = "installArchiveToolStripMenuItem";
            this.installArchiveToolStripMenuItem.Text = "&Install Archive...";
            this.installArchiveToolStripMenuItem.Click += new System.EventHandler(this.installArchiveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // taqToolStripMenuItem
            // 
            this.taqToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveTSXToFileToolStripMenuItem,
            this.saveTSXVToFileToolStripMenuItem});
            this.taqToolStripMenuItem.Name = "taqToolStripMenuItem";
            this.taqToolStripMenuItem.Text = "&TAQ";
            // 
            // saveTSXToFileToolStripMenuItem
            // 
            this.saveTSXToFileToolStripMenuItem.Enabled = false;
            this.saveTSXToFileToolStripMenuItem.Name = "saveTSXToFileToolStripMenuItem";
            this.saveTSXToFileToolStripMenuItem.Text = "Save TS&X to File...";
            this.saveTSXToFileToolStripMenuItem.Click += new System.EventHandler(this.saveTSXToFileToolStripMenuItem_Click);
            // 
            // saveTSXVToFileToolStripMenuItem
            // 
            this.saveTSXVToFileToolStripMenuItem.Enabled = false;
            this.saveTSXVToFileToolStripMenuItem.Name = "saveTSXVToFileToolStripMenuItem";
            this.saveTSXVToFileToolStripMenuItem.Text = "Save TSX&V to File...";
            this.saveTSXVToFileToolStripMenuItem.Click += new System.EventHandler(this.saveTSXVToFileToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Enabled = false;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Text = "St&op";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(12, 39);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(90, 13);
            this.lblDatabase.Text = "Database folder:";
            // 
            // lblTicker
            // 
            this.lblTicker.Location = new System.Drawing.Point(12, 71);
            this.lblTicker.Name = "lblTicker";
            this.lblTicker.Size = new System.Drawing.Size(90, 13);
            this.lblTicker.Text = "Ticker:";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(230, 71);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 13);
            this.lblDate.Text = "Date:";
            // 
            // tbDatabase
            // 
            this.tbDatabase.Location = new System.Drawing.Point(108, 36);
            this.tbDatabase.Name = "tbDatabase";
            this.tbDatabase.Size = new System.Drawing.Size(500, 20);
            this.tbDatabase.TabIndex = 1;
            this.tbDatabase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDatabase_KeyDown);
            // 
            // bnBrowse
            // 
            this.bnBrowse.Image = global::PelraVio.Properties.Resources.FolderBrowser;
            this.bnBrowse.Location = new System.Drawing.Point(614, 34);
            this.bnBrowse.Name = "bnBrowse";
            this.bnBrowse.Size = new System.Drawing.Size(28, 24);
            this.bnBrowse.TabIndex = 2;
            this.bnBrowse.UseVisualStyleBackColor = true;
            this.bnBrowse.Click += new System.EventHandler(this.bnBrowse_Click);
            // 
            // tbTicker
            // 
            this.tbTicker.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTicker.Location = new System.Drawing.Point(108, 68);
            this.tbTicker.Name = "tbTicker";
            this.tbTicker.Size = new System.Drawing.Size(110, 20);
            this.tbTicker.TabIndex = 3;
            this.tbTicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTicker_KeyDown);
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(272, 68);
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(110, 20);
            this.tbDate.TabIndex = 4;
            this.tbDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDate_KeyDown);
            // 
            // rbDaily
            // 
            this.rbDaily.Checked = true;
            this.rbDaily.Location = new System.Drawing.Point(400, 69);
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.Size = new System.Drawing.Size(75, 17);
            this.rbDaily.TabIndex = 5;
            this.rbDaily.Text = "Daily";
            this.rbDaily.CheckedChanged += new System.EventHandler(this.rbView_CheckedChanged);
            this.rbDaily.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Company_KeyDown);
            // 
            // rbMonthly
            // 
            this.rbMonthly.Location = new System.Drawing.Point(470, 69);
            this.rbMonthly.Name = "rbMonthly";
            this.rbMonthly.Size = new System.Drawing.Size(75, 17);
            this.rbMonthly.TabIndex = 6;
            this.rbMonthly.Text = "Monthly";
            this.rbMonthly.CheckedChanged += new System.EventHandler(this.rbView_CheckedChanged);
            this.rbMonthly.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Company_KeyDown);
            // 
            // rbTSX
            // 
            this.rbTSX.Location = new System.Drawing.Point(550, 69);
            this.rbTSX.Name = "rbTSX";
            this.rbTSX.Size = new System.Drawing.Size(75, 17);
            this.rbTSX.TabIndex = 7;
            this.rbTSX.Text = "TSX TAQ";
            this.rbTSX.CheckedChanged += new System.EventHandler(this.rbView_CheckedChanged);
            this.rbTSX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Company_KeyDown);
            // 
            // rbTSXV
            // 
            this.rbTSXV.Location = new System.Drawing.Point(630, 69);
            this.rbTSXV.Name = "rbTSXV";
            this.rbTSXV.Size = new System.Drawing.Size(75, 17);
            this.rbTSXV.TabIndex = 8;
            this.rbTSXV.Text = "TSXV TAQ";
            this.rbTSXV.CheckedChanged += new System.EventHandler(this.rbView_CheckedChanged);
            this.rbTSXV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Company_KeyDown);
            // 
            // bnRead
            // 
            this.bnRead.Location = new System.Drawing.Point(720, 66);
            this.bnRead.Name = "bnRead";
            this.bnRead.Size = new System.Drawing.Size(75, 23);
            this.bnRead.TabIndex = 9;
            this.bnRead.Text = "Read";
            this.bnRead.UseVisualStyleBackColor = true;
            this.bnRead.Click += new System.EventHandler(this.bnRead_Click);
            this.bnRead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Company_KeyDown);
            // 
            // lblName
            // 
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblName.Location = new System.Drawing.Point(12, 100);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(234, 20);
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBusiness
            // 
            this.lblBusiness.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBusiness.Location = new System.Drawing.Point(252, 100);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Size = new System.Drawing.Size(234, 20);
            this.lblBusiness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCUSIP
            // 
            this.lblCUSIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCUSIP.Location = new System.Drawing.Point(492, 100);
            this.lblCUSIP.Name = "lblCUSIP";
            this.lblCUSIP.Size = new System.Drawing.Size(114, 20);
            this.lblCUSIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsage
            // 
            this.lblUsage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsage.Location = new System.Drawing.Point(612, 100);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new System.Drawing.Size(74, 20);
            this.lblUsage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDates
            // 
            this.lblDates.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDates.Location = new System.Drawing.Point(692, 100);
            this.lblDates.Name = "lblDates";
            this.lblDates.Size = new System.Drawing.Size(174, 20);
            this.lblDates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(12, 130);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(860, 330);
            this.dgvData.TabIndex = 10;
            // 
            // dgvInstalls
            // 
            this.dgvInstalls.AllowUserToAddRows = false;
            this.dgvInstalls.AllowUserToDeleteRows = false;
            this.dgvInstalls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInstalls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstalls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pName,
            this.pCloud,
            this.pLocal,
            this.pProgress});
            this.dgvInstalls.Location = new System.Drawing.Point(12, 470);
            this.dgvInstalls.Name = "dgvInstalls";
            this.dgvInstalls.ReadOnly = true;
            this.dgvInstalls.RowHeadersVisible = false;
            this.dgvInstalls.Size = new System.Drawing.Size(860, 160);
            this.dgvInstalls.TabIndex = 12;
            // 
            // pName
            // 
            this.pName.HeaderText = "Archive";
            this.pName.Name = "pName";
            this.pName.Width = 150;
            // 
            // pCloud
            // 
            this.pCloud.HeaderText = "From";
            this.pCloud.Name = "pCloud";
            this.pCloud.Width = 250;
            // 
            // pLocal
            // 
            this.pLocal.HeaderText = "Installed in";
            this.pLocal.Name = "pLocal";
            this.pLocal.Width = 250;
            // 
            // pProgress
            // 
            this.pProgress.HeaderText = "Progress";
            this.pProgress.Name = "pProgress";
            this.pProgress.Width = 200;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslDatabase,
            this.tsslStatus,
            this.tsslNotification,
            this.tsslWarnings,
            this.tsslErrors});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(884, 22);
            this.statusStrip1.TabIndex = 11;
            // 
            // tsslDatabase
            // 
            this.tsslDatabase.Name = "tsslDatabase";
            // 
            // tsslStatus
            // 
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Spring = true;
            this.tsslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslNotification
            // 
            this.tsslNotification.Image = global::PelraVio.Properties.Resources.Notification;
            this.tsslNotification.Name = "tsslNotification";
            // 
            // tsslWarnings
            // 
            this.tsslWarnings.Image = global::PelraVio.Properties.Resources.Exclamation;
            this.tsslWarnings.Name = "tsslWarnings";
            this.tsslWarnings.Text = "0";
            // 
            // tsslErrors
            // 
            this.tsslErrors.Image = global::PelraVio.Properties.Resources.Error;
            this.tsslErrors.Name = "tsslErrors";
            this.tsslErrors.Text = "0";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dgvInstalls);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lblDates);
            this.Controls.Add(this.lblUsage);
            this.Controls.Add(this.lblCUSIP);
            this.Controls.Add(this.lblBusiness);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.bnRead);
            this.Controls.Add(this.rbTSXV);
            this.Controls.Add(this.rbTSX);
            this.Controls.Add(this.rbMonthly);
            this.Controls.Add(this.rbDaily);
            this.Controls.Add(this.tbDate);
            this.Controls.Add(this.tbTicker);
            this.Controls.Add(this.bnBrowse);
            this.Controls.Add(this.tbDatabase);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblTicker);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::PelraVio.Properties.Resources.ZENDAVIK;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "ZENDAVIK Browser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstalls)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installArchiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taqToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTSXToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTSXVToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Label lblTicker;
        private System.Windows.Forms.Label lblDate;
        private PelraVio.SK_TextBox tbDatabase;
        private PelraVio.SK_Button bnBrowse;
        private PelraVio.SK_TextBox tbTicker;
        private PelraVio.SK_TextBox tbDate;
        private PelraVio.SK_RadioButton rbDaily;
        private PelraVio.SK_RadioButton rbMonthly;
        private PelraVio.SK_RadioButton rbTSX;
        private PelraVio.SK_RadioButton rbTSXV;
        private PelraVio.SK_Button bnRead;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblBusiness;
        private System.Windows.Forms.Label lblCUSIP;
        private System.Windows.Forms.Label lblUsage;
        private System.Windows.Forms.Label lblDates;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridView dgvInstalls;
        private System.Windows.Forms.DataGridViewTextBoxColumn pName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCloud;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn pProgress;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslDatabase;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsslNotification;
        private System.Windows.Forms.ToolStripStatusLabel tsslWarnings;
        private System.Windows.Forms.ToolStripStatusLabel tsslErrors;
    }
}
