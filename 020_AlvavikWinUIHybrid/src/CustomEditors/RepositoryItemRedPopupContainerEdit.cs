/*
 * Defines a popup container editor and its repository item, and registers the pair with the
 * DevExpress editor registry under one shared name. The static constructors of both classes call
 * the registration method, so the entry is added when either type is first used. Registration
 * binds that name to the editor type, the repository item type, the popup-container view info, a
 * button-edit painter and an accessibility type. Both classes report the same name as their editor
 * type name, which lets the registry match them to each other.
 */
using System.ComponentModel;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using System.Drawing;
using System.Reflection;

namespace Alvavik.WinUIHybrid.CustomEditors
{
    /// <summary>
    /// The attribute names the static method that adds this editor to the registry.
    /// </summary>
    [UserRepositoryItem("RegisterRedPopupContainerEdit")]
    public class RepositoryItemRedPopupContainerEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {
        public const string RedPopupContainerEditName = "RedPopupContainerEdit";

        /// <summary>
        /// Returning false means the base class does not force the editor's buttons to be disabled
        /// when the editor is read-only.
        /// </summary>
        protected override bool ForceDisableButtonOnReadOnly
        {
            get { return false; }
        }

        static RepositoryItemRedPopupContainerEdit()
        {
            RepositoryItemRedPopupContainerEdit.RegisterRedPopupContainerEdit();
        }
 
        public RepositoryItemRedPopupContainerEdit() : base()
        {
        }

        public override string EditorTypeName
        {
            get { return RedPopupContainerEditName; }
        }

        public static void RegisterRedPopupContainerEdit()
        {
            Image img = null;
            // If the embedded bitmap is missing or cannot be read, the empty catch leaves img
            // null, and registration goes on without an image.
            try { img = (Bitmap)Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(
            "Alvavik.WinUIHybrid.CustomEditors.RedLookupEdit.bmp")); }
            catch { }

            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(RedPopupContainerEditName,
                typeof(RedPopupContainerEdit),
                typeof(RepositoryItemRedPopupContainerEdit),
                typeof(PopupContainerEditViewInfo),
                new ButtonEditPainter(),
                true, img, typeof(PopupEditAccessible)));
        }

    }

    public class RedPopupContainerEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        static RedPopupContainerEdit()
        {
            RepositoryItemRedPopupContainerEdit.RegisterRedPopupContainerEdit();
        }
 
        public RedPopupContainerEdit()
            : base()
        {
        }
        public override string EditorTypeName
        {
            get { return RepositoryItemRedPopupContainerEdit.RedPopupContainerEditName; }
        }

        /// <summary>
        /// Hides the base Properties with the derived item type; the as-cast gives null if the base
        /// item is of another type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        new public RepositoryItemRedPopupContainerEdit Properties
        {
            get { return base.Properties as RepositoryItemRedPopupContainerEdit; }
        }
    }
}
