// Stand-in for the Amyuni PDF Creator library (not served by any registry): the engine's
// start, licence call and end, as 006 and 007 call them. The stand-in knows no licence keys,
// so SetLicenseKey accepts none (returns false); nothing in the stand-in is locked behind it,
// and the callers do not look at the result.
using System;
using System.Runtime.CompilerServices;

// The PDFCreactiveX stand-in (stubs/ACPDFCREACTIVEX) works on this library's document.
[assembly: InternalsVisibleTo("ACPDFCREACTIVEX")]

namespace Amyuni.PDFCreator
{
	public static class acPDFCreatorLib
	{
		internal static bool Initialized;
		internal static string LicensedTo;

		public static void Initialize()
		{
			Initialized = true;
		}

		public static bool SetLicenseKey(string licensee, string activationCode)
		{
			if (!Initialized)
				throw new InvalidOperationException("acPDFCreatorLib.Initialize must be called first.");
			LicensedTo = licensee;
			// No key list exists in this stand-in, so no key is ever verified.
			return false;
		}

		public static void Terminate()
		{
			Initialized = false;
			LicensedTo = null;
		}
	}

	/// <summary>The engine object; its Document is the PDF being made or read.</summary>
	public class PDFCreator : IDisposable
	{
		private IacDocument document;

		public PDFCreator()
		{
			if (!acPDFCreatorLib.Initialized)
				throw new InvalidOperationException("acPDFCreatorLib.Initialize must be called before a PDFCreator is made.");
			document = new IacDocument();
		}

		public IacDocument Document
		{
			get { return document; }
		}

		public void Dispose()
		{
			if (document != null)
				document.Dispose();
		}
	}
}
