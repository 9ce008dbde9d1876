/*
 * Names the toolbar image choices: small, large, or large with captions.
 */
namespace Alvavik.WinUIHybrid
{
	public enum ToolbarImageOptions
	{
		SmallImages,
		LargeImages,
		LargeImagesWithCaptions
	}
}
