/*
 * Converts between the application's mask type enum and the DevExpress MaskType by matching member
 * names case-insensitively, so a name missing from the target enum makes Enum.Parse throw.
 */
using System;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors.Mask;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	public class MaskTypeConvertor
	{
		public static MaskType Convert(RenlaTroExpressMaskTypes type)
		{
			return (MaskType)Enum.Parse(typeof(MaskType), type.ToString(), true);
		}

		public static RenlaTroExpressMaskTypes Convert(MaskType type)
		{
			return (RenlaTroExpressMaskTypes)Enum.Parse(typeof(RenlaTroExpressMaskTypes), type.ToString(), true);
		}
	}
}
