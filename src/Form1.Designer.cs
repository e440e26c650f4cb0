namespace TelegramMapper {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.radioButtonConstant = new System.Windows.Forms.RadioButton();
            this.radioButtonAnalogmanager = new System.Windows.Forms.RadioButton();
            this.radioButtonLogicsmanager = new System.Windows.Forms.RadioButton();
            this.radioButtonIndex = new System.Windows.Forms.RadioButton();
            this.pictureBoxObtanixLogo = new System.Windows.Forms.PictureBox();
            this.panelPlaceholderForList = new System.Windows.Forms.Panel();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.textBoxMaincomment = new System.Windows.Forms.TextBox();
            this.labelApplicationText = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.labelApplicationName = new System.Windows.Forms.Label();
            this.textBoxProtocol = new System.Windows.Forms.TextBox();
            this.labelProtocolText = new System.Windows.Forms.Label();
            this.labelHandoffText = new System.Windows.Forms.Label();
            this.labelHandoffName = new System.Windows.Forms.Label();
            this.labelPackageversionName = new System.Windows.Forms.Label();
            this.labelPackageVersionText = new System.Windows.Forms.Label();
            this.radioButtonSeparator = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSetPackage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLoadMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCreateMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpfile = new System.Windows.Forms.ToolStripMenuItem();
            this.userControl_Separator1 = new TelegramMapper.UserControl_Separator();
            this.userControl_Index1 = new TelegramMapper.UserControl_Index();
            this.userControl_Logicmanager1 = new TelegramMapper.UserControl_Logicmanager();
            this.userControl_Analogmanager1 = new TelegramMapper.UserControl_Analogmanager();
            this.userControl_Constant1 = new TelegramMapper.UserControl_Constant();
            this.labelPackageReleaseName = new System.Windows.Forms.Label();
            this.labelPackageReleaseText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObtanixLogo)).BeginInit();
            this.menuStrip1.SuspendLayout();
            // 
            // radioButtonConstant
            // 
            this.radioButtonConstant.AutoSize = true;
            this.radioButtonConstant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonConstant.Location = new System.Drawing.Point(13, 331);
            this.radioButtonConstant.Name = "radioButtonConstant";
            this.radioButtonConstant.Size = new System.Drawing.Size(89, 22);
            this.radioButtonConstant.TabIndex = 2;
            this.radioButtonConstant.TabStop = true;
            this.radioButtonConstant.Text = "Constant";
            this.radioButtonConstant.UseVisualStyleBackColor = true;
            this.radioButtonConstant.CheckedChanged += new System.EventHandler(this.radioButtonConstant_CheckedChanged);
            // 
            // radioButtonAnalogmanager
            // 
            this.radioButtonAnalogmanager.AutoSize = true;
            this.radioButtonAnalogmanager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAnalogmanager.Location = new System.Drawing.Point(13, 359);
            this.radioButtonAnalogmanager.Name = "radioButtonAnalogmanager";
            this.radioButtonAnalogmanager.Size = new System.Drawing.Size(132, 22);
            this.radioButtonAnalogmanager.TabIndex = 3;
            this.radioButtonAnalogmanager.TabStop = true;
            this.radioButtonAnalogmanager.Text = "Analogmanager";
            this.radioButtonAnalogmanager.UseVisualStyleBackColor = true;
            this.radioButtonAnalogmanager.CheckedChanged += new System.EventHandler(this.radioButtonAnalogmanager_CheckedChanged);
            // 
            // radioButtonLogicsmanager
            // 
            this.radioButtonLogicsmanager.AutoSize = true;
            this.radioButtonLogicsmanager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonLogicsmanager.Location = new System.Drawing.Point(13, 387);
            this.radioButtonLogicsmanager.Name = "radioButtonLogicsmanager";
            this.radioButtonLogicsmanager.Size = new System.Drawing.Size(100, 22);
            this.radioButtonLogicsmanager.TabIndex = 4;
            this.radioButtonLogicsmanager.TabStop = true;
            this.radioButtonLogicsmanager.Text = "Logic flags";
            this.radioButtonLogicsmanager.UseVisualStyleBackColor = true;
            this.radioButtonLogicsmanager.CheckedChanged += new System.EventHandler(this.radioButtonLogicsmanager_CheckedChanged);
            // 
            // radioButtonIndex
            // 
            this.radioButtonIndex.AutoSize = true;
            this.radioButtonIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonIndex.Location = new System.Drawing.Point(13, 415);
            this.radioButtonIndex.Name = "radioButtonIndex";
            this.radioButtonIndex.Size = new System.Drawing.Size(63, 22);
            this.radioButtonIndex.TabIndex = 5;
            this.radioButtonIndex.TabStop = true;
            this.radioButtonIndex.Text = "Index";
            this.radioButtonIndex.UseVisualStyleBackColor = true;
            this.radioButtonIndex.CheckedChanged += new System.EventHandler(this.radioButtonIndex_CheckedChanged);
            // 
            // pictureBoxObtanixLogo
            // 
            this.pictureBoxObtanixLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxObtanixLogo.Image")));
            this.pictureBoxObtanixLogo.Location = new System.Drawing.Point(158, 0);
            this.pictureBoxObtanixLogo.Name = "pictureBoxObtanixLogo";
            this.pictureBoxObtanixLogo.Size = new System.Drawing.Size(194, 35);
            this.pictureBoxObtanixLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxObtanixLogo.TabIndex = 7;
            this.pictureBoxObtanixLogo.TabStop = false;
            // 
            // panelPlaceholderForList
            // 
            this.panelPlaceholderForList.Location = new System.Drawing.Point(1, 40);
            this.panelPlaceholderForList.Name = "panelPlaceholderForList";
            this.panelPlaceholderForList.Size = new System.Drawing.Size(1141, 285);
            this.panelPlaceholderForList.TabIndex = 13;
            // 
            // buttonUp
            // 
            this.buttonUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUp.Location = new System.Drawing.Point(1148, 40);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(28, 41);
            this.buttonUp.TabIndex = 15;
            this.buttonUp.Text = "▲";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDown.Location = new System.Drawing.Point(1148, 87);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(28, 39);
            this.buttonDown.TabIndex = 16;
            this.buttonDown.Text = "▼";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // textBoxMaincomment
            // 
            this.textBoxMaincomment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMaincomment.Location = new System.Drawing.Point(972, 429);
            this.textBoxMaincomment.Name = "textBoxMaincomment";
            this.textBoxMaincomment.Size = new System.Drawing.Size(204, 24);
            this.textBoxMaincomment.TabIndex = 18;
            this.textBoxMaincomment.TextChanged += new System.EventHandler(this.textBoxMaincomment_TextChanged);
            // 
            // labelApplicationText
            // 
            this.labelApplicationText.AutoSize = true;
            this.labelApplicationText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApplicationText.Location = new System.Drawing.Point(966, 519);
            this.labelApplicationText.Name = "labelApplicationText";
            this.labelApplicationText.Size = new System.Drawing.Size(79, 18);
            this.labelApplicationText.TabIndex = 19;
            this.labelApplicationText.Text = "Application";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(969, 409);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(87, 18);
            this.labelDescription.TabIndex = 20;
            this.labelDescription.Text = "Description:";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(1148, 132);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(28, 39);
            this.buttonDelete.TabIndex = 21;
            this.buttonDelete.Text = "✂";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonInsert
            // 
            this.buttonInsert.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsert.Location = new System.Drawing.Point(1148, 178);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(28, 39);
            this.buttonInsert.TabIndex = 23;
            this.buttonInsert.Text = "✚";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // labelApplicationName
            // 
            this.labelApplicationName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelApplicationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApplicationName.Location = new System.Drawing.Point(1048, 516);
            this.labelApplicationName.Name = "labelApplicationName";
            this.labelApplicationName.Size = new System.Drawing.Size(128, 23);
            this.labelApplicationName.TabIndex = 24;
            // 
            // textBoxProtocol
            // 
            this.textBoxProtocol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxProtocol.Location = new System.Drawing.Point(1048, 457);
            this.textBoxProtocol.Name = "textBoxProtocol";
            this.textBoxProtocol.Size = new System.Drawing.Size(128, 24);
            this.textBoxProtocol.TabIndex = 25;
            this.textBoxProtocol.TextChanged += new System.EventHandler(this.textBoxProtocol_TextChanged);
            // 
            // labelProtocolText
            // 
            this.labelProtocolText.AutoSize = true;
            this.labelProtocolText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProtocolText.Location = new System.Drawing.Point(966, 460);
            this.labelProtocolText.Name = "labelProtocolText";
            this.labelProtocolText.Size = new System.Drawing.Size(65, 18);
            this.labelProtocolText.TabIndex = 26;
            this.labelProtocolText.Text = "Protocol";
            // 
            // labelHandoffText
            // 
            this.labelHandoffText.AutoSize = true;
            this.labelHandoffText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHandoffText.Location = new System.Drawing.Point(969, 496);
            this.labelHandoffText.Name = "labelHandoffText";
            this.labelHandoffText.Size = new System.Drawing.Size(60, 18);
            this.labelHandoffText.TabIndex = 27;
            this.labelHandoffText.Text = "Handoff";
            // 
            // labelHandoffName
            // 
            this.labelHandoffName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelHandoffName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHandoffName.Location = new System.Drawing.Point(1048, 493);
            this.labelHandoffName.Name = "labelHandoffName";
            this.labelHandoffName.Size = new System.Drawing.Size(128, 23);
            this.labelHandoffName.TabIndex = 28;
            // 
            // labelPackageversionName
            // 
            this.labelPackageversionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelPackageversionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPackageversionName.Location = new System.Drawing.Point(1048, 539);
            this.labelPackageversionName.Name = "labelPackageversionName";
            this.labelPackageversionName.Size = new System.Drawing.Size(128, 23);
            this.labelPackageversionName.TabIndex = 29;
            // 
            // labelPackageVersionText
            // 
            this.labelPackageVersionText.AutoSize = true;
            this.labelPackageVersionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPackageVersionText.Location = new System.Drawing.Point(966, 545);
            this.labelPackageVersionText.Name = "labelPackageVersionText";
            this.labelPackageVersionText.Size = new System.Drawing.Size(66, 18);
            this.labelPackageVersionText.TabIndex = 30;
            this.labelPackageVersionText.Text = "Package";
            // 
            // radioButtonSeparator
            // 
            this.radioButtonSeparator.AutoSize = true;
            this.radioButtonSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSeparator.Location = new System.Drawing.Point(13, 443);
            this.radioButtonSeparator.Name = "radioButtonSeparator";
            this.radioButtonSeparator.Size = new System.Drawing.Size(94, 22);
            this.radioButtonSeparator.TabIndex = 32;
            this.radioButtonSeparator.TabStop = true;
            this.radioButtonSeparator.Text = "Separator";
            this.radioButtonSeparator.UseVisualStyleBackColor = true;
            this.radioButtonSeparator.CheckedChanged += new System.EventHandler(this.radioButtonSeparator_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFiles,
            this.toolStripMenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1188, 28);
            this.menuStrip1.TabIndex = 34;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFiles
            // 
            this.toolStripMenuItemFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetPackage,
            this.toolStripMenuItemLoadMapping,
            this.toolStripMenuItemSaveMapping,
            this.toolStripMenuItemCreateMapping});
            this.toolStripMenuItemFiles.Name = "toolStripMenuItemFiles";
            this.toolStripMenuItemFiles.Size = new System.Drawing.Size(50, 24);
            this.toolStripMenuItemFiles.Text = "Files";
            // 
            // toolStripMenuItemSetPackage
            // 
            this.toolStripMenuItemSetPackage.Name = "toolStripMenuItemSetPackage";
            this.toolStripMenuItemSetPackage.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemSetPackage.Text = "Set Package";
            this.toolStripMenuItemSetPackage.Click += new System.EventHandler(this.toolStripMenuItemSetPackage_Click);
            // 
            // toolStripMenuItemLoadMapping
            // 
            this.toolStripMenuItemLoadMapping.Name = "toolStripMenuItemLoadMapping";
            this.toolStripMenuItemLoadMapping.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemLoadMapping.Text = "Load Mapping";
            this.toolStripMenuItemLoadMapping.Click += new System.EventHandler(this.toolStripMenuItemLoadMapping_Click);
            // 
            // toolStripMenuItemSaveMapping
            // 
            this.toolStripMenuItemSaveMapping.Name = "toolStripMenuItemSaveMapping";
            this.toolStripMenuItemSaveMapping.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemSaveMapping.Text = "Save Mapping";
            this.toolStripMenuItemSaveMapping.Click += new System.EventHandler(this.toolStripMenuItemSaveMapping_Click);
            // 
            // toolStripMenuItemCreateMapping
            // 
            this.toolStripMenuItemCreateMapping.Name = "toolStripMenuItemCreateMapping";
            this.toolStripMenuItemCreateMapping.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemCreateMapping.Text = "Create Mapping";
            this.toolStripMenuItemCreateMapping.Click += new System.EventHandler(this.toolStripMenuItemCreateMapping_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelpfile});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(53, 24);
            this.toolStripMenuItemHelp.Text = "Help";
            // 
            // toolStripMenuItemHelpfile
            // 
            this.toolStripMenuItemHelpfile.Name = "toolStripMenuItemHelpfile";
            this.toolStripMenuItemHelpfile.Size = new System.Drawing.Size(116, 26);
            this.toolStripMenuItemHelpfile.Text = "Help";
            this.toolStripMenuItemHelpfile.Click += new System.EventHandler(this.toolStripMenuItemHelpfile_Click);
            // 
            // userControl_Separator1
            // 
            this.userControl_Separator1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.userControl_Separator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userControl_Separator1.Location = new System.Drawing.Point(736, 335);
            this.userControl_Separator1.Name = "userControl_Separator1";
            this.userControl_Separator1.Size = new System.Drawing.Size(148, 91);
            this.userControl_Separator1.TabIndex = 33;
            // 
            // userControl_Index1
            // 
            this.userControl_Index1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.userControl_Index1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userControl_Index1.Location = new System.Drawing.Point(554, 503);
            this.userControl_Index1.Name = "userControl_Index1";
            this.userControl_Index1.Size = new System.Drawing.Size(176, 83);
            this.userControl_Index1.TabIndex = 22;
            // 
            // userControl_Logicmanager1
            // 
            this.userControl_Logicmanager1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.userControl_Logicmanager1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userControl_Logicmanager1.Location = new System.Drawing.Point(554, 335);
            this.userControl_Logicmanager1.Name = "userControl_Logicmanager1";
            this.userControl_Logicmanager1.Size = new System.Drawing.Size(173, 88);
            this.userControl_Logicmanager1.TabIndex = 12;
            // 
            // userControl_Analogmanager1
            // 
            this.userControl_Analogmanager1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.userControl_Analogmanager1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userControl_Analogmanager1.Location = new System.Drawing.Point(554, 429);
            this.userControl_Analogmanager1.Name = "userControl_Analogmanager1";
            this.userControl_Analogmanager1.Size = new System.Drawing.Size(176, 67);
            this.userControl_Analogmanager1.TabIndex = 6;
            // 
            // userControl_Constant1
            // 
            this.userControl_Constant1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.userControl_Constant1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userControl_Constant1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl_Constant1.Location = new System.Drawing.Point(148, 331);
            this.userControl_Constant1.Name = "userControl_Constant1";
            this.userControl_Constant1.Size = new System.Drawing.Size(299, 255);
            this.userControl_Constant1.TabIndex = 1;
            // 
            // labelPackageReleaseName
            // 
            this.labelPackageReleaseName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelPackageReleaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPackageReleaseName.Location = new System.Drawing.Point(1048, 563);
            this.labelPackageReleaseName.Name = "labelPackageReleaseName";
            this.labelPackageReleaseName.Size = new System.Drawing.Size(128, 23);
            this.labelPackageReleaseName.TabIndex = 35;
            // 
            // labelPackageReleaseText
            // 
            this.labelPackageReleaseText.AutoSize = true;
            this.labelPackageReleaseText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPackageReleaseText.Location = new System.Drawing.Point(969, 568);
            this.labelPackageReleaseText.Name = "labelPackageReleaseText";
            this.labelPackageReleaseText.Size = new System.Drawing.Size(62, 18);
            this.labelPackageReleaseText.TabIndex = 36;
            this.labelPackageReleaseText.Text = "Release";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 785);
            this.Controls.Add(this.labelPackageReleaseText);
            this.Controls.Add(this.labelPackageReleaseName);
            this.Controls.Add(this.userControl_Separator1);
            this.Controls.Add(this.radioButtonSeparator);
            this.Controls.Add(this.labelPackageVersionText);
            this.Controls.Add(this.labelPackageversionName);
            this.Controls.Add(this.labelHandoffName);
            this.Controls.Add(this.labelHandoffText);
            this.Controls.Add(this.labelProtocolText);
            this.Controls.Add(this.textBoxProtocol);
            this.Controls.Add(this.labelApplicationName);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.userControl_Index1);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelApplicationText);
            this.Controls.Add(this.textBoxMaincomment);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.panelPlaceholderForList);
            this.Controls.Add(this.userControl_Logicmanager1);
            this.Controls.Add(this.pictureBoxObtanixLogo);
            this.Controls.Add(this.userControl_Analogmanager1);
            this.Controls.Add(this.radioButtonIndex);
            this.Controls.Add(this.radioButtonLogicsmanager);
            this.Controls.Add(this.radioButtonAnalogmanager);
            this.Controls.Add(this.radioButtonConstant);
            this.Controls.Add(this.userControl_Constant1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1100, 830);
            this.Name = "Form1";
            this.Text = "Form1";
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObtanixLogo)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.PerformLayout();

        }

        #endregion

        private UserControl_Constant userControl_Constant1;
        private System.Windows.Forms.RadioButton radioButtonConstant;
        private System.Windows.Forms.RadioButton radioButtonAnalogmanager;
        private System.Windows.Forms.RadioButton radioButtonLogicsmanager;
        private System.Windows.Forms.RadioButton radioButtonIndex;
        private UserControl_Analogmanager userControl_Analogmanager1;
        private System.Windows.Forms.PictureBox pictureBoxObtanixLogo;
        private UserControl_Logicmanager userControl_Logicmanager1;
        private System.Windows.Forms.Panel panelPlaceholderForList;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBoxMaincomment;
        private System.Windows.Forms.Label labelApplicationText;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Button buttonDelete;
        private UserControl_Index userControl_Index1;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.Label labelApplicationName;
        private System.Windows.Forms.TextBox textBoxProtocol;
        private System.Windows.Forms.Label labelProtocolText;
        private System.Windows.Forms.Label labelHandoffText;
        private System.Windows.Forms.Label labelHandoffName;
        private System.Windows.Forms.Label labelPackageversionName;
        private System.Windows.Forms.Label labelPackageVersionText;
        private System.Windows.Forms.RadioButton radioButtonSeparator;
        private UserControl_Separator userControl_Separator1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFiles;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetPackage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLoadMapping;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveMapping;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCreateMapping;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpfile;
        private System.Windows.Forms.Label labelPackageReleaseName;
        private System.Windows.Forms.Label labelPackageReleaseText;
    }
}
