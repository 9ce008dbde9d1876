/*
 * Thin pass-through methods let callers use a native PDF library without handling the handle
 * themselves. Each method hands its arguments, together with `instanceID`, to the matching call on
 * `dll` and returns the integer it gets back. If `dll` is null, the method returns 0 without
 * making any call.
 */
#pragma warning disable 0039
#pragma warning disable 1591
// C# Wrapper for Pinvoke to Debenu PDF Library DLL
namespace DebenuPDFLibraryDLL1211
{
	public partial class PDFLibrary
	{
		public int UnlockKey(string LicenseKey)
		{
			// When no library is loaded, the method returns 0. A zero result therefore cannot tell
			// "no library" apart from a native call that itself returned 0.
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUnlockKey(instanceID, LicenseKey);
		}
	
		public int TransformFile(string InputFileName, string Password, string OutputFileName, int TransformType,	int Options)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryTransformFile(instanceID, InputFileName, Password, OutputFileName, TransformType,	Options);
		}
	
		public int UpdateAppearanceStream(int Index)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUpdateAppearanceStream(instanceID, Index);
		}
	
		public int UpdateAndFlattenFormField(int Index)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUpdateAndFlattenFormField(instanceID, Index);
		}

		public int UseUnsafeContentStreams(int SafetyLevel)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUseUnsafeContentStreams(instanceID, SafetyLevel);
		}

		public int UseKerning(int Kern)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUseKerning(instanceID, Kern);
		}

		public int UpdateTrueTypeSubsettedFont(string SubsetChars)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUpdateTrueTypeSubsettedFont(instanceID, SubsetChars);
		}

		public int Unlocked()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryUnlocked(instanceID);
		}
	}
}
