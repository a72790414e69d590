namespace BackAPp
{
    partial class frmBackApp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackApp));
            this.cbNow = new System.Windows.Forms.Button();
            this.cbNext = new System.Windows.Forms.Button();
            this.cbPrev = new System.Windows.Forms.Button();
            this.cbPlay = new System.Windows.Forms.Button();
            this.tmrShow = new System.Windows.Forms.Timer(this.components);
            this.cmbLPlay = new System.Windows.Forms.ComboBox();
            this.cmbMesta = new System.Windows.Forms.ComboBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.linkTaldalin = new System.Windows.Forms.LinkLabel();
            this.lbCross = new System.Windows.Forms.Label();
            this.lbMap = new System.Windows.Forms.Label();
            this.pbCross = new System.Windows.Forms.PictureBox();
            this.pbRadar = new System.Windows.Forms.PictureBox();
            this.cmbShow = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadar)).BeginInit();
            this.SuspendLayout();
            // 
            // cbNow
            // 
            this.cbNow.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cbNow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbNow.Location = new System.Drawing.Point(447, 4);
            this.cbNow.Name = "cbNow";
            this.cbNow.Size = new System.Drawing.Size(18, 23);
            this.cbNow.TabIndex = 1;
            this.cbNow.Text = "-";
            this.cbNow.UseVisualStyleBackColor = false;
            this.cbNow.Click += new System.EventHandler(this.cbNow_Click);
            // 
            // cbNext
            // 
            this.cbNext.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cbNext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbNext.Location = new System.Drawing.Point(465, 4);
            this.cbNext.Name = "cbNext";
            this.cbNext.Size = new System.Drawing.Size(30, 23);
            this.cbNext.TabIndex = 2;
            this.cbNext.Text = ">";
            this.cbNext.UseVisualStyleBackColor = false;
            this.cbNext.Click += new System.EventHandler(this.cbNext_Click);
            // 
            // cbPrev
            // 
            this.cbPrev.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cbPrev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrev.Location = new System.Drawing.Point(417, 4);
            this.cbPrev.Name = "cbPrev";
            this.cbPrev.Size = new System.Drawing.Size(30, 23);
            this.cbPrev.TabIndex = 3;
            this.cbPrev.Text = "<";
            this.cbPrev.UseVisualStyleBackColor = false;
            this.cbPrev.Click += new System.EventHandler(this.cbPrev_Click);
            // 
            // cbPlay
            // 
            this.cbPlay.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cbPlay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPlay.Location = new System.Drawing.Point(381, 4);
            this.cbPlay.Name = "cbPlay";
            this.cbPlay.Size = new System.Drawing.Size(30, 23);
            this.cbPlay.TabIndex = 4;
            this.cbPlay.Text = "->";
            this.cbPlay.UseVisualStyleBackColor = false;
            this.cbPlay.Click += new System.EventHandler(this.cbPlay_Click);
            // 
            // tmrShow
            // 
            this.tmrShow.Interval = 200;
            this.tmrShow.Tick += new System.EventHandler(this.tmrShow_Tick);
            // 
            // cmbLPlay
            // 
            this.cmbLPlay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLPlay.FormattingEnabled = true;
            this.cmbLPlay.Items.AddRange(new object[] {
            "5 hodin",
            "1 den",
            "2 dny"});
            this.cmbLPlay.Location = new System.Drawing.Point(313, 6);
            this.cmbLPlay.Name = "cmbLPlay";
            this.cmbLPlay.Size = new System.Drawing.Size(67, 21);
            this.cmbLPlay.TabIndex = 5;
            // 
            // cmbMesta
            // 
            this.cmbMesta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMesta.FormattingEnabled = true;
            this.cmbMesta.Location = new System.Drawing.Point(5, 6);
            this.cmbMesta.MaxDropDownItems = 24;
            this.cmbMesta.Name = "cmbMesta";
            this.cmbMesta.Size = new System.Drawing.Size(213, 21);
            this.cmbMesta.TabIndex = 6;
            this.cmbMesta.SelectedIndexChanged += new System.EventHandler(this.cmbMesta_SelectedIndexChanged);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTime.Location = new System.Drawing.Point(501, 9);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(0, 13);
            this.lbTime.TabIndex = 9;
            // 
            // linkTaldalin
            // 
            this.linkTaldalin.AutoSize = true;
            this.linkTaldalin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkTaldalin.LinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkTaldalin.Location = new System.Drawing.Point(721, 9);
            this.linkTaldalin.Name = "linkTaldalin";
            this.linkTaldalin.Size = new System.Drawing.Size(82, 13);
            this.linkTaldalin.TabIndex = 10;
            this.linkTaldalin.TabStop = true;
            this.linkTaldalin.Text = "www.vendor.example";
            this.linkTaldalin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTaldalin_LinkClicked);
            // 
            // lbCross
            // 
            this.lbCross.AutoSize = true;
            this.lbCross.BackColor = System.Drawing.Color.Transparent;
            this.lbCross.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCross.ForeColor = System.Drawing.Color.White;
            this.lbCross.Location = new System.Drawing.Point(626, 270);
            this.lbCross.Name = "lbCross";
            this.lbCross.Size = new System.Drawing.Size(14, 13);
            this.lbCross.TabIndex = 12;
            this.lbCross.Text = "+";
            // 
            // lbMap
            // 
            this.lbMap.BackColor = System.Drawing.Color.Transparent;
            this.lbMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbMap.Image = global::Meteoradar.Properties.Resources.msgce_und_016_hranice_modre;
            this.lbMap.Location = new System.Drawing.Point(163, 153);
            this.lbMap.Name = "lbMap";
            this.lbMap.Size = new System.Drawing.Size(800, 600);
            this.lbMap.TabIndex = 13;
            this.lbMap.Visible = false;
            // 
            // pbCross
            // 
            this.pbCross.BackColor = System.Drawing.Color.Transparent;
            this.pbCross.Image = global::Meteoradar.Properties.Resources.cross1;
            this.pbCross.Location = new System.Drawing.Point(601, 348);
            this.pbCross.Name = "pbCross";
            this.pbCross.Size = new System.Drawing.Size(10, 10);
            this.pbCross.TabIndex = 11;
            this.pbCross.TabStop = false;
            this.pbCross.Visible = false;
            // 
            // pbRadar
            // 
            this.pbRadar.BackColor = System.Drawing.Color.Transparent;
            this.pbRadar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRadar.ErrorImage = global::Meteoradar.Properties.Resources.noimage;
            this.pbRadar.InitialImage = global::Meteoradar.Properties.Resources.noimage;
            this.pbRadar.Location = new System.Drawing.Point(5, 33);
            this.pbRadar.Name = "pbRadar";
            this.pbRadar.Size = new System.Drawing.Size(810, 610);
            this.pbRadar.TabIndex = 0;
            this.pbRadar.TabStop = false;
            this.pbRadar.WaitOnLoad = true;
            this.pbRadar.Paint += new System.Windows.Forms.PaintEventHandler(this.pbRadar_Paint);
            this.pbRadar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbRadar_MouseClick);
            // 
            // cmbShow
            // 
            this.cmbShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShow.FormattingEnabled = true;
            this.cmbShow.Items.AddRange(new object[] {
            "Radar",
            "Družice"});
            this.cmbShow.Location = new System.Drawing.Point(224, 6);
            this.cmbShow.Name = "cmbShow";
            this.cmbShow.Size = new System.Drawing.Size(83, 21);
            this.cmbShow.TabIndex = 14;
            this.cmbShow.SelectedIndexChanged += new System.EventHandler(this.cmbShow_SelectedIndexChanged);
            // 
            // frmBackApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1237, 875);
            this.Controls.Add(this.cmbShow);
            this.Controls.Add(this.lbMap);
            this.Controls.Add(this.lbCross);
            this.Controls.Add(this.pbCross);
            this.Controls.Add(this.linkTaldalin);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.cmbMesta);
            this.Controls.Add(this.cmbLPlay);
            this.Controls.Add(this.cbPlay);
            this.Controls.Add(this.cbPrev);
            this.Controls.Add(this.cbNext);
            this.Controls.Add(this.cbNow);
            this.Controls.Add(this.pbRadar);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBackApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meteoradar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBackApp_FormClosing);
            this.Load += new System.EventHandler(this.frmBackApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbCross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pbRadar;
        private System.Windows.Forms.Button cbNow;
        private System.Windows.Forms.Button cbNext;
        private System.Windows.Forms.Button cbPrev;
        private System.Windows.Forms.Button cbPlay;
        private System.Windows.Forms.Timer tmrShow;
        private System.Windows.Forms.ComboBox cmbLPlay;
        private System.Windows.Forms.ComboBox cmbMesta;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.LinkLabel linkTaldalin;
        private System.Windows.Forms.PictureBox pbCross;
        private System.Windows.Forms.Label lbCross;
        private System.Windows.Forms.Label lbMap;
        private System.Windows.Forms.ComboBox cmbShow;
    }
}
