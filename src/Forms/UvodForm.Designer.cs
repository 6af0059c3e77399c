namespace JednoduchyEW.Forms
{
    partial class UvodForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UvodForm));
            this.ILKonec = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonComponent1 = new JednoduchyEW.Utils.ButtonComponent(this.components);
            this.Tutorial = new JednoduchyEW.Utils.ButtonComponent(this.components);
            this.ITutorial = new System.Windows.Forms.ImageList(this.components);
            this.registrace = new JednoduchyEW.Utils.ButtonComponent(this.components);
            this.ILRegistrace = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.procvicovani = new System.Windows.Forms.Button();
            this.procvicovaniNeznal = new System.Windows.Forms.Button();
            this.audio = new System.Windows.Forms.Button();
            this.tisk = new System.Windows.Forms.Button();
            this.vyuka = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ILKonec
            // 
            this.ILKonec.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILKonec.ImageStream")));
            this.ILKonec.TransparentColor = System.Drawing.Color.Transparent;
            this.ILKonec.Images.SetKeyName(0, "vypnout.png");
            this.ILKonec.Images.SetKeyName(1, "B00011.png");
            // 
            // buttonComponent1
            // 
            this.buttonComponent1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonComponent1.BackgroundImage")));
            this.buttonComponent1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonComponent1.ButtonImageList = this.ILKonec;
            this.buttonComponent1.Location = new System.Drawing.Point(950, 679);
            this.buttonComponent1.Name = "buttonComponent1";
            this.buttonComponent1.Size = new System.Drawing.Size(63, 59);
            this.buttonComponent1.TabIndex = 13;
            this.toolTip1.SetToolTip(this.buttonComponent1, "Konec");
            this.buttonComponent1.UseVisualStyleBackColor = true;
            this.buttonComponent1.Click += new System.EventHandler(this.Konec_Click);
            // 
            // Tutorial
            // 
            this.Tutorial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tutorial.BackgroundImage")));
            this.Tutorial.ButtonImageList = this.ITutorial;
            this.Tutorial.Location = new System.Drawing.Point(3, 679);
            this.Tutorial.Name = "Tutorial";
            this.Tutorial.Size = new System.Drawing.Size(56, 50);
            this.Tutorial.TabIndex = 14;
            this.toolTip1.SetToolTip(this.Tutorial, "Tutorial");
            this.Tutorial.UseVisualStyleBackColor = true;
            this.Tutorial.Click += new System.EventHandler(this.Tutorial_Click);
            // 
            // ITutorial
            // 
            this.ITutorial.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ITutorial.ImageStream")));
            this.ITutorial.TransparentColor = System.Drawing.Color.Transparent;
            this.ITutorial.Images.SetKeyName(0, "tutorial.png");
            this.ITutorial.Images.SetKeyName(1, "B00008.png");
            // 
            // registrace
            // 
            this.registrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.registrace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("registrace.BackgroundImage")));
            this.registrace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.registrace.ButtonImageList = this.ILRegistrace;
            this.registrace.Location = new System.Drawing.Point(881, 679);
            this.registrace.Name = "registrace";
            this.registrace.Size = new System.Drawing.Size(63, 59);
            this.registrace.TabIndex = 15;
            this.toolTip1.SetToolTip(this.registrace, "Registrace");
            this.registrace.UseVisualStyleBackColor = true;
            this.registrace.Click += new System.EventHandler(this.registrace_Click);
            // 
            // ILRegistrace
            // 
            this.ILRegistrace.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILRegistrace.ImageStream")));
            this.ILRegistrace.TransparentColor = System.Drawing.Color.Transparent;
            this.ILRegistrace.Images.SetKeyName(0, "X00010.png");
            this.ILRegistrace.Images.SetKeyName(1, "A00010.png");
            this.ILRegistrace.Images.SetKeyName(2, "B00010.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel1.BackgroundImage")));
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.081265F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.45276F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.362205F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.15748F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.559055F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.35433F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.362205F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.35433F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.46063F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.05906F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.630212F));
            this.tableLayoutPanel1.Controls.Add(this.procvicovani, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonComponent1, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.Tutorial, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.procvicovaniNeznal, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.audio, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.tisk, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.vyuka, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.registrace, 9, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.71062F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.58704F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.968961F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.61678F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1016, 741);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // procvicovani
            // 
            this.procvicovani.BackColor = System.Drawing.Color.White;
            this.procvicovani.BackgroundImage = global::JednoduchyEW.Properties.Resources.procA1;
            this.procvicovani.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.procvicovani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.procvicovani.FlatAppearance.BorderSize = 0;
            this.procvicovani.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.procvicovani.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.procvicovani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.procvicovani.ImageIndex = 0;
            this.procvicovani.Location = new System.Drawing.Point(253, 168);
            this.procvicovani.Margin = new System.Windows.Forms.Padding(0);
            this.procvicovani.Name = "procvicovani";
            this.procvicovani.Size = new System.Drawing.Size(154, 486);
            this.procvicovani.TabIndex = 10;
            this.procvicovani.UseVisualStyleBackColor = false;
            this.procvicovani.Click += new System.EventHandler(this.procvicovani_Click);
            this.procvicovani.MouseEnter += new System.EventHandler(this.procvicovani_MouseEnter);
            this.procvicovani.MouseLeave += new System.EventHandler(this.procvicovani_MouseLeave);
            // 
            // procvicovaniNeznal
            // 
            this.procvicovaniNeznal.BackColor = System.Drawing.Color.White;
            this.procvicovaniNeznal.BackgroundImage = global::JednoduchyEW.Properties.Resources.procprobA;
            this.procvicovaniNeznal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.procvicovaniNeznal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.procvicovaniNeznal.FlatAppearance.BorderSize = 0;
            this.procvicovaniNeznal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.procvicovaniNeznal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.procvicovaniNeznal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.procvicovaniNeznal.ImageIndex = 0;
            this.procvicovaniNeznal.Location = new System.Drawing.Point(433, 168);
            this.procvicovaniNeznal.Margin = new System.Windows.Forms.Padding(0);
            this.procvicovaniNeznal.Name = "procvicovaniNeznal";
            this.procvicovaniNeznal.Size = new System.Drawing.Size(156, 486);
            this.procvicovaniNeznal.TabIndex = 8;
            this.procvicovaniNeznal.UseVisualStyleBackColor = false;
            this.procvicovaniNeznal.Click += new System.EventHandler(this.procvicovaniNeznal_Click);
            this.procvicovaniNeznal.MouseEnter += new System.EventHandler(this.procvicovaniNeznal_MouseEnter);
            this.procvicovaniNeznal.MouseLeave += new System.EventHandler(this.procvicovaniNeznal_MouseLeave);
            // 
            // audio
            // 
            this.audio.BackColor = System.Drawing.Color.White;
            this.audio.BackgroundImage = global::JednoduchyEW.Properties.Resources.palA;
            this.audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audio.FlatAppearance.BorderSize = 0;
            this.audio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.audio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.audio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.audio.ImageIndex = 0;
            this.audio.Location = new System.Drawing.Point(613, 168);
            this.audio.Margin = new System.Windows.Forms.Padding(0);
            this.audio.Name = "audio";
            this.audio.Size = new System.Drawing.Size(156, 486);
            this.audio.TabIndex = 11;
            this.audio.UseVisualStyleBackColor = false;
            this.audio.Click += new System.EventHandler(this.audio_Click);
            this.audio.MouseEnter += new System.EventHandler(this.audio_MouseEnter);
            this.audio.MouseLeave += new System.EventHandler(this.audio_MouseLeave);
            // 
            // tisk
            // 
            this.tisk.BackColor = System.Drawing.Color.White;
            this.tisk.BackgroundImage = global::JednoduchyEW.Properties.Resources.tiskA;
            this.tisk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tisk.FlatAppearance.BorderSize = 0;
            this.tisk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.tisk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.tisk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tisk.Location = new System.Drawing.Point(794, 168);
            this.tisk.Margin = new System.Windows.Forms.Padding(0);
            this.tisk.Name = "tisk";
            this.tisk.Size = new System.Drawing.Size(153, 486);
            this.tisk.TabIndex = 9;
            this.tisk.UseVisualStyleBackColor = false;
            this.tisk.Click += new System.EventHandler(this.tisk_Click);
            this.tisk.MouseEnter += new System.EventHandler(this.tisk_MouseEnter);
            this.tisk.MouseLeave += new System.EventHandler(this.tisk_MouseLeave);
            // 
            // vyuka
            // 
            this.vyuka.BackColor = System.Drawing.Color.White;
            this.vyuka.BackgroundImage = global::JednoduchyEW.Properties.Resources.vyukA;
            this.vyuka.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vyuka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vyuka.FlatAppearance.BorderSize = 0;
            this.vyuka.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.vyuka.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.vyuka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vyuka.ImageIndex = 0;
            this.vyuka.Location = new System.Drawing.Point(72, 168);
            this.vyuka.Margin = new System.Windows.Forms.Padding(0);
            this.vyuka.Name = "vyuka";
            this.vyuka.Size = new System.Drawing.Size(157, 486);
            this.vyuka.TabIndex = 7;
            this.vyuka.UseVisualStyleBackColor = false;
            this.vyuka.Click += new System.EventHandler(this.vyuka_Click);
            this.vyuka.MouseEnter += new System.EventHandler(this.vyuka_MouseEnter);
            this.vyuka.MouseLeave += new System.EventHandler(this.vyuka_MouseLeave);
            // 
            // UvodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UvodForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Němčina do ucha - Nová";
            this.Load += new System.EventHandler(this.UvodForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ILKonec;
        private System.Windows.Forms.Button vyuka;
        private System.Windows.Forms.Button procvicovaniNeznal;
        private System.Windows.Forms.Button tisk;
        private System.Windows.Forms.Button procvicovani;
        private System.Windows.Forms.Button audio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Utils.ButtonComponent buttonComponent1;
        private Utils.ButtonComponent Tutorial;
        private System.Windows.Forms.ImageList ITutorial;
        private Utils.ButtonComponent registrace;
        private System.Windows.Forms.ImageList ILRegistrace;

    }
}
