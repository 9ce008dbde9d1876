/*
 * Describes the artist table to the shared entity framework. Its overrides give the key,
 * readable-key, display and image columns, and it creates ArtistData as both master entity and
 * view. Key lookups are forwarded through ArtistEntity, which casts whatever the base class holds
 * in MasterEntity. As an ISubmodule it reports that directory names are not used.
 */
using Alvavik.BusinessHybrid.Entities;
using System.Windows.Forms;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Entities
{
    public class ArtistEntities : EntitiesInfo, ISubmodule
    {
        #region ISubmodule Members

        public bool CanUseDirectoryNames
        {
            get { return false; }
        }

        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            // Pairs with CanUseDirectoryNames returning false. The result is null, not an empty
            // array, so it must not be iterated without a check.
            return null;
        }

        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            // Goes through ArtistEntity, so a MasterEntity that is not an ArtistData makes the
            // cast throw InvalidCastException before any lookup runs.
            return this.ArtistEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
        }

        #endregion

        public override bool SupportsTableSharing
        {
            get
            {
                return true;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.Artist;
            }
        }


        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.Artists;
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                // The author name is the readable key, and GetCaptionSummary reads the same column
                // for the caption.
                return "author_nam";
            }
        }


        public override string CommonViewNameColumn
        {
            get
            {
                return "title";
            }
        }

        public override string CommonViewDescriptionColumn
        {
            get
            {
                return "type";
            }
        }

        public override string CommonViewDetailsColumn
        {
            get
            {
                return "dates";
            }
        }

        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }
        public override bool SupportsImages
        {
            get
            {
                return true;
            }
        }

        public Alvavik.BusinessHybrid.ArtistData ArtistEntity
        {
            get
            {
                // This is a direct cast. It throws if MasterEntity holds another type and yields
                // null if MasterEntity is null.
                return (ArtistData)MasterEntity;
            }
            set
            {
                MasterEntity = value;
            }
        }

        public ArtistEntities() :
            base()
        {
            // The tag key uses the same column as PrimaryKeyColumn.
            TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new ArtistData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // The unboxing cast needs primaryKey to be a boxed int. A long, a string or null
            // throws here.
            this.ArtistEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override BusinessEntity CreateMasterView()
        {
            return new ArtistData();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // A DBNull, a non-string value or a missing column makes this throw, and the catch
                // turns any of them into an empty caption.
                return (string) row["author_nam"];
            }
            catch
            {
                return "";
            }
        }
    }
}
