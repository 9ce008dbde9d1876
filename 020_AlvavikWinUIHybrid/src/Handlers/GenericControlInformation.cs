// GenericControlInformation: the control information of an editor built without a RedControlHolder
// (RedControlHandler's lexicon browse, RepeatingFormattedMemoGrid's subfield editors); no file held it,
// so it is written from those callers: a directory and a field's metadata (the handler follows the metadata;
// ControlType is the RedControlHolder default, TextBox).
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
    /// <summary>
    /// IControlInformation over a data directory and one field's metadata; the table and field
    /// names come from the metadata.
    /// </summary>
    public class GenericControlInformation : IControlInformation
    {
        private ERedFieldType overRideType = ERedFieldType.Unknown;
        private string overRideAuthority = "";
        private EDataAccessMode dataAccessMode = EDataAccessMode.dataAccessModeLoaded;
        private DataDirectoryInfo dataDirectoryInfo;
        private IPseudoFieldMetadata fieldMetadata;
        private string lexicon = "";
        private string parentTerm = "";

        public GenericControlInformation(DataDirectoryInfo dataDirectoryInfo, IPseudoFieldMetadata fieldMetadata)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.fieldMetadata = fieldMetadata;
        }

        public string TableName { get { return fieldMetadata == null ? "" : fieldMetadata.TableName; } }
        public string FieldName { get { return fieldMetadata == null ? "" : fieldMetadata.FieldName; } }
        public ERedFieldType OverRideType { get { return overRideType; } set { overRideType = value; } }
        public string OverRideAuthority { get { return overRideAuthority; } set { overRideAuthority = value; } }
        public EDataAccessMode DataAccessMode { get { return dataAccessMode; } set { dataAccessMode = value; } }
        public RedControlTypes ControlType { get { return RedControlTypes.TextBox; } }
        public DataDirectoryInfo DataDirectoryInfo { get { return dataDirectoryInfo; } set { dataDirectoryInfo = value; } }
        public IPseudoFieldMetadata FieldMetadata { get { return fieldMetadata; } set { fieldMetadata = value; } }
        public string Lexicon { get { return lexicon; } set { lexicon = value; } }
        public string ParentTerm { get { return parentTerm; } set { parentTerm = value; } }
    }
}
