namespace Alvavik.WinUIHybrid
{
	partial class GlyphImageLists
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlyphImageLists));
            this.smallImages = new System.Windows.Forms.ImageList(this.components);
            this.largeImages = new System.Windows.Forms.ImageList(this.components);
            this.smallImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImages.ImageStream")));
            this.smallImages.TransparentColor = System.Drawing.Color.Magenta;
            this.smallImages.Images.SetKeyName(0, "");
            this.smallImages.Images.SetKeyName(1, "");
            this.smallImages.Images.SetKeyName(2, "");
            this.smallImages.Images.SetKeyName(3, "");
            this.smallImages.Images.SetKeyName(4, "");
            this.smallImages.Images.SetKeyName(5, "");
            this.smallImages.Images.SetKeyName(6, "");
            this.smallImages.Images.SetKeyName(7, "");
            this.smallImages.Images.SetKeyName(8, "");
            this.smallImages.Images.SetKeyName(9, "");
            this.smallImages.Images.SetKeyName(10, "");
            this.smallImages.Images.SetKeyName(11, "");
            this.smallImages.Images.SetKeyName(12, "");
            this.smallImages.Images.SetKeyName(13, "");
            this.smallImages.Images.SetKeyName(14, "");
            this.smallImages.Images.SetKeyName(15, "");
            this.smallImages.Images.SetKeyName(16, "");
            this.smallImages.Images.SetKeyName(17, "");
            this.smallImages.Images.SetKeyName(18, "");
            this.smallImages.Images.SetKeyName(19, "");
            this.smallImages.Images.SetKeyName(20, "");
            this.smallImages.Images.SetKeyName(21, "");
            this.smallImages.Images.SetKeyName(22, "");
            this.smallImages.Images.SetKeyName(23, "");
            this.smallImages.Images.SetKeyName(24, "");
            this.smallImages.Images.SetKeyName(25, "");
            this.smallImages.Images.SetKeyName(26, "");
            this.smallImages.Images.SetKeyName(27, "");
            this.smallImages.Images.SetKeyName(28, "");
            this.smallImages.Images.SetKeyName(29, "");
            this.smallImages.Images.SetKeyName(30, "");
            this.smallImages.Images.SetKeyName(31, "");
            this.smallImages.Images.SetKeyName(32, "");
            this.smallImages.Images.SetKeyName(33, "");
            this.smallImages.Images.SetKeyName(34, "");
            this.smallImages.Images.SetKeyName(35, "");
            this.smallImages.Images.SetKeyName(36, "");
            this.smallImages.Images.SetKeyName(37, "");
            this.smallImages.Images.SetKeyName(38, "");
            this.smallImages.Images.SetKeyName(39, "");
            this.smallImages.Images.SetKeyName(40, "");
            this.smallImages.Images.SetKeyName(41, "");
            this.smallImages.Images.SetKeyName(42, "");
            this.smallImages.Images.SetKeyName(43, "");
            this.smallImages.Images.SetKeyName(44, "");
            this.smallImages.Images.SetKeyName(45, "");
            this.smallImages.Images.SetKeyName(46, "");
            this.smallImages.Images.SetKeyName(47, "");
            this.smallImages.Images.SetKeyName(48, "");
            this.smallImages.Images.SetKeyName(49, "");
            this.smallImages.Images.SetKeyName(50, "");
            this.smallImages.Images.SetKeyName(51, "");
            this.smallImages.Images.SetKeyName(52, "");
            this.smallImages.Images.SetKeyName(53, "");
            this.smallImages.Images.SetKeyName(54, "");
            this.smallImages.Images.SetKeyName(55, "");
            this.smallImages.Images.SetKeyName(56, "");
            this.smallImages.Images.SetKeyName(57, "");
            this.smallImages.Images.SetKeyName(58, "");
            this.smallImages.Images.SetKeyName(59, "");
            this.smallImages.Images.SetKeyName(60, "");
            this.smallImages.Images.SetKeyName(61, "");
            this.smallImages.Images.SetKeyName(62, "");
            this.smallImages.Images.SetKeyName(63, "");
            this.smallImages.Images.SetKeyName(64, "");
            this.smallImages.Images.SetKeyName(65, "");
            this.smallImages.Images.SetKeyName(66, "");
            this.smallImages.Images.SetKeyName(67, "");
            this.smallImages.Images.SetKeyName(68, "");
            this.smallImages.Images.SetKeyName(69, "");
            this.smallImages.Images.SetKeyName(70, "");
            this.smallImages.Images.SetKeyName(71, "");
            this.smallImages.Images.SetKeyName(72, "");
            this.smallImages.Images.SetKeyName(73, "");
            this.smallImages.Images.SetKeyName(74, "");
            this.smallImages.Images.SetKeyName(75, "");
            this.smallImages.Images.SetKeyName(76, "");
            this.smallImages.Images.SetKeyName(77, "");
            this.smallImages.Images.SetKeyName(78, "");
            this.smallImages.Images.SetKeyName(79, "");
            this.smallImages.Images.SetKeyName(80, "");
            this.smallImages.Images.SetKeyName(81, "");
            this.smallImages.Images.SetKeyName(82, "");
            this.smallImages.Images.SetKeyName(83, "");
            this.smallImages.Images.SetKeyName(84, "");
            this.smallImages.Images.SetKeyName(85, "");
            this.smallImages.Images.SetKeyName(86, "");
            this.smallImages.Images.SetKeyName(87, "");
            this.smallImages.Images.SetKeyName(88, "");
            this.smallImages.Images.SetKeyName(89, "");
            this.smallImages.Images.SetKeyName(90, "");
            this.smallImages.Images.SetKeyName(91, "");
            this.smallImages.Images.SetKeyName(92, "");
            this.smallImages.Images.SetKeyName(93, "");
            this.smallImages.Images.SetKeyName(94, "");
            this.smallImages.Images.SetKeyName(95, "");
            this.smallImages.Images.SetKeyName(96, "");
            this.smallImages.Images.SetKeyName(97, "");
            this.smallImages.Images.SetKeyName(98, "");
            this.smallImages.Images.SetKeyName(99, "");
            this.smallImages.Images.SetKeyName(100, "");
            this.smallImages.Images.SetKeyName(101, "");
            this.smallImages.Images.SetKeyName(102, "");
            this.smallImages.Images.SetKeyName(103, "");
            this.smallImages.Images.SetKeyName(104, "");
            this.smallImages.Images.SetKeyName(105, "");
            this.smallImages.Images.SetKeyName(106, "");
            this.smallImages.Images.SetKeyName(107, "");
            this.smallImages.Images.SetKeyName(108, "");
            this.smallImages.Images.SetKeyName(109, "");
            this.smallImages.Images.SetKeyName(110, "");
            this.smallImages.Images.SetKeyName(111, "");
            this.smallImages.Images.SetKeyName(112, "");
            this.smallImages.Images.SetKeyName(113, "");
            this.smallImages.Images.SetKeyName(114, "");
            this.smallImages.Images.SetKeyName(115, "");
            this.smallImages.Images.SetKeyName(116, "");
            this.smallImages.Images.SetKeyName(117, "");
            this.smallImages.Images.SetKeyName(118, "");
            this.smallImages.Images.SetKeyName(119, "");
            this.smallImages.Images.SetKeyName(120, "MARCwhite16_2.bmp");
            this.smallImages.Images.SetKeyName(121, "");
            this.smallImages.Images.SetKeyName(122, "");
            this.smallImages.Images.SetKeyName(123, "");
            this.smallImages.Images.SetKeyName(124, "");
            this.smallImages.Images.SetKeyName(125, "");
            this.smallImages.Images.SetKeyName(126, "");
            this.smallImages.Images.SetKeyName(127, "");
            this.smallImages.Images.SetKeyName(128, "");
            this.smallImages.Images.SetKeyName(129, "");
            this.smallImages.Images.SetKeyName(130, "");
            this.smallImages.Images.SetKeyName(131, "");
            this.smallImages.Images.SetKeyName(132, "");
            this.smallImages.Images.SetKeyName(133, "");
            this.smallImages.Images.SetKeyName(134, "");
            this.smallImages.Images.SetKeyName(135, "");
            this.smallImages.Images.SetKeyName(136, "ac0034-16.gif");
            this.smallImages.Images.SetKeyName(137, "ac0030-16.gif");
            this.smallImages.Images.SetKeyName(138, "Folder.bmp");
            this.smallImages.Images.SetKeyName(139, "wi0078-16.gif");
            this.smallImages.Images.SetKeyName(140, "ReTree2.bmp");
            this.smallImages.Images.SetKeyName(141, "co0005-16.gif");
            this.smallImages.Images.SetKeyName(142, "ni0013-16.gif");
            this.smallImages.Images.SetKeyName(143, "nd0061-16.gif");
            this.smallImages.Images.SetKeyName(144, "wi0129-16.gif");
            this.smallImages.Images.SetKeyName(145, "wi0124-16.gif");
            this.smallImages.Images.SetKeyName(146, "wi0064-16.gif");
            this.smallImages.Images.SetKeyName(147, "User-Edit-2.bmp");
            this.smallImages.Images.SetKeyName(148, "To Do List.bmp");
            this.smallImages.Images.SetKeyName(149, "Tick.bmp");
            this.smallImages.Images.SetKeyName(150, "Calculator.bmp");
            this.smallImages.Images.SetKeyName(151, "ni0024-16.gif");
            this.smallImages.Images.SetKeyName(152, "ac0023-16.gif");
            this.smallImages.Images.SetKeyName(153, "Clipboard.bmp");
            this.smallImages.Images.SetKeyName(154, "co0008-16.gif");
            this.smallImages.Images.SetKeyName(155, "deac2.bmp");
            this.smallImages.Images.SetKeyName(156, "Note-Edit.bmp");
            this.smallImages.Images.SetKeyName(157, "Research.bmp");
            this.smallImages.Images.SetKeyName(158, "blue square-GENA.bmp");
            this.smallImages.Images.SetKeyName(159, "yellow square-GENB.bmp");
            this.smallImages.Images.SetKeyName(160, "Push Pin.bmp");
            this.smallImages.Images.SetKeyName(161, "Books.bmp");
            this.smallImages.Images.SetKeyName(162, "Plus.bmp");
            this.smallImages.Images.SetKeyName(163, "Minus.bmp");
            this.smallImages.Images.SetKeyName(164, "MoveTop.bmp");
            this.smallImages.Images.SetKeyName(165, "MoveUp.bmp");
            this.smallImages.Images.SetKeyName(166, "MoveDown.bmp");
            this.smallImages.Images.SetKeyName(167, "MoveBottom.bmp");
            this.smallImages.Images.SetKeyName(168, "Circulation16.bmp");
            this.smallImages.Images.SetKeyName(169, "SharedFolder.bmp");
            this.smallImages.Images.SetKeyName(170, "ni0014-16.gif");
            this.smallImages.Images.SetKeyName(171, "goblet_bronze.ico");
            this.smallImages.Images.SetKeyName(172, "Trowel3RedSmallMagenta2.bmp");
            this.smallImages.Images.SetKeyName(173, "BricksSmallRedMagenta.bmp");
            this.smallImages.Images.SetKeyName(174, "ArrowheadSmallMagenta.bmp");
            this.smallImages.Images.SetKeyName(175, "Authorities16_2.bmp");
            // 
            // largeImages
            // 
            this.largeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeImages.ImageStream")));
            this.largeImages.TransparentColor = System.Drawing.Color.Magenta;
            this.largeImages.Images.SetKeyName(0, "");
            this.largeImages.Images.SetKeyName(1, "");
            this.largeImages.Images.SetKeyName(2, "");
            this.largeImages.Images.SetKeyName(3, "");
            this.largeImages.Images.SetKeyName(4, "");
            this.largeImages.Images.SetKeyName(5, "");
            this.largeImages.Images.SetKeyName(6, "");
            this.largeImages.Images.SetKeyName(7, "");
            this.largeImages.Images.SetKeyName(8, "");
            this.largeImages.Images.SetKeyName(9, "");
            this.largeImages.Images.SetKeyName(10, "");
            this.largeImages.Images.SetKeyName(11, "");
            this.largeImages.Images.SetKeyName(12, "");
            this.largeImages.Images.SetKeyName(13, "");
            this.largeImages.Images.SetKeyName(14, "");
            this.largeImages.Images.SetKeyName(15, "");
            this.largeImages.Images.SetKeyName(16, "");
            this.largeImages.Images.SetKeyName(17, "");
            this.largeImages.Images.SetKeyName(18, "");
            this.largeImages.Images.SetKeyName(19, "");
            this.largeImages.Images.SetKeyName(20, "");
            this.largeImages.Images.SetKeyName(21, "");
            this.largeImages.Images.SetKeyName(22, "");
            this.largeImages.Images.SetKeyName(23, "");
            this.largeImages.Images.SetKeyName(24, "");
            this.largeImages.Images.SetKeyName(25, "");
            this.largeImages.Images.SetKeyName(26, "");
            this.largeImages.Images.SetKeyName(27, "");
            this.largeImages.Images.SetKeyName(28, "");
            this.largeImages.Images.SetKeyName(29, "");
            this.largeImages.Images.SetKeyName(30, "");
            this.largeImages.Images.SetKeyName(31, "");
            this.largeImages.Images.SetKeyName(32, "");
            this.largeImages.Images.SetKeyName(33, "");
            this.largeImages.Images.SetKeyName(34, "");
            this.largeImages.Images.SetKeyName(35, "");
            this.largeImages.Images.SetKeyName(36, "");
            this.largeImages.Images.SetKeyName(37, "");
            this.largeImages.Images.SetKeyName(38, "");
            this.largeImages.Images.SetKeyName(39, "");
            this.largeImages.Images.SetKeyName(40, "");
            this.largeImages.Images.SetKeyName(41, "");
            this.largeImages.Images.SetKeyName(42, "");
            this.largeImages.Images.SetKeyName(43, "");
            this.largeImages.Images.SetKeyName(44, "");
            this.largeImages.Images.SetKeyName(45, "");
            this.largeImages.Images.SetKeyName(46, "");
            this.largeImages.Images.SetKeyName(47, "");
            this.largeImages.Images.SetKeyName(48, "");
            this.largeImages.Images.SetKeyName(49, "");
            this.largeImages.Images.SetKeyName(50, "");
            this.largeImages.Images.SetKeyName(51, "");
            this.largeImages.Images.SetKeyName(52, "");
        }

		#endregion

        private System.Windows.Forms.ImageList smallImages;
        private System.Windows.Forms.ImageList largeImages;
	}
}
