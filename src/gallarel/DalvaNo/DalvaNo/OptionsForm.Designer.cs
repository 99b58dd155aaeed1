namespace MediaFeedScreenSaver
{
    partial class OptionsForm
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
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.rssFeedTextBox = new System.Windows.Forms.ComboBox();
            this.validateButton = new System.Windows.Forms.Button();
            this.imageGroupBox = new System.Windows.Forms.GroupBox();
            this.bkgdColorLabel2 = new System.Windows.Forms.Label();
            this.bkgdColorButton2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.highQualityCheckBox = new System.Windows.Forms.CheckBox();
            this.fadingCheckBox = new System.Windows.Forms.CheckBox();
            this.textColorLabel = new System.Windows.Forms.Label();
            this.textColorButton = new System.Windows.Forms.Button();
            this.bkgdColorLabel = new System.Windows.Forms.Label();
            this.bkgdColorButton = new System.Windows.Forms.Button();
            this.feedRefreshNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.showComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.msecNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.programUrlLinkLabel = new System.Windows.Forms.LinkLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedRefreshNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msecNumericUpDown)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.okButton.Location = new System.Drawing.Point(227, 4);
            this.okButton.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cancelButton.Location = new System.Drawing.Point(307, 4);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Storno";
            this.cancelButton.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rssFeedTextBox
            // 
            this.rssFeedTextBox.FormattingEnabled = true;
            this.rssFeedTextBox.Items.AddRange(new object[] {
            "všetko",
            "byty",
            "domy",
            "pozemky"});
            this.rssFeedTextBox.Location = new System.Drawing.Point(303, 146);
            this.rssFeedTextBox.Name = "rssFeedTextBox";
            this.rssFeedTextBox.Size = new System.Drawing.Size(72, 21);
            this.rssFeedTextBox.TabIndex = 3;
            this.rssFeedTextBox.Text = "všetko";
            // 
            // validateButton
            // 
            this.validateButton.Location = new System.Drawing.Point(146, 106);
            this.validateButton.Name = "validateButton";
            this.validateButton.Size = new System.Drawing.Size(75, 23);
            this.validateButton.TabIndex = 2;
            this.validateButton.Text = "Validate";
            this.validateButton.Visible = false;
            this.validateButton.Click += new System.EventHandler(this.validateButton_Click);
            // 
            // imageGroupBox
            // 
            this.imageGroupBox.Controls.Add(this.bkgdColorLabel2);
            this.imageGroupBox.Controls.Add(this.bkgdColorButton2);
            this.imageGroupBox.Controls.Add(this.label5);
            this.imageGroupBox.Controls.Add(this.label4);
            this.imageGroupBox.Controls.Add(this.linkLabel1);
            this.imageGroupBox.Controls.Add(this.validateButton);
            this.imageGroupBox.Controls.Add(this.rssFeedTextBox);
            this.imageGroupBox.Controls.Add(this.highQualityCheckBox);
            this.imageGroupBox.Controls.Add(this.fadingCheckBox);
            this.imageGroupBox.Controls.Add(this.textColorLabel);
            this.imageGroupBox.Controls.Add(this.textColorButton);
            this.imageGroupBox.Controls.Add(this.bkgdColorLabel);
            this.imageGroupBox.Controls.Add(this.bkgdColorButton);
            this.imageGroupBox.Controls.Add(this.feedRefreshNumericUpDown);
            this.imageGroupBox.Controls.Add(this.label3);
            this.imageGroupBox.Controls.Add(this.showComboBox);
            this.imageGroupBox.Controls.Add(this.label2);
            this.imageGroupBox.Controls.Add(this.msecNumericUpDown);
            this.imageGroupBox.Controls.Add(this.label1);
            this.imageGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageGroupBox.Location = new System.Drawing.Point(3, 3);
            this.imageGroupBox.Name = "imageGroupBox";
            this.imageGroupBox.Size = new System.Drawing.Size(386, 224);
            this.imageGroupBox.TabIndex = 5;
            this.imageGroupBox.TabStop = false;
            this.imageGroupBox.Text = "Nastavenia";
            // 
            // bkgdColorLabel2
            // 
            this.bkgdColorLabel2.BackColor = System.Drawing.Color.Cyan;
            this.bkgdColorLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bkgdColorLabel2.Location = new System.Drawing.Point(119, 120);
            this.bkgdColorLabel2.Name = "bkgdColorLabel2";
            this.bkgdColorLabel2.Size = new System.Drawing.Size(18, 18);
            this.bkgdColorLabel2.TabIndex = 23;
            this.bkgdColorLabel2.Text = "  ";
            this.toolTip1.SetToolTip(this.bkgdColorLabel2, "farba pozadia 2");
            // 
            // bkgdColorButton2
            // 
            this.bkgdColorButton2.Location = new System.Drawing.Point(10, 117);
            this.bkgdColorButton2.Name = "bkgdColorButton2";
            this.bkgdColorButton2.Size = new System.Drawing.Size(101, 23);
            this.bkgdColorButton2.TabIndex = 22;
            this.bkgdColorButton2.Text = "farba pozadia 2";
            this.toolTip1.SetToolTip(this.bkgdColorButton2, "Vyberte farbu pozadia 2");
            this.bkgdColorButton2.UseVisualStyleBackColor = true;
            this.bkgdColorButton2.Click += new System.EventHandler(this.bkgdColorButton2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(163, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "zobraziť typy nehnuteľností:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 199);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "aktualizácie:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(97, 199);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(276, 13);
            this.linkLabel1.TabIndex = 19;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.realty-office.example/download/screensaver.msi";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // highQualityCheckBox
            // 
            this.highQualityCheckBox.AutoSize = true;
            this.highQualityCheckBox.Location = new System.Drawing.Point(232, 121);
            this.highQualityCheckBox.Name = "highQualityCheckBox";
            this.highQualityCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.highQualityCheckBox.Size = new System.Drawing.Size(141, 17);
            this.highQualityCheckBox.TabIndex = 18;
            this.highQualityCheckBox.Text = "vysoká kvalita obrázkov";
            this.highQualityCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.highQualityCheckBox, "zvýšiť kvalitu obrázkov");
            this.highQualityCheckBox.UseVisualStyleBackColor = true;
            // 
            // fadingCheckBox
            // 
            this.fadingCheckBox.AutoSize = true;
            this.fadingCheckBox.Checked = true;
            this.fadingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fadingCheckBox.Location = new System.Drawing.Point(227, 97);
            this.fadingCheckBox.Name = "fadingCheckBox";
            this.fadingCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fadingCheckBox.Size = new System.Drawing.Size(143, 17);
            this.fadingCheckBox.TabIndex = 17;
            this.fadingCheckBox.Text = "zobraziť efekt stmievania";
            this.fadingCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.fadingCheckBox, "umožňiť stmievanie popisu");
            this.fadingCheckBox.UseVisualStyleBackColor = true;
            // 
            // textColorLabel
            // 
            this.textColorLabel.BackColor = System.Drawing.Color.White;
            this.textColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textColorLabel.Location = new System.Drawing.Point(119, 146);
            this.textColorLabel.Name = "textColorLabel";
            this.textColorLabel.Size = new System.Drawing.Size(18, 18);
            this.textColorLabel.TabIndex = 15;
            this.textColorLabel.Text = "  ";
            this.toolTip1.SetToolTip(this.textColorLabel, "farba textu");
            // 
            // textColorButton
            // 
            this.textColorButton.Location = new System.Drawing.Point(10, 143);
            this.textColorButton.Name = "textColorButton";
            this.textColorButton.Size = new System.Drawing.Size(101, 23);
            this.textColorButton.TabIndex = 14;
            this.textColorButton.Text = "farba textu";
            this.toolTip1.SetToolTip(this.textColorButton, "Vyberte farbu textu");
            this.textColorButton.UseVisualStyleBackColor = true;
            this.textColorButton.Click += new System.EventHandler(this.textColorButton_Click_1);
            // 
            // bkgdColorLabel
            // 
            this.bkgdColorLabel.BackColor = System.Drawing.Color.Black;
            this.bkgdColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bkgdColorLabel.Location = new System.Drawing.Point(119, 94);
            this.bkgdColorLabel.Name = "bkgdColorLabel";
            this.bkgdColorLabel.Size = new System.Drawing.Size(18, 18);
            this.bkgdColorLabel.TabIndex = 13;
            this.bkgdColorLabel.Text = "  ";
            this.toolTip1.SetToolTip(this.bkgdColorLabel, "farba pozadia");
            // 
            // bkgdColorButton
            // 
            this.bkgdColorButton.Location = new System.Drawing.Point(10, 91);
            this.bkgdColorButton.Name = "bkgdColorButton";
            this.bkgdColorButton.Size = new System.Drawing.Size(101, 23);
            this.bkgdColorButton.TabIndex = 12;
            this.bkgdColorButton.Text = "farba pozadia";
            this.toolTip1.SetToolTip(this.bkgdColorButton, "vyberte farbu pozadia");
            this.bkgdColorButton.UseVisualStyleBackColor = true;
            this.bkgdColorButton.Click += new System.EventHandler(this.bkgdColorButton_Click_1);
            // 
            // feedRefreshNumericUpDown
            // 
            this.feedRefreshNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.feedRefreshNumericUpDown.Location = new System.Drawing.Point(303, 44);
            this.feedRefreshNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.feedRefreshNumericUpDown.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.feedRefreshNumericUpDown.Name = "feedRefreshNumericUpDown";
            this.feedRefreshNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.feedRefreshNumericUpDown.TabIndex = 10;
            this.feedRefreshNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.feedRefreshNumericUpDown.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "interval načítavania zoznamu (v sekundách):";
            // 
            // showComboBox
            // 
            this.showComboBox.FormattingEnabled = true;
            this.showComboBox.Items.AddRange(new object[] {
            "popis nezobrazovať",
            "iba popis",
            "iba stav sťahovania",
            "stav sťahovania + popis"});
            this.showComboBox.Location = new System.Drawing.Point(193, 68);
            this.showComboBox.Name = "showComboBox";
            this.showComboBox.Size = new System.Drawing.Size(182, 21);
            this.showComboBox.TabIndex = 8;
            this.showComboBox.Text = "iba popis";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "zobraziť popis:";
            this.toolTip1.SetToolTip(this.label2, "vyberte čo sa má zobraziť v pravom dolnom rohu obrazovky");
            // 
            // msecNumericUpDown
            // 
            this.msecNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.msecNumericUpDown.Location = new System.Drawing.Point(303, 19);
            this.msecNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.msecNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.msecNumericUpDown.Name = "msecNumericUpDown";
            this.msecNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.msecNumericUpDown.TabIndex = 5;
            this.msecNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.msecNumericUpDown.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "interval zobrazenia obrázku (v milisekundách):";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.imageGroupBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 268);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.programUrlLinkLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.okButton, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cancelButton, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 233);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(386, 32);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // programUrlLinkLabel
            // 
            this.programUrlLinkLabel.AutoSize = true;
            this.programUrlLinkLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programUrlLinkLabel.Location = new System.Drawing.Point(3, 0);
            this.programUrlLinkLabel.Name = "programUrlLinkLabel";
            this.programUrlLinkLabel.Size = new System.Drawing.Size(218, 32);
            this.programUrlLinkLabel.TabIndex = 3;
            this.programUrlLinkLabel.TabStop = true;
            this.programUrlLinkLabel.Text = "založené na Media Feed Screen Saver";
            this.programUrlLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.programUrlLinkLabel, "visit Media Feed Screen Saver website");
            this.programUrlLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.programUrlLinkLabel_LinkClicked);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 286);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::MediaFeedScreenSaver.Properties.Resources.logo;
            this.MaximizeBox = false;
            this.Name = "OptionsForm";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Nastavenia pre šetrič Reality Miklovič";
            this.imageGroupBox.ResumeLayout(false);
            this.imageGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedRefreshNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msecNumericUpDown)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox imageGroupBox;
        private System.Windows.Forms.Button validateButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.LinkLabel programUrlLinkLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown msecNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox showComboBox;
        private System.Windows.Forms.NumericUpDown feedRefreshNumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label textColorLabel;
        private System.Windows.Forms.Button textColorButton;
        private System.Windows.Forms.Label bkgdColorLabel;
        private System.Windows.Forms.Button bkgdColorButton;
        private System.Windows.Forms.CheckBox fadingCheckBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox highQualityCheckBox;
        private System.Windows.Forms.ComboBox rssFeedTextBox;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label bkgdColorLabel2;
        private System.Windows.Forms.Button bkgdColorButton2;
    }
}
