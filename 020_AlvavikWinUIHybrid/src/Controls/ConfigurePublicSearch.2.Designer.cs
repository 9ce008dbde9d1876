namespace Alvavik.WinUIHybrid.Controls
{
    partial class ConfigurePublicSearch
    {
        #region Component Designer generated code
        private void InitializeComponentPart5()
        {
            this.memoEdit7.Size = new System.Drawing.Size(428, 36);
            this.memoEdit7.TabIndex = 22;
            this.memoEdit7.UseOptimizedRendering = true;
            // textEdit13
            this.textEdit13.Location = new System.Drawing.Point(129, 17);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Size = new System.Drawing.Size(232, 20);
            this.textEdit13.TabIndex = 21;
            // label52
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(21, 20);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(75, 13);
            this.label52.TabIndex = 20;
            this.label52.Text = "Search Field 1";
            // label53
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(21, 43);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(81, 13);
            this.label53.TabIndex = 19;
            this.label53.Text = "Field 1 Example";
            // ArchivesDetail
            this.ArchivesDetail.Controls.Add(this.label54);
            this.ArchivesDetail.Controls.Add(this.advancedColumnsPicker3);
            this.ArchivesDetail.Controls.Add(this.label55);
            this.ArchivesDetail.Controls.Add(this.advancedColumnsPicker4);
            this.ArchivesDetail.Name = "ArchivesDetail";
            this.ArchivesDetail.Size = new System.Drawing.Size(701, 533);
            this.ArchivesDetail.Text = "Detail Page";
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(3, 270);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 13);
            this.label54.TabIndex = 26;
            this.label54.Text = "Detail image display fields:";
            // advancedColumnsPicker3
            this.advancedColumnsPicker3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedColumnsPicker3.Appearance.Options.UseFont = true;
            this.advancedColumnsPicker3.Location = new System.Drawing.Point(18, 302);
            this.advancedColumnsPicker3.Name = "advancedColumnsPicker3";
            this.advancedColumnsPicker3.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.advancedColumnsPicker3.Size = new System.Drawing.Size(664, 199);
            this.advancedColumnsPicker3.TabIndex = 25;
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(3, 20);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(132, 13);
            this.label55.TabIndex = 24;
            this.label55.Text = "Detail results display fields:";
            // advancedColumnsPicker4
            this.advancedColumnsPicker4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedColumnsPicker4.Appearance.Options.UseFont = true;
            this.advancedColumnsPicker4.Location = new System.Drawing.Point(18, 52);
            this.advancedColumnsPicker4.Name = "advancedColumnsPicker4";
            this.advancedColumnsPicker4.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.advancedColumnsPicker4.Size = new System.Drawing.Size(664, 199);
            this.advancedColumnsPicker4.TabIndex = 22;

            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 294);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(112, 13);
            this.label84.TabIndex = 22;
            this.label84.Text = "Results fields to show:";
            // advancedColumnsPicker9
            this.advancedColumnsPicker9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedColumnsPicker9.Appearance.Options.UseFont = true;
            this.advancedColumnsPicker9.Location = new System.Drawing.Point(13, 311);
            this.advancedColumnsPicker9.Name = "advancedColumnsPicker9";
            this.advancedColumnsPicker9.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.advancedColumnsPicker9.Size = new System.Drawing.Size(664, 211);
            this.advancedColumnsPicker9.TabIndex = 21;
            // label85
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(3, 112);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(67, 13);
            this.label85.TabIndex = 20;
            this.label85.Text = "Organize By:";
            // memoEdit15
            this.memoEdit15.Location = new System.Drawing.Point(200, 74);
            this.memoEdit15.Name = "memoEdit15";
            this.memoEdit15.Size = new System.Drawing.Size(428, 36);
            this.memoEdit15.TabIndex = 19;
            this.memoEdit15.UseOptimizedRendering = true;
            // memoEdit16
            this.memoEdit16.Location = new System.Drawing.Point(200, 6);
            this.memoEdit16.Name = "memoEdit16";
            this.memoEdit16.Size = new System.Drawing.Size(428, 36);
            this.memoEdit16.TabIndex = 18;
            this.memoEdit16.UseOptimizedRendering = true;
            // label86
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(59, 76);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(95, 13);
            this.label86.TabIndex = 15;
            this.label86.Text = "Usage Instructions";
            // comboBox7
            this.comboBox7.Enabled = false;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(200, 6);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(232, 21);
            this.comboBox7.TabIndex = 12;
            this.comboBox7.Visible = false;
            // textEdit27
            this.textEdit27.Location = new System.Drawing.Point(200, 48);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Size = new System.Drawing.Size(232, 20);
            this.textEdit27.TabIndex = 10;
            // label87
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(59, 51);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(85, 13);
            this.label87.TabIndex = 9;
            this.label87.Text = "Browse Heading";
            // label88
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(59, 8);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(89, 13);
            this.label88.TabIndex = 7;
            this.label88.Text = "Page Instructions";
            // sortPicker4
            this.sortPicker4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortPicker4.Appearance.Options.UseFont = true;
            this.sortPicker4.Location = new System.Drawing.Point(20, 129);
            this.sortPicker4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sortPicker4.Name = "sortPicker4";
            this.sortPicker4.PickListLabel = "Available Sorts";
            this.sortPicker4.SelectedLabel = "Selected Sorts";
            this.sortPicker4.Size = new System.Drawing.Size(657, 167);
            this.sortPicker4.TabIndex = 8;
            // label89
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(3, 294);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(112, 13);
            this.label89.TabIndex = 22;
            this.label89.Text = "Results fields to show:";
            // advancedColumnsPicker10
            this.advancedColumnsPicker10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedColumnsPicker10.Appearance.Options.UseFont = true;
            this.advancedColumnsPicker10.Location = new System.Drawing.Point(13, 311);
            this.advancedColumnsPicker10.Name = "advancedColumnsPicker10";
            this.advancedColumnsPicker10.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.advancedColumnsPicker10.Size = new System.Drawing.Size(664, 211);
            this.advancedColumnsPicker10.TabIndex = 21;
            // label90
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(3, 112);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(67, 13);
            this.label90.TabIndex = 20;
            this.label90.Text = "Organize By:";
            // memoEdit17
            this.memoEdit17.Location = new System.Drawing.Point(200, 74);
            this.memoEdit17.Name = "memoEdit17";
            this.memoEdit17.Size = new System.Drawing.Size(428, 36);
            this.memoEdit17.TabIndex = 19;
            this.memoEdit17.UseOptimizedRendering = true;
            // memoEdit18
            this.memoEdit18.Location = new System.Drawing.Point(200, 6);
            this.memoEdit18.Name = "memoEdit18";
            this.memoEdit18.Size = new System.Drawing.Size(428, 36);
            this.memoEdit18.TabIndex = 18;
            this.memoEdit18.UseOptimizedRendering = true;
            // label91
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(59, 76);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(95, 13);
            this.label91.TabIndex = 15;
            this.label91.Text = "Usage Instructions";
            // comboBox8
            this.comboBox8.Enabled = false;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(200, 6);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(232, 21);
            this.comboBox8.TabIndex = 12;
            this.comboBox8.Visible = false;
            // textEdit28
            this.textEdit28.Location = new System.Drawing.Point(200, 48);
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Size = new System.Drawing.Size(232, 20);
            this.textEdit28.TabIndex = 10;
            // label92
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(59, 51);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(85, 13);
            this.label92.TabIndex = 9;
            this.label92.Text = "Browse Heading";
            // label93
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(59, 8);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(89, 13);
            this.label93.TabIndex = 7;
            this.label93.Text = "Page Instructions";
            // sortPicker5
            this.sortPicker5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortPicker5.Appearance.Options.UseFont = true;
            this.sortPicker5.Location = new System.Drawing.Point(20, 129);
            this.sortPicker5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sortPicker5.Name = "sortPicker5";
            this.sortPicker5.PickListLabel = "Available Sorts";
            this.sortPicker5.SelectedLabel = "Selected Sorts";
            this.sortPicker5.Size = new System.Drawing.Size(657, 167);
            this.sortPicker5.TabIndex = 8;
            // label94
            this.label94.AutoSize = true;
            this.label94.Dock = System.Windows.Forms.DockStyle.Top;
            this.label94.Location = new System.Drawing.Point(0, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(67, 13);
            this.label94.TabIndex = 24;
            this.label94.Text = "Organize By:";
            // label95
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(3, 170);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(112, 13);
            this.label95.TabIndex = 23;
            this.label95.Text = "Results fields to show:";
            // advancedColumnsPicker11
            this.advancedColumnsPicker11.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedColumnsPicker11.Appearance.Options.UseFont = true;
            this.advancedColumnsPicker11.Location = new System.Drawing.Point(1, 186);
            this.advancedColumnsPicker11.Name = "advancedColumnsPicker11";
            this.advancedColumnsPicker11.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.advancedColumnsPicker11.Size = new System.Drawing.Size(688, 180);
            this.advancedColumnsPicker11.TabIndex = 22;
            // sortPicker6
            this.sortPicker6.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortPicker6.Appearance.Options.UseFont = true;
            this.sortPicker6.Location = new System.Drawing.Point(-3, 16);
            this.sortPicker6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sortPicker6.Name = "sortPicker6";
            this.sortPicker6.PickListLabel = "Available Sorts";
            this.sortPicker6.SelectedLabel = "Selected Sorts";
            this.sortPicker6.Size = new System.Drawing.Size(693, 167);
            this.sortPicker6.TabIndex = 9;
            // label96
            this.label96.AutoSize = true;
            this.label96.Dock = System.Windows.Forms.DockStyle.Top;
            this.label96.Location = new System.Drawing.Point(0, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(67, 13);
            this.label96.TabIndex = 24;
            this.label96.Text = "Organize By:";
            // label97
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(3, 170);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(112, 13);
            this.label97.TabIndex = 23;
            this.label97.Text = "Results fields to show:";
            // advancedColumnsPicker12
            this.advancedColumnsPicker12.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedColumnsPicker12.Appearance.Options.UseFont = true;
            this.advancedColumnsPicker12.Location = new System.Drawing.Point(1, 186);
            this.advancedColumnsPicker12.Name = "advancedColumnsPicker12";
            this.advancedColumnsPicker12.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.advancedColumnsPicker12.Size = new System.Drawing.Size(688, 180);
            this.advancedColumnsPicker12.TabIndex = 22;
            // sortPicker9
            this.sortPicker9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortPicker9.Appearance.Options.UseFont = true;
            this.sortPicker9.Location = new System.Drawing.Point(-3, 16);
            this.sortPicker9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sortPicker9.Name = "sortPicker9";
            this.sortPicker9.PickListLabel = "Available Sorts";
            this.sortPicker9.SelectedLabel = "Selected Sorts";
            this.sortPicker9.Size = new System.Drawing.Size(693, 167);
            this.sortPicker9.TabIndex = 9;
            // label143
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(420, 194);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(196, 13);
            this.label143.TabIndex = 25;
            this.label143.Text = "Restrict Hot Links Search to Word Type";
            // comboBox4
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBox4.Location = new System.Drawing.Point(622, 193);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(76, 21);
            this.comboBox4.TabIndex = 7;
            // label144
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(146, 228);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(161, 13);
            this.label144.TabIndex = 23;
            this.label144.Text = "Use Icons instead of Thumbnails";
            // comboBox5
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBox5.Location = new System.Drawing.Point(334, 227);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(76, 21);
            this.comboBox5.TabIndex = 8;
            // label145
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(146, 193);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(173, 13);
            this.label145.TabIndex = 21;
            this.label145.Text = "Enable Global Search for Hot Links";
            // comboBox6
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBox6.Location = new System.Drawing.Point(334, 192);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(76, 21);
            this.comboBox6.TabIndex = 6;
            // label146
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(146, 155);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(138, 13);
            this.label146.TabIndex = 19;
            this.label146.Text = "Allow Right Click on Images";
            // comboBox9
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBox9.Location = new System.Drawing.Point(334, 154);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(76, 21);
            this.comboBox9.TabIndex = 5;

            // linkLabel13
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel13.Location = new System.Drawing.Point(344, 450);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(50, 13);
            this.linkLabel13.TabIndex = 9;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Text = "Add New";
            // linkLabel14
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel14.Location = new System.Drawing.Point(421, 450);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(38, 13);
            this.linkLabel14.TabIndex = 10;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "Delete";
            // linkLabel15
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel15.Location = new System.Drawing.Point(485, 450);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(81, 13);
            this.linkLabel15.TabIndex = 11;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "Save and Close";
            // linkLabel16
            this.linkLabel16.AutoSize = true;
            this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel16.Location = new System.Drawing.Point(651, 450);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(33, 13);
            this.linkLabel16.TabIndex = 13;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Text = "Close";
            // imageListBoxControl2
            this.imageListBoxControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.imageListBoxControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageListBoxControl2.ItemHeight = 15;
            this.imageListBoxControl2.Location = new System.Drawing.Point(0, 0);
            this.imageListBoxControl2.Name = "imageListBoxControl2";
            this.imageListBoxControl2.Size = new System.Drawing.Size(139, 509);
            this.imageListBoxControl2.TabIndex = 0;
            // linkLabel17
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel17.Location = new System.Drawing.Point(593, 450);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(31, 13);
            this.linkLabel17.TabIndex = 12;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "Save";
            // label147
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(145, 57);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(142, 13);
            this.label147.TabIndex = 8;
            this.label147.Text = "Directory used for field labels";
            // comboBox10
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(334, 55);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(232, 21);
            this.comboBox10.TabIndex = 1;
            // label148
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(145, 23);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(38, 13);
            this.label148.TabIndex = 6;
            this.label148.Text = "Scope";
            // comboBox11
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(334, 21);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(232, 21);
            this.comboBox11.TabIndex = 0;
            this.comboBox11.Visible = false;
            // linkLabel19
            this.linkLabel19.AutoSize = true;
            this.linkLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel19.Location = new System.Drawing.Point(581, 121);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(42, 13);
            this.linkLabel19.TabIndex = 4;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Text = "Browse";
            // textEdit14
            this.textEdit14.Location = new System.Drawing.Point(334, 119);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(232, 20);
            this.textEdit14.TabIndex = 3;
            // label149
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(145, 121);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(102, 13);
            this.label149.TabIndex = 2;
            this.label149.Text = "Master Page Layout";
            // textEdit15
            this.textEdit15.Location = new System.Drawing.Point(334, 89);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(232, 20);
            this.textEdit15.TabIndex = 2;
            // label150
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(145, 92);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(53, 13);
            this.label150.TabIndex = 0;
            this.label150.Text = "Main Title";
            // statusBar3
            this.statusBar3.Location = new System.Drawing.Point(0, 509);
            this.statusBar3.Name = "statusBar3";
            this.statusBar3.Size = new System.Drawing.Size(701, 22);
            this.statusBar3.TabIndex = 17;
            // ConfigurePublicSearch
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ConfigurePublicSearchTabControl);
            this.Name = "ConfigurePublicSearch";
            this.Size = new System.Drawing.Size(719, 593);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurePublicSearchTabControl)).EndInit();
            this.ConfigurePublicSearchTabControl.ResumeLayout(false);
            this.Collections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsDirectories)).EndInit();
            this.CollectionsDirectories.ResumeLayout(false);
            this.CollectionsMainSettings.ResumeLayout(false);
            this.CollectionsMainSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textArtistLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textResultComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpecialInterestTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListColDirectories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsMasterPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsMainTitle.Properties)).EndInit();
            this.CollectionsBrowse.ResumeLayout(false);
            this.CollectionsBrowse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBrowseStartingWithHeading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrganizeByHeading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColBrowseUsage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColBrowseInstructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColBrowseHeading.Properties)).EndInit();
            this.CollelctionsSearch.ResumeLayout(false);
            this.CollelctionsSearch.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchExample1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColSearchTitle1.Properties)).EndInit();
            this.CollectionsDetail.ResumeLayout(false);
            this.CollectionsDetail.PerformLayout();
            this.Artist.ResumeLayout(false);
            this.Artist.PerformLayout();
            this.CollSubjects.ResumeLayout(false);
            this.BrowseSubjects.ResumeLayout(false);
            this.MobileOptions.ResumeLayout(false);
            this.MobileOptions.PerformLayout();
            this.Archives4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ARBrowseGroupFieldTab.ResumeLayout(false);
            this.ARBrowseGroupFieldTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textARArtistLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textARResultComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpecialInterestTitleArchives.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListARDirectories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchivesMasterPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchivesMainTitle.Properties)).EndInit();
            this.ARBrowseSeriesFieldTab.ResumeLayout(false);
            this.ARBrowseSeriesFieldTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textARBrowseStartingWithHeading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAROrganizeByHeading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARBrowseFields)).EndInit();
            this.ARBrowseFields.ResumeLayout(false);
            this.ARBrowseGroupSortTab.ResumeLayout(false);
            this.ARBrowseGroupSortTab.PerformLayout();
            this.ARBrowseSeriesSortTab.ResumeLayout(false);
            this.ARBrowseSeriesSortTab.PerformLayout();
            this.ARBrowseFileUnitSortTab.ResumeLayout(false);
            this.ARBrowseFileUnitSortTab.PerformLayout();
            this.ARBrowseBiblioSortTab.ResumeLayout(false);
            this.ARBrowseBiblioSortTab.PerformLayout();
            this.ARBrowseFileUnitFieldTab.ResumeLayout(false);
            this.ARBrowseFileUnitFieldTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchExample1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchTitle1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARSearchFields)).EndInit();
            this.ARSearchFields.ResumeLayout(false);
            this.ARGroupSearchFieldsTab.ResumeLayout(false);
            this.ARSeriesSearchFieldsTab.ResumeLayout(false);
            this.ARFileUnitSearchFieldsTab.ResumeLayout(false);
            this.ARBiblioSearchFieldsTab.ResumeLayout(false);
            this.ARBrowseBiblioFieldTab.ResumeLayout(false);
            this.ARBrowseBiblioFieldTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ARImageTabControl)).EndInit();
            this.ARImageTabControl.ResumeLayout(false);
            this.ARGroupImagesFieldsTab.ResumeLayout(false);
            this.ARSeriesImagesFieldsTab.ResumeLayout(false);
            this.ARFileUnitImagesFieldsTab.ResumeLayout(false);
            this.ARBiblioImagesFieldsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ARDetailFields)).EndInit();
            this.ARDetailFields.ResumeLayout(false);
            this.ARGroupDetailFieldsTab.ResumeLayout(false);
            this.ARSeriesDetailFieldsTab.ResumeLayout(false);
            this.ARFileUnitDetailFieldsTab.ResumeLayout(false);
            this.ARBiblioDetailFieldsTab.ResumeLayout(false);
            this.ARArtistFieldTab.ResumeLayout(false);
            this.ARArtistFieldTab.PerformLayout();
            this.ARHotSubjects.ResumeLayout(false);
            this.ARMobileOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ARMobileFields)).EndInit();
            this.ARMobileFields.ResumeLayout(false);
            this.ARMobileGroupFieldsTab.ResumeLayout(false);
            this.ARMobileGroupFieldsTab.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.WelcomeDirectories.ResumeLayout(false);
            this.WelcomeDirectories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllDirectories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ArchivesMainSettings.ResumeLayout(false);
            this.ArchivesMainSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.ArchivesBrowse.ResumeLayout(false);
            this.ArchivesBrowse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            this.ArchivesSearch.ResumeLayout(false);
            this.ArchivesSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            this.ArchivesDetail.ResumeLayout(false);
            this.ArchivesDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
