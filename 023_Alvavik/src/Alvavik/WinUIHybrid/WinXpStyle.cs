/*
 * Gives the program Windows common controls version 6, which brings visual styles, and gives
 * standard buttons the system look. Manifest stores the executable name in static fields and
 * writes the manifest only when none sits next to the running executable; CreateManifest reads
 * those fields, so it depends on Manifest running first. FormLoad walks a form's whole control
 * tree through RecursivelyFormatForWinXP.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Alvavik.WinUIHybrid
{
	public sealed class WinXpStyle
	{
		private static string fileName;
		private static string executableName;

		private WinXpStyle()
		{}

		public static void Manifest(string ExeFile)
		{
			executableName = ExeFile;
			// For example, an ExeFile of "WinUIHybridExe" gives "WinUIHybridExe.exe.manifest".
			// That is a relative path, so it resolves against the current working directory.
			fileName = executableName + ".exe.manifest";
			if(!File.Exists(Application.ExecutablePath + ".manifest"))
			{
				CreateManifest();
			}
		}

		private static void CreateManifest()
		{
			
			// AppendText appends to an existing file and creates a new one otherwise.
			StreamWriter sw = File.AppendText(fileName);

			try
			{
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
				sw.WriteLine("<assembly xmlns=\"urn:schemas-microsoft-com:asm.v1\" manifestVersion=\"1.0\">");
				sw.WriteLine("<assemblyIdentity  version=\"1.0.0.0\" processorArchitecture=\"X86\"");
				sw.WriteLine("name=\"Microsoft." + executableName + "." + executableName + "\"");
				sw.WriteLine(" type=\"win32\"/>");
				sw.WriteLine("<description>.NET control deployment tool</description>");
				sw.WriteLine("<dependency>");
				sw.WriteLine("<dependentAssembly>");
				sw.WriteLine("<assemblyIdentity type=\"win32\" name=\"Microsoft.Windows.Common-Controls\" version=\"6.0.0.0\" processorArchitecture=\"*\" publicKeyToken=\"6595b64144ccf1df\" language=\"*\"/>");
				sw.WriteLine("</dependentAssembly>");
				sw.WriteLine("</dependency>");
				sw.WriteLine("</assembly>");
			}
			catch(Exception ex)
			{
				// Write errors are printed only to the console; the finally block still closes the
				// writer.
				Console.WriteLine(ex.Message);
			}	
			finally
			{
				sw.Close();
			}
		}

        /// <summary>
        /// The match needs a control whose immediate base type is ButtonBase, such as Button; types
        /// deriving from those controls keep their style. The method recurses into every child, so
        /// nested panels and group boxes are covered.
        /// </summary>
        private static void RecursivelyFormatForWinXP(Control control)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                if (control.Controls[i].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
                {
                    (control.Controls[i] as System.Windows.Forms.ButtonBase).FlatStyle = FlatStyle.System;
                }
                if (control.Controls.Count > 0)
                    RecursivelyFormatForWinXP(control.Controls[i]);
            }
        }

		public static void FormLoad(object sender, System.EventArgs e, System.Windows.Forms.Form thisForm)
        {
			for (int i = 0; i < thisForm.Controls.Count; i++)
            {
                if (thisForm.Controls[i].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
                {
					(thisForm.Controls[i] as System.Windows.Forms.ButtonBase).FlatStyle = FlatStyle.System;
                }
				// The top-level controls are handled in this loop, and their descendants through
				// the recursive helper.
				RecursivelyFormatForWinXP(thisForm.Controls[i]);
			}
		}
	}
}
