namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	partial class SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO
	{
		private void InitializeComponentPart7()
		{
			//
			// redLabelCaption124
			//
			this.redLabelCaption124.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption124.Name = "redLabelCaption124";
			this.redLabelCaption124.Size = new System.Drawing.Size(100, 23);
			this.redLabelCaption124.TabIndex = 69;
			this.redLabelCaption124.Text = "Description";
			//
			// redControlHolder122
			//
			this.redControlHolder122.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder122.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder122.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder122, "OBJ_MEM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder122, "OBJECTS");
			this.redControlHolder122.CarryOver = false;
			this.redControlHolder122.CarryOverFromParent = false;
			this.redControlHolder122.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder122.DataDirectoryInfo = null;
			this.redControlHolder122.FieldMetadata = null;
			this.redControlHolder122.FieldName = "OBJ_MEM";
			this.redControlHolder122.Lexicon = null;
			this.redControlHolder122.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder122.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder122.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder122.Name = "redControlHolder122";
			this.redControlHolder122.OverRideAuthority = "";
			this.redControlHolder122.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder122.ParentTerm = null;
			this.redControlHolder122.ReadOnly = false;
			this.redControlHolder122.Size = new System.Drawing.Size(541, 48);
			this.redControlHolder122.TabIndex = 68;
			this.redControlHolder122.TableName = "OBJECTS";
			//
			// doubleGradiantLine8
			//
			this.doubleGradiantLine8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine8.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine8.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine8.Location = new System.Drawing.Point(8, 64);
			this.doubleGradiantLine8.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine8.Name = "doubleGradiantLine8";
			this.doubleGradiantLine8.Size = new System.Drawing.Size(646, 8);
			this.doubleGradiantLine8.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine8.TabIndex = 63;
			this.doubleGradiantLine8.TabStop = false;
			//
			// redControlHolder123
			//
			this.redControlHolder123.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder123.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder123.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder123, "CATEG_15");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder123, "OBJECTS");
			this.redControlHolder123.CarryOver = false;
			this.redControlHolder123.CarryOverFromParent = false;
			this.redControlHolder123.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder123.DataDirectoryInfo = null;
			this.redControlHolder123.FieldMetadata = null;
			this.redControlHolder123.FieldName = "CATEG_15";
			this.redControlHolder123.Lexicon = null;
			this.redControlHolder123.Location = new System.Drawing.Point(392, 384);
			this.redControlHolder123.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder123.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder123.Name = "redControlHolder123";
			this.redControlHolder123.OverRideAuthority = "";
			this.redControlHolder123.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder123.ParentTerm = null;
			this.redControlHolder123.ReadOnly = false;
			this.redControlHolder123.Size = new System.Drawing.Size(269, 22);
			this.redControlHolder123.TabIndex = 13;
			this.redControlHolder123.TableName = "OBJECTS";
			//
			// redControlHolder124
			//
			this.redControlHolder124.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder124.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder124.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder124, "CATEG_14");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder124, "OBJECTS");
			this.redControlHolder124.CarryOver = false;
			this.redControlHolder124.CarryOverFromParent = false;
			this.redControlHolder124.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder124.DataDirectoryInfo = null;
			this.redControlHolder124.FieldMetadata = null;
			this.redControlHolder124.FieldName = "CATEG_14";
			this.redControlHolder124.Lexicon = null;
			this.redControlHolder124.Location = new System.Drawing.Point(392, 360);
			this.redControlHolder124.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder124.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder124.Name = "redControlHolder124";
			this.redControlHolder124.OverRideAuthority = "";
			this.redControlHolder124.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder124.ParentTerm = null;
			this.redControlHolder124.ReadOnly = false;
			this.redControlHolder124.Size = new System.Drawing.Size(269, 22);
			this.redControlHolder124.TabIndex = 11;
			this.redControlHolder124.TableName = "OBJECTS";
			//
			// redLabelCaption125
			//
			this.redLabelCaption125.BindingFieldName = "CATEG_15";
			this.redLabelCaption125.BindingTableName = "OBJECTS";
			this.redLabelCaption125.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption125.Location = new System.Drawing.Point(312, 384);
			this.redLabelCaption125.Name = "redLabelCaption125";
			this.redLabelCaption125.Size = new System.Drawing.Size(80, 23);
			this.redLabelCaption125.TabIndex = 62;
			this.redLabelCaption125.Text = "Cult. of Use";
			//
			// redLabelCaption126
			//
			this.redLabelCaption126.BindingFieldName = "CATEG_14";
			this.redLabelCaption126.BindingTableName = "OBJECTS";
			this.redLabelCaption126.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption126.Location = new System.Drawing.Point(312, 360);
			this.redLabelCaption126.Name = "redLabelCaption126";
			this.redLabelCaption126.Size = new System.Drawing.Size(80, 23);
			this.redLabelCaption126.TabIndex = 61;
			this.redLabelCaption126.Text = "Cultural ID";
			//
			// redLabelCaption127
			//
			this.redLabelCaption127.BindingFieldName = "CATEG_9";
			this.redLabelCaption127.BindingTableName = "OBJECTS";
			this.redLabelCaption127.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption127.Location = new System.Drawing.Point(8, 384);
			this.redLabelCaption127.Name = "redLabelCaption127";
			this.redLabelCaption127.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption127.TabIndex = 60;
			this.redLabelCaption127.Text = "NAGPRA";
			//
			// redLabelCaption128
			//
			this.redLabelCaption128.BindingFieldName = "STYLE";
			this.redLabelCaption128.BindingTableName = "OBJECTS";
			this.redLabelCaption128.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption128.Location = new System.Drawing.Point(8, 360);
			this.redLabelCaption128.Name = "redLabelCaption128";
			this.redLabelCaption128.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption128.TabIndex = 59;
			this.redLabelCaption128.Text = "Hist/Cult Per";
			//
			// redControlHolder125
			//
			this.redControlHolder125.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder125.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder125, "CATEG_9");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder125, "OBJECTS");
			this.redControlHolder125.CarryOver = false;
			this.redControlHolder125.CarryOverFromParent = false;
			this.redControlHolder125.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder125.DataDirectoryInfo = null;
			this.redControlHolder125.FieldMetadata = null;
			this.redControlHolder125.FieldName = "CATEG_9";
			this.redControlHolder125.Lexicon = null;
			this.redControlHolder125.Location = new System.Drawing.Point(120, 384);
			this.redControlHolder125.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder125.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder125.Name = "redControlHolder125";
			this.redControlHolder125.OverRideAuthority = "";
			this.redControlHolder125.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder125.ParentTerm = null;
			this.redControlHolder125.ReadOnly = false;
			this.redControlHolder125.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder125.TabIndex = 12;
			this.redControlHolder125.TableName = "OBJECTS";
			//
			// redControlHolder126
			//
			this.redControlHolder126.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder126.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder126, "STYLE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder126, "OBJECTS");
			this.redControlHolder126.CarryOver = false;
			this.redControlHolder126.CarryOverFromParent = false;
			this.redControlHolder126.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder126.DataDirectoryInfo = null;
			this.redControlHolder126.FieldMetadata = null;
			this.redControlHolder126.FieldName = "STYLE";
			this.redControlHolder126.Lexicon = null;
			this.redControlHolder126.Location = new System.Drawing.Point(120, 360);
			this.redControlHolder126.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder126.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder126.Name = "redControlHolder126";
			this.redControlHolder126.OverRideAuthority = "";
			this.redControlHolder126.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder126.ParentTerm = null;
			this.redControlHolder126.ReadOnly = false;
			this.redControlHolder126.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder126.TabIndex = 10;
			this.redControlHolder126.TableName = "OBJECTS";
			//
			// doubleGradiantLine9
			//
			this.doubleGradiantLine9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine9.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine9.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine9.Location = new System.Drawing.Point(8, 352);
			this.doubleGradiantLine9.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine9.Name = "doubleGradiantLine9";
			this.doubleGradiantLine9.Size = new System.Drawing.Size(646, 8);
			this.doubleGradiantLine9.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine9.TabIndex = 56;
			this.doubleGradiantLine9.TabStop = false;
			//
			// redLabelCaption129
			//
			this.redLabelCaption129.BindingFieldName = "MAKER";
			this.redLabelCaption129.BindingTableName = "OBJECTS";
			this.redLabelCaption129.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption129.Location = new System.Drawing.Point(8, 328);
			this.redLabelCaption129.Name = "redLabelCaption129";
			this.redLabelCaption129.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption129.TabIndex = 55;
			this.redLabelCaption129.Text = "Other Mfg Site";
			//
			// redLabelCaption130
			//
			this.redLabelCaption130.BindingFieldName = "CATEG_11";
			this.redLabelCaption130.BindingTableName = "OBJECTS";
			this.redLabelCaption130.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption130.Location = new System.Drawing.Point(8, 304);
			this.redLabelCaption130.Name = "redLabelCaption130";
			this.redLabelCaption130.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption130.TabIndex = 54;
			this.redLabelCaption130.Text = "Place of Manuf";
			//
			// redControlHolder127
			//
			this.redControlHolder127.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder127.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder127.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder127, "MAKER");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder127, "OBJECTS");
			this.redControlHolder127.CarryOver = false;
			this.redControlHolder127.CarryOverFromParent = false;
			this.redControlHolder127.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder127.DataDirectoryInfo = null;
			this.redControlHolder127.FieldMetadata = null;
			this.redControlHolder127.FieldName = "MAKER";
			this.redControlHolder127.Lexicon = null;
			this.redControlHolder127.Location = new System.Drawing.Point(120, 328);
			this.redControlHolder127.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder127.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder127.Name = "redControlHolder127";
			this.redControlHolder127.OverRideAuthority = "";
			this.redControlHolder127.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder127.ParentTerm = null;
			this.redControlHolder127.ReadOnly = false;
			this.redControlHolder127.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder127.TabIndex = 9;
			this.redControlHolder127.TableName = "OBJECTS";
			//
			// redControlHolder128
			//
			this.redControlHolder128.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder128.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder128.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder128, "CATEG_11");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder128, "OBJECTS");
			this.redControlHolder128.CarryOver = false;
			this.redControlHolder128.CarryOverFromParent = false;
			this.redControlHolder128.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder128.DataDirectoryInfo = null;
			this.redControlHolder128.FieldMetadata = null;
			this.redControlHolder128.FieldName = "CATEG_11";
			this.redControlHolder128.Lexicon = null;
			this.redControlHolder128.Location = new System.Drawing.Point(120, 304);
			this.redControlHolder128.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder128.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder128.Name = "redControlHolder128";
			this.redControlHolder128.OverRideAuthority = "";
			this.redControlHolder128.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder128.ParentTerm = null;
			this.redControlHolder128.ReadOnly = false;
			this.redControlHolder128.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder128.TabIndex = 8;
			this.redControlHolder128.TableName = "OBJECTS";
			//
			// redControlHolder129
			//
			this.redControlHolder129.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder129.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder129.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder129, "SITE_NAME");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder129, "OBJECTS");
			this.redControlHolder129.CarryOver = false;
			this.redControlHolder129.CarryOverFromParent = false;
			this.redControlHolder129.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder129.DataDirectoryInfo = null;
			this.redControlHolder129.FieldMetadata = null;
			this.redControlHolder129.FieldName = "SITE_NAME";
			this.redControlHolder129.Lexicon = null;
			this.redControlHolder129.Location = new System.Drawing.Point(120, 200);
			this.redControlHolder129.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder129.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder129.Name = "redControlHolder129";
			this.redControlHolder129.OverRideAuthority = "";
			this.redControlHolder129.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder129.ParentTerm = null;
			this.redControlHolder129.ReadOnly = false;
			this.redControlHolder129.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder129.TabIndex = 5;
			this.redControlHolder129.TableName = "OBJECTS";
			//
			// redLabelCaption131
			//
			this.redLabelCaption131.BindingFieldName = "SITE_NAME";
			this.redLabelCaption131.BindingTableName = "OBJECTS";
			this.redLabelCaption131.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption131.Location = new System.Drawing.Point(8, 200);
			this.redLabelCaption131.Name = "redLabelCaption131";
			this.redLabelCaption131.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption131.TabIndex = 49;
			this.redLabelCaption131.Text = "Site Name";
			//
			// categoryHeaderDoubleGradient5
			//
			this.categoryHeaderDoubleGradient5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.categoryHeaderDoubleGradient5.Caption = "Site of Manufacture";
			this.categoryHeaderDoubleGradient5.Image = null;
			this.categoryHeaderDoubleGradient5.Location = new System.Drawing.Point(8, 272);
			this.categoryHeaderDoubleGradient5.Name = "categoryHeaderDoubleGradient5";
			this.categoryHeaderDoubleGradient5.ShowImage = false;
			this.categoryHeaderDoubleGradient5.Size = new System.Drawing.Size(654, 32);
			this.categoryHeaderDoubleGradient5.TabIndex = 51;
			this.categoryHeaderDoubleGradient5.TabStop = false;
			//
			// redControlHolder130
			//
			this.redControlHolder130.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder130.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder130.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder130, "CATEG_8");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder130, "OBJECTS");
			this.redControlHolder130.CarryOver = false;
			this.redControlHolder130.CarryOverFromParent = false;
			this.redControlHolder130.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder130.DataDirectoryInfo = null;
			this.redControlHolder130.FieldMetadata = null;
			this.redControlHolder130.FieldName = "CATEG_8";
			this.redControlHolder130.Lexicon = null;
			this.redControlHolder130.Location = new System.Drawing.Point(120, 176);
			this.redControlHolder130.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder130.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder130.Name = "redControlHolder130";
			this.redControlHolder130.OverRideAuthority = "";
			this.redControlHolder130.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder130.ParentTerm = null;
			this.redControlHolder130.ReadOnly = false;
			this.redControlHolder130.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder130.TabIndex = 4;
			this.redControlHolder130.TableName = "OBJECTS";
			//
			// redLabelCaption132
			//
			this.redLabelCaption132.BindingFieldName = "CATEG_8";
			this.redLabelCaption132.BindingTableName = "OBJECTS";
			this.redLabelCaption132.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption132.Location = new System.Drawing.Point(8, 176);
			this.redLabelCaption132.Name = "redLabelCaption132";
			this.redLabelCaption132.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption132.TabIndex = 47;
			this.redLabelCaption132.Text = "Origin";
			//
			// redControlHolder131
			//
			this.redControlHolder131.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder131.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder131, "CATEG_12");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder131, "OBJECTS");
			this.redControlHolder131.CarryOver = false;
			this.redControlHolder131.CarryOverFromParent = false;
			this.redControlHolder131.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder131.DataDirectoryInfo = null;
			this.redControlHolder131.FieldMetadata = null;
			this.redControlHolder131.FieldName = "CATEG_12";
			this.redControlHolder131.Lexicon = null;
			this.redControlHolder131.Location = new System.Drawing.Point(120, 152);
			this.redControlHolder131.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder131.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder131.Name = "redControlHolder131";
			this.redControlHolder131.OverRideAuthority = "";
			this.redControlHolder131.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder131.ParentTerm = null;
			this.redControlHolder131.ReadOnly = false;
			this.redControlHolder131.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder131.TabIndex = 3;
			this.redControlHolder131.TableName = "OBJECTS";
			//
			// redLabelCaption133
			//
			this.redLabelCaption133.BindingFieldName = "CATEG_12";
			this.redLabelCaption133.BindingTableName = "OBJECTS";
			this.redLabelCaption133.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption133.Location = new System.Drawing.Point(8, 152);
			this.redLabelCaption133.Name = "redLabelCaption133";
			this.redLabelCaption133.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption133.TabIndex = 45;
			this.redLabelCaption133.Text = "State Site #";
			//
			// redControlHolder132
			//
			this.redControlHolder132.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder132.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder132.Appearance.Options.UseBackColor = true;
			this.redControlHolder132.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder132, "ORIGIN");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder132, "OBJECTS");
			this.redControlHolder132.CarryOver = false;
			this.redControlHolder132.CarryOverFromParent = false;
			this.redControlHolder132.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder132.DataDirectoryInfo = null;
			this.redControlHolder132.FieldMetadata = null;
			this.redControlHolder132.FieldName = "ORIGIN";
			this.redControlHolder132.Lexicon = null;
			this.redControlHolder132.Location = new System.Drawing.Point(392, 128);
			this.redControlHolder132.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder132.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder132.Name = "redControlHolder132";
			this.redControlHolder132.OverRideAuthority = "";
			this.redControlHolder132.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder132.ParentTerm = null;
			this.redControlHolder132.ReadOnly = false;
			this.redControlHolder132.Size = new System.Drawing.Size(269, 45);
			this.redControlHolder132.TabIndex = 2;
			this.redControlHolder132.TableName = "OBJECTS";
			//
			// redLabelCaption134
			//
			this.redLabelCaption134.BindingFieldName = "ORIGIN";
			this.redLabelCaption134.BindingTableName = "OBJECTS";
			this.redLabelCaption134.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption134.Location = new System.Drawing.Point(312, 128);
			this.redLabelCaption134.Name = "redLabelCaption134";
			this.redLabelCaption134.Size = new System.Drawing.Size(72, 40);
			this.redLabelCaption134.TabIndex = 43;
			this.redLabelCaption134.Text = "Within Site";
			//
			// redControlHolder133
			//
			this.redControlHolder133.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder133.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder133, "CATEG_7");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder133, "OBJECTS");
			this.redControlHolder133.CarryOver = false;
			this.redControlHolder133.CarryOverFromParent = false;
			this.redControlHolder133.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder133.DataDirectoryInfo = null;
			this.redControlHolder133.FieldMetadata = null;
			this.redControlHolder133.FieldName = "CATEG_7";
			this.redControlHolder133.Lexicon = null;
			this.redControlHolder133.Location = new System.Drawing.Point(120, 128);
			this.redControlHolder133.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder133.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder133.Name = "redControlHolder133";
			this.redControlHolder133.OverRideAuthority = "";
			this.redControlHolder133.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder133.ParentTerm = null;
			this.redControlHolder133.ReadOnly = false;
			this.redControlHolder133.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder133.TabIndex = 1;
			this.redControlHolder133.TableName = "OBJECTS";
			//
			// redLabelCaption135
			//
			this.redLabelCaption135.BindingFieldName = "CATEG_7";
			this.redLabelCaption135.BindingTableName = "OBJECTS";
			this.redLabelCaption135.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption135.Location = new System.Drawing.Point(8, 128);
			this.redLabelCaption135.Name = "redLabelCaption135";
			this.redLabelCaption135.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption135.TabIndex = 41;
			this.redLabelCaption135.Text = "Field Site #";
			//
			// redControlHolder134
			//
			this.redControlHolder134.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder134.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder134.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder134, "PHOTO_NBR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder134, "OBJECTS");
			this.redControlHolder134.CarryOver = false;
			this.redControlHolder134.CarryOverFromParent = false;
			this.redControlHolder134.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder134.DataDirectoryInfo = null;
			this.redControlHolder134.FieldMetadata = null;
			this.redControlHolder134.FieldName = "PHOTO_NBR";
			this.redControlHolder134.Lexicon = null;
			this.redControlHolder134.Location = new System.Drawing.Point(120, 72);
			this.redControlHolder134.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder134.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder134.Name = "redControlHolder134";
			this.redControlHolder134.OverRideAuthority = "";
			this.redControlHolder134.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder134.ParentTerm = null;
			this.redControlHolder134.ReadOnly = false;
			this.redControlHolder134.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder134.TabIndex = 0;
			this.redControlHolder134.TableName = "OBJECTS";
			//
			// redLabelCaption136
			//
			this.redLabelCaption136.BindingFieldName = "PHOTO_NBR";
			this.redLabelCaption136.BindingTableName = "OBJECTS";
			this.redLabelCaption136.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption136.Location = new System.Drawing.Point(8, 72);
			this.redLabelCaption136.Name = "redLabelCaption136";
			this.redLabelCaption136.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption136.TabIndex = 38;
			this.redLabelCaption136.Text = "Related Collct";
			//
			// categoryHeaderDoubleGradient6
			//
			this.categoryHeaderDoubleGradient6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.categoryHeaderDoubleGradient6.Caption = "Site of Original Collection/Provenience";
			this.categoryHeaderDoubleGradient6.Image = null;
			this.categoryHeaderDoubleGradient6.Location = new System.Drawing.Point(8, 96);
			this.categoryHeaderDoubleGradient6.Name = "categoryHeaderDoubleGradient6";
			this.categoryHeaderDoubleGradient6.ShowImage = false;
			this.categoryHeaderDoubleGradient6.Size = new System.Drawing.Size(654, 32);
			this.categoryHeaderDoubleGradient6.TabIndex = 40;
			this.categoryHeaderDoubleGradient6.TabStop = false;
			//
			// redControlHolder135
			//
			this.redControlHolder135.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder135.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder135.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder135, "CATEG_10");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder135, "OBJECTS");
			this.redControlHolder135.CarryOver = false;
			this.redControlHolder135.CarryOverFromParent = false;
			this.redControlHolder135.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder135.DataDirectoryInfo = null;
			this.redControlHolder135.FieldMetadata = null;
			this.redControlHolder135.FieldName = "CATEG_10";
			this.redControlHolder135.Lexicon = null;
			this.redControlHolder135.Location = new System.Drawing.Point(392, 224);
			this.redControlHolder135.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder135.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder135.Name = "redControlHolder135";
			this.redControlHolder135.OverRideAuthority = "";
			this.redControlHolder135.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder135.ParentTerm = null;
			this.redControlHolder135.ReadOnly = false;
			this.redControlHolder135.Size = new System.Drawing.Size(269, 22);
			this.redControlHolder135.TabIndex = 7;
			this.redControlHolder135.TableName = "OBJECTS";
			//
			// redLabelCaption137
			//
			this.redLabelCaption137.BindingFieldName = "CATEG_10";
			this.redLabelCaption137.BindingTableName = "OBJECTS";
			this.redLabelCaption137.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption137.Location = new System.Drawing.Point(312, 224);
			this.redLabelCaption137.Name = "redLabelCaption137";
			this.redLabelCaption137.Size = new System.Drawing.Size(80, 23);
			this.redLabelCaption137.TabIndex = 77;
			this.redLabelCaption137.Text = "Cult. of Use";
			//
			// redLabelCaption138
			//
			this.redLabelCaption138.BindingFieldName = "AQ_SOURCE";
			this.redLabelCaption138.BindingTableName = "OBJECTS";
			this.redLabelCaption138.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption138.Location = new System.Drawing.Point(8, 224);
			this.redLabelCaption138.Name = "redLabelCaption138";
			this.redLabelCaption138.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption138.TabIndex = 76;
			this.redLabelCaption138.Text = "NAGPRA";
			//
			// redControlHolder136
			//
			this.redControlHolder136.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder136.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder136, "AQ_SOURCE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder136, "OBJECTS");
			this.redControlHolder136.CarryOver = false;
			this.redControlHolder136.CarryOverFromParent = false;
			this.redControlHolder136.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder136.DataDirectoryInfo = null;
			this.redControlHolder136.FieldMetadata = null;
			this.redControlHolder136.FieldName = "AQ_SOURCE";
			this.redControlHolder136.Lexicon = null;
			this.redControlHolder136.Location = new System.Drawing.Point(120, 224);
			this.redControlHolder136.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder136.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder136.Name = "redControlHolder136";
			this.redControlHolder136.OverRideAuthority = "";
			this.redControlHolder136.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder136.ParentTerm = null;
			this.redControlHolder136.ReadOnly = false;
			this.redControlHolder136.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder136.TabIndex = 6;
			this.redControlHolder136.TableName = "OBJECTS";
			//
			// redLabelCaption139
			//
			this.redLabelCaption139.BindingFieldName = "OBJ_MEM";
			this.redLabelCaption139.BindingTableName = "OBJECTS";
			this.redLabelCaption139.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption139.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption139.Name = "redLabelCaption139";
			this.redLabelCaption139.Size = new System.Drawing.Size(100, 23);
			this.redLabelCaption139.TabIndex = 69;
			this.redLabelCaption139.Text = "Description";
			//
			// redControlHolder137
			//
			this.redControlHolder137.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder137.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder137.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder137, "OBJ_MEM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder137, "OBJECTS");
			this.redControlHolder137.CarryOver = false;
			this.redControlHolder137.CarryOverFromParent = false;
			this.redControlHolder137.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder137.DataDirectoryInfo = null;
			this.redControlHolder137.FieldMetadata = null;
			this.redControlHolder137.FieldName = "OBJ_MEM";
			this.redControlHolder137.Lexicon = null;
			this.redControlHolder137.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder137.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder137.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder137.Name = "redControlHolder137";
			this.redControlHolder137.OverRideAuthority = "";
			this.redControlHolder137.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder137.ParentTerm = null;
			this.redControlHolder137.ReadOnly = false;
			this.redControlHolder137.Size = new System.Drawing.Size(541, 48);
			this.redControlHolder137.TabIndex = 68;
			this.redControlHolder137.TableName = "OBJECTS";
			//
			// doubleGradiantLine10
			//
			this.doubleGradiantLine10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine10.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine10.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine10.Location = new System.Drawing.Point(8, 64);
			this.doubleGradiantLine10.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine10.Name = "doubleGradiantLine10";
			this.doubleGradiantLine10.Size = new System.Drawing.Size(646, 8);
			this.doubleGradiantLine10.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine10.TabIndex = 63;
			this.doubleGradiantLine10.TabStop = false;
			//
			// redControlHolder138
			//
			this.redControlHolder138.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder138.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder138.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder138, "CATEG_15");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder138, "OBJECTS");
			this.redControlHolder138.CarryOver = false;
			this.redControlHolder138.CarryOverFromParent = false;
			this.redControlHolder138.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder138.DataDirectoryInfo = null;
			this.redControlHolder138.FieldMetadata = null;
			this.redControlHolder138.FieldName = "CATEG_15";
			this.redControlHolder138.Lexicon = null;
			this.redControlHolder138.Location = new System.Drawing.Point(392, 384);
			this.redControlHolder138.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder138.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder138.Name = "redControlHolder138";
			this.redControlHolder138.OverRideAuthority = "";
			this.redControlHolder138.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder138.ParentTerm = null;
			this.redControlHolder138.ReadOnly = false;
			this.redControlHolder138.Size = new System.Drawing.Size(269, 22);
			this.redControlHolder138.TabIndex = 13;
			this.redControlHolder138.TableName = "OBJECTS";
			//
			// redControlHolder139
			//
			this.redControlHolder139.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder139.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder139.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder139, "CATEG_14");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder139, "OBJECTS");
			this.redControlHolder139.CarryOver = false;
			this.redControlHolder139.CarryOverFromParent = false;
			this.redControlHolder139.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder139.DataDirectoryInfo = null;
			this.redControlHolder139.FieldMetadata = null;
			this.redControlHolder139.FieldName = "CATEG_14";
			this.redControlHolder139.Lexicon = null;
			this.redControlHolder139.Location = new System.Drawing.Point(392, 360);
			this.redControlHolder139.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder139.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder139.Name = "redControlHolder139";
			this.redControlHolder139.OverRideAuthority = "";
			this.redControlHolder139.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder139.ParentTerm = null;
			this.redControlHolder139.ReadOnly = false;
			this.redControlHolder139.Size = new System.Drawing.Size(269, 22);
			this.redControlHolder139.TabIndex = 11;
			this.redControlHolder139.TableName = "OBJECTS";
			//
			// redLabelCaption140
			//
			this.redLabelCaption140.BindingFieldName = "CATEG_15";
			this.redLabelCaption140.BindingTableName = "OBJECTS";
			this.redLabelCaption140.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption140.Location = new System.Drawing.Point(312, 384);
			this.redLabelCaption140.Name = "redLabelCaption140";
			this.redLabelCaption140.Size = new System.Drawing.Size(80, 23);
			this.redLabelCaption140.TabIndex = 62;
			this.redLabelCaption140.Text = "Cult. of Use";
			//
			// redLabelCaption141
			//
			this.redLabelCaption141.BindingFieldName = "CATEG_14";
			this.redLabelCaption141.BindingTableName = "OBJECTS";
			this.redLabelCaption141.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption141.Location = new System.Drawing.Point(312, 360);
			this.redLabelCaption141.Name = "redLabelCaption141";
			this.redLabelCaption141.Size = new System.Drawing.Size(80, 23);
			this.redLabelCaption141.TabIndex = 61;
			this.redLabelCaption141.Text = "Cultural ID";
			//
			// redLabelCaption142
			//
			this.redLabelCaption142.BindingFieldName = "CATEG_9";
			this.redLabelCaption142.BindingTableName = "OBJECTS";
			this.redLabelCaption142.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption142.Location = new System.Drawing.Point(8, 384);
			this.redLabelCaption142.Name = "redLabelCaption142";
			this.redLabelCaption142.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption142.TabIndex = 60;
			this.redLabelCaption142.Text = "NAGPRA";
			//
			// redLabelCaption143
			//
			this.redLabelCaption143.BindingFieldName = "STYLE";
			this.redLabelCaption143.BindingTableName = "OBJECTS";
			this.redLabelCaption143.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption143.Location = new System.Drawing.Point(8, 360);
			this.redLabelCaption143.Name = "redLabelCaption143";
			this.redLabelCaption143.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption143.TabIndex = 59;
			this.redLabelCaption143.Text = "Hist/Cult Per";
			//
			// redControlHolder140
			//
			this.redControlHolder140.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder140.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder140, "CATEG_9");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder140, "OBJECTS");
			this.redControlHolder140.CarryOver = false;
			this.redControlHolder140.CarryOverFromParent = false;
			this.redControlHolder140.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder140.DataDirectoryInfo = null;
			this.redControlHolder140.FieldMetadata = null;
			this.redControlHolder140.FieldName = "CATEG_9";
			this.redControlHolder140.Lexicon = null;
			this.redControlHolder140.Location = new System.Drawing.Point(120, 384);
			this.redControlHolder140.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder140.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder140.Name = "redControlHolder140";
			this.redControlHolder140.OverRideAuthority = "";
			this.redControlHolder140.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder140.ParentTerm = null;
			this.redControlHolder140.ReadOnly = false;
			this.redControlHolder140.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder140.TabIndex = 12;
			this.redControlHolder140.TableName = "OBJECTS";
			//
			// redControlHolder141
			//
			this.redControlHolder141.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder141.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder141, "STYLE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder141, "OBJECTS");
			this.redControlHolder141.CarryOver = false;
			this.redControlHolder141.CarryOverFromParent = false;
			this.redControlHolder141.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder141.DataDirectoryInfo = null;
			this.redControlHolder141.FieldMetadata = null;
			this.redControlHolder141.FieldName = "STYLE";
			this.redControlHolder141.Lexicon = null;
			this.redControlHolder141.Location = new System.Drawing.Point(120, 360);
			this.redControlHolder141.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder141.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder141.Name = "redControlHolder141";
			this.redControlHolder141.OverRideAuthority = "";
			this.redControlHolder141.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder141.ParentTerm = null;
			this.redControlHolder141.ReadOnly = false;
			this.redControlHolder141.Size = new System.Drawing.Size(184, 22);
			this.redControlHolder141.TabIndex = 10;
			this.redControlHolder141.TableName = "OBJECTS";
			//
			// doubleGradiantLine11
			//
			this.doubleGradiantLine11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine11.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine11.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine11.Location = new System.Drawing.Point(8, 352);
			this.doubleGradiantLine11.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine11.Name = "doubleGradiantLine11";
			this.doubleGradiantLine11.Size = new System.Drawing.Size(646, 8);
			this.doubleGradiantLine11.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine11.TabIndex = 56;
			this.doubleGradiantLine11.TabStop = false;
			//
			// redLabelCaption144
			//
			this.redLabelCaption144.BindingFieldName = "MAKER";
			this.redLabelCaption144.BindingTableName = "OBJECTS";
			this.redLabelCaption144.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption144.Location = new System.Drawing.Point(8, 328);
			this.redLabelCaption144.Name = "redLabelCaption144";
			this.redLabelCaption144.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption144.TabIndex = 55;
			this.redLabelCaption144.Text = "Other Mfg Site";
			//
			// redLabelCaption145
			//
			this.redLabelCaption145.BindingFieldName = "CATEG_11";
			this.redLabelCaption145.BindingTableName = "OBJECTS";
			this.redLabelCaption145.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption145.Location = new System.Drawing.Point(8, 304);
			this.redLabelCaption145.Name = "redLabelCaption145";
			this.redLabelCaption145.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption145.TabIndex = 54;
			this.redLabelCaption145.Text = "Place of Manuf";
			//
			// redControlHolder142
			//
			this.redControlHolder142.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder142.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder142.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder142, "MAKER");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder142, "OBJECTS");
			this.redControlHolder142.CarryOver = false;
			this.redControlHolder142.CarryOverFromParent = false;
			this.redControlHolder142.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder142.DataDirectoryInfo = null;
			this.redControlHolder142.FieldMetadata = null;
			this.redControlHolder142.FieldName = "MAKER";
			this.redControlHolder142.Lexicon = null;
			this.redControlHolder142.Location = new System.Drawing.Point(120, 328);
			this.redControlHolder142.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder142.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder142.Name = "redControlHolder142";
			this.redControlHolder142.OverRideAuthority = "";
			this.redControlHolder142.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder142.ParentTerm = null;
			this.redControlHolder142.ReadOnly = false;
			this.redControlHolder142.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder142.TabIndex = 9;
			this.redControlHolder142.TableName = "OBJECTS";
			//
			// redControlHolder143
			//
			this.redControlHolder143.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder143.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder143.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder143, "CATEG_11");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder143, "OBJECTS");
			this.redControlHolder143.CarryOver = false;
			this.redControlHolder143.CarryOverFromParent = false;
			this.redControlHolder143.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder143.DataDirectoryInfo = null;
			this.redControlHolder143.FieldMetadata = null;
			this.redControlHolder143.FieldName = "CATEG_11";
			this.redControlHolder143.Lexicon = null;
			this.redControlHolder143.Location = new System.Drawing.Point(120, 304);
			this.redControlHolder143.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder143.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder143.Name = "redControlHolder143";
			this.redControlHolder143.OverRideAuthority = "";
			this.redControlHolder143.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder143.ParentTerm = null;
			this.redControlHolder143.ReadOnly = false;
			this.redControlHolder143.Size = new System.Drawing.Size(542, 22);
			this.redControlHolder143.TabIndex = 8;
			this.redControlHolder143.TableName = "OBJECTS";
			//
			// redControlHolder144
			//
			this.redControlHolder144.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder144.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder144.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder144, "SITE_NAME");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder144, "OBJECTS");
			this.redControlHolder144.CarryOver = false;
			this.redControlHolder144.CarryOverFromParent = false;
			this.redControlHolder144.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder144.DataDirectoryInfo = null;
			this.redControlHolder144.FieldMetadata = null;
			this.redControlHolder144.FieldName = "SITE_NAME";
			this.redControlHolder144.Lexicon = null;
			this.redControlHolder144.Location = new System.Drawing.Point(120, 200);
			this.redControlHolder144.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder144.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder144.Name = "redControlHolder144";
			this.redControlHolder144.OverRideAuthority = "";
			this.redControlHolder144.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder144.ParentTerm = null;
			this.redControlHolder144.ReadOnly = false;
			this.redControlHolder144.Size = new System.Drawing.Size(542, 22);
		}
	}
}
