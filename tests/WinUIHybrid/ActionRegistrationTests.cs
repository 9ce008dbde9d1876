using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.XtraBars;
using Xunit;

namespace Alvavik.Tests.WinUIHybrid
{
	/// <summary>
	/// The main window's actions (ActionRegistration, BarItemAction) reach the handlers of the
	/// module the window shows (RedActions), through ModuleInfoCollection.ShowModule.
	/// </summary>
	public class ActionRegistrationTests
	{
		/// <summary>
		/// A module that supports one action and records the key it was asked to handle.
		/// </summary>
		public class RecordingModule : BaseModule
		{
			public object HandledKey;

			protected override void RegisterActions()
			{
				RedActions.AddSupportedAction("Record_Find", new ActionModuleHandler(delegate(object key, object sender, EventArgs e) { HandledKey = key; }));
			}

			// No status bar in these tests.
			protected override void UpdateStatusInfo()
			{
			}
		}

		public class OtherModule : BaseModule
		{
			protected override void RegisterActions()
			{
			}

			protected override void UpdateStatusInfo()
			{
			}
		}

		/// <summary>
		/// A main window without status bar (SystemStatus null), so showing a module needs no
		/// system options.
		/// </summary>
		private class Activator : IModuleActivator
		{
			private readonly Panel container = new Panel();
			public ModuleInfoBase CurrentModuleInfo { get; set; }
			public ActionRegistration ActionRegistration { get; set; }
			public IHelpListener HelpListener { get; set; }
			public SystemStatusInfo SystemStatus { get { return null; } }
			public ModifyRecordAction ModifyRecordAction { get; set; }
			public string Name { get { return "TestActivator"; } }
			public Control DisplayContainer { get { return container; } }
			public SettingsProfile SettingsProfile { get { return null; } }
			public void ShowModule(ModuleInfoBase moduleInfo) { ModuleInfoCollection.ShowModule(moduleInfo, container, this); }
		}

		private static string Unique(string name)
		{
			return name + Guid.NewGuid().ToString("N");
		}

		[Fact]
		public void ClickingARegisteredBarItemRunsTheShownModulesHandler()
		{
			Activator activator = new Activator();
			activator.ActionRegistration = new ActionRegistration(activator);
			BarButtonItem findButton = new BarButtonItem();
			BarButtonItem printButton = new BarButtonItem();
			activator.ActionRegistration.RegisterAction("Record_Find", new BarItemAction(findButton, activator));
			activator.ActionRegistration.RegisterAction("Print", new BarItemAction(printButton, activator));

			ModuleInfoBase info = ModuleInfoCollection.Add(ModuleNames.Collections, Unique("Recording"), typeof(RecordingModule), null, 0);
			activator.ShowModule(info);

			Assert.Same(info, activator.CurrentModuleInfo);
			// Only the actions the shown module supports stay visible.
			Assert.NotEqual(BarItemVisibility.Never, findButton.Visibility);
			Assert.Equal(BarItemVisibility.Never, printButton.Visibility);

			findButton.PerformClick();
			Assert.Equal("Record_Find", ((RecordingModule)info.Module).HandledKey);
			// A key the module does not support is not handled.
			Assert.False(activator.ActionRegistration.PerformAction("Print", null, EventArgs.Empty));
		}

		[Fact]
		public void BackAndForwardShowTheModulesShownBefore()
		{
			Activator activator = new Activator();
			activator.ActionRegistration = new ActionRegistration(activator);
			ModuleInfoCollection.Instance.ClearBackForwardList();
			ModuleInfoBase first = ModuleInfoCollection.Add(ModuleNames.Collections, Unique("First"), typeof(OtherModule), null, 0);
			ModuleInfoBase second = ModuleInfoCollection.Add(ModuleNames.Collections, Unique("Second"), typeof(RecordingModule), null, 0);

			activator.ShowModule(first);
			activator.ShowModule(second);
			Assert.Equal(1, ModuleInfoCollection.BackForwardListIndex);

			ModuleInfoCollection.MoveBack(1, activator);
			Assert.Same(first, activator.CurrentModuleInfo);
			Assert.Equal(2, ModuleInfoCollection.BackForwardListCount);

			ModuleInfoCollection.MoveForward(1, activator);
			Assert.Same(second, activator.CurrentModuleInfo);

			// Showing a module after going back drops the modules that were ahead.
			ModuleInfoCollection.MoveBack(1, activator);
			ModuleInfoBase third = ModuleInfoCollection.Add(ModuleNames.Collections, Unique("Third"), typeof(OtherModule), null, 0);
			activator.ShowModule(third);
			Assert.Equal(2, ModuleInfoCollection.BackForwardListCount);
			Assert.Equal(1, ModuleInfoCollection.BackForwardListIndex);
		}
	}
}
