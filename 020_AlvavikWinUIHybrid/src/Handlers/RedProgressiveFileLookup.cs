/*
 * Lookup handler for a progressive authority field. It lets the user browse the authority table in
 * a modal form and writes the chosen value back into an edit control. It also opens the record
 * linked to a selected value, with its own path for bibliographic numbers.
 */
using System;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;


namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedProgressiveFileLookup : RedProgressiveFileLookupBase
    {
        public override bool CanBrowseAuthorityTable
        {
            get { return true; }
        }

        public override void BrowseAuthorityTable()
        {
            BusinessHybrid.RedStandardLookups stdLookups = new BusinessHybrid.RedStandardLookups(info.FieldMetadata);
            // The browse form is built from this handler's control info and is shown modally after
            // the popup edit is wired to its authority control.
            form = new Forms.FormBrowseAuthorityLargeData(info);
            this.InitFormLocal(popupContainerEdit, form.ProgressiveAuthority1);
            form.ShowDialog();

            // If no control has been zoomed, the result goes back to the popup edit.
            if (lastEditControlZoomed == null)
            {
                lastEditControlZoomed = popupContainerEdit;
            }

            // This runs after ShowDialog returns.
            lastEditControlZoomed.EditValue = form.ProgressiveAuthority1.FinalValue;
        }

        public RedProgressiveFileLookup(IControlInformation info) : base(info)
        {
        }

        protected override PopupFormControl CreateMainPopupControl()
        {
            return new ProgressiveAuthority();
        }

        protected override void LinkToRecord(string selectedValue)
        {
            // The key is lower-cased, so "BIBLIO_NBR" also takes this path.
            if ((info != null) && (info.FieldMetadata != null) &&
                (info.FieldMetadata.LinkEntityTable == BusinessHybrid.EntityTableNames.BIBLIO_NBR) &&
                (info.FieldMetadata.LinkLookupKey.ToLower() == "biblio_nbr"))
            {
                BusinessHybrid.Archives.ArchiveNumbers biblioNbr = new BusinessHybrid.Archives.ArchiveNumbers(selectedValue);

                // The selected value is parsed into archive numbers, which give the readable
                // primary key array used for linking.
                object[] keys = biblioNbr.GetReadableKey();


                CommonHybrid.EDataAccessMode dam = CommonHybrid.EDataAccessMode.Read;

                BusinessHybrid.ModuleNames modName = BusinessHybrid.ModuleNames.BIBLIO;

                ModuleRecordStateInfo stateInfo = null;

                // The BIBLIO module record is opened in read mode with no record state.
                FieldRecordLinker.LinkToRecordByReadablePrimaryKeyArray(keys, info.DataDirectoryInfo.Name, modName.ToString(), dam, stateInfo);

                return;
            }

            // Every other field is linked through the standard lookups and its data directory.
            FieldRecordLinker.LinkToRecord(selectedValue, redStandardLookups, info.DataDirectoryInfo);
        }
    }
}
