/*
 * Field metadata that also carries formatted memo text and its metadata.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface IFormattedMemoMetadataHolder: IPseudoFieldMetadata
    {
        string FormattedMemo { get; set; }
        FormattedMemoMetadata FormattedMemoMetadata { get; }
    }
}
