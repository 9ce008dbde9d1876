/*
 * Sets up a DevExpress lookup editor for an authority table that shows only the description column
 * and stores the "Shortened" value. LoadData resolves the table and connection from the field
 * metadata, hides SYSTEM members from users without system-table admin rights, then binds the
 * repository item to a cached lookup whose updates are handled.
 */
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedAuthorityTableDisplayTblDescOnlyHandler : RedAuthorityTableHandler
    {
        public RedAuthorityTableDisplayTblDescOnlyHandler(IControlInformation info) : base(info) { }

        protected override void LoadData()
        {
            if (info.FieldMetadata.LinkSourceReference != string.Empty)
                lookupData = new LookupData(info.FieldMetadata.LinkSourceReference);
            else
                lookupData = new LookupData();

            string tableToLookup;

            DataDirectoryInfo dirInfo = info.DataDirectoryInfo;
            // dirInfo is passed by ref and may be replaced, so the connection string is read from
            // the returned directory using the lookup's mapping name.
            LookupData.GetAuthorityTableDatabaseAndKey(info.FieldMetadata, info.OverRideAuthority, ref dirInfo, out tableToLookup);
            lookupData.ConnectionString = dirInfo.ConnectionStrings[lookupData.MappingName];

            if (info.FieldMetadata != null)
            {
                if (info.FieldMetadata.AuthorityTableOverride == "*REDFIELDT" || info.FieldMetadata.AuthorityTableOverride == "*REDREQUIR")
                {
                    if (!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.SYSTEMTABSADMIN, null))
                    {
                        // Rows whose Tbl_mem matches "SYSTEM" are excluded from the lookup.
                        lookupData.Where.Tbl_mem.Operator = WhereParameter.Operand.NotLike;
                        lookupData.Where.Tbl_mem.Value = "SYSTEM";
                    }
                }
            }

            var lookUpCached = lookupData.LoadLookupFieldCached(dirInfo, tableToLookup, true);
            // Unsubscribing before subscribing keeps a single handler when LoadData runs again
            // against the same cached object.
            lookUpCached.DataUpdated -= dataUpdatedEvent;
            lookUpCached.DataUpdated += dataUpdatedEvent;
            lookupData = lookUpCached.LookupData;

            RepositoryItemLookUpEdit tblLookupItem = RepositoryHandled as RepositoryItemLookUpEdit;
            tblLookupItem.NullText = "";
            tblLookupItem.DisplayMember = "tbl_desc";
            tblLookupItem.ValueMember = "Shortened";
            tblLookupItem.DataSource = lookupData.DefaultView;
            tblLookupItem.Columns.Clear();
            tblLookupItem.Columns.Add(new LookUpColumnInfo("tbl_desc", info.FieldMetadata.FieldLabel, 0));
            tblLookupItem.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5);

            // BestFit runs only on the first load, so later reloads keep the column widths.
            if (!repositoryBestFitAlready)
            {
                tblLookupItem.BestFit();
                repositoryBestFitAlready = true;
            }
        }
    }
}
