using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Alvavik.WinUIHybrid.ProficioReportWriter;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Drop-down editor listing the UniqueName of every IItemListType implementation found in the
	/// loaded assemblies.
	/// </summary>
	public class UIRelatedObjectEditor : UITypeEditor
	{
		private IWindowsFormsEditorService _editorService;
		public static readonly Dictionary<string, IItemListType> RelatedTableOptionsByOptionName;

        // we need to create our list with related tables table objects
        static UIRelatedObjectEditor()
        {
            // Runs once per AppDomain, so assemblies loaded after this class is first used are
            // never scanned.
            RelatedTableOptionsByOptionName = new Dictionary<string, IItemListType>();
            foreach (var assem in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    // GetTypes can throw on assemblies whose types fail to load. The empty catch
                    // skips the whole assembly and keeps scanning the others.
                    foreach (Type type in assem.GetTypes())
                    {
                        if (!type.IsInterface && typeof(IItemListType).IsAssignableFrom(type))
                        {
                            // Each implementing type needs a public parameterless constructor.
                            // Abstract types also match this test and would throw here.
                            var itemListType = (IItemListType)Activator.CreateInstance(type);
                            // Add throws if two types share a UniqueName; the catch then drops the
                            // rest of that assembly.
                            RelatedTableOptionsByOptionName.Add(itemListType.UniqueName, itemListType);
                        }
                    }
                }
                catch { }
            }
		}


		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		// this is called when the property is clicked
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// The service is kept in a field so lb_Click can close the drop-down.
			if (!object.ReferenceEquals(provider, null))
				_editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if ((_editorService != null) && (context != null) && (context.Instance != null))
			{
				var lb = new ListBox();
                lb.Items.AddRange(GetRelatedObjects().ToArray());
				lb.BorderStyle = BorderStyle.None;
				lb.Click += lb_Click;
				// DropDownControl blocks until the drop-down closes, so SelectedItem is read only
				// after the user has clicked or dismissed it.
				_editorService.DropDownControl(lb);
				// Dismissing without a selection returns null, not the previous value.
				value = lb.SelectedItem;
			}
			return value;
		}

		// This is called when the user slects an item from the drop-down
		// Get the selectedItem property and close the drop-down amd return the value of the edit
		private void lb_Click(object sender, EventArgs e)
		{
			((ListBox)sender).Click -= lb_Click;
			_editorService.CloseDropDown();
		}

		// Get the the realted table objects
		private List<string> GetRelatedObjects()
		{
            return new List<string>(RelatedTableOptionsByOptionName.Keys);
		}
	}
}
