using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// The home page (outside the Enterprise edition): the workstation's picture (User.bmp) beside
	/// the tree of the navigator's top nodes.
	/// </summary>
	public class HomeModule : NavigationPageModule
	{
		private Alvavik.WinUIControls.RedImageBox redImageBox;

		public HomeModule()
		{
			redImageBox = new Alvavik.WinUIControls.RedImageBox();
			redImageBox.Name = "redImageBox";
			redImageBox.Dock = DockStyle.Right;
			redImageBox.Width = 200;
			Controls.Add(redImageBox);
			redImageBox.BringToFront();
			partialNavigationTreeView.BringToFront();
		}

		public Alvavik.WinUIControls.RedImageBox RedImageBox
		{
			get { return redImageBox; }
			set { redImageBox = value; }
		}

		public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
		{
			base.SetModuleInfomation(moduleInfo);
			try
			{
				if (System.IO.File.Exists("User.bmp"))
				{
					redImageBox.Image = new Bitmap("User.bmp");
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}
	}
}
