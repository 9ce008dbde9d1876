// Written from its caller (FormSystemGlobalOptions, "Imaging" tab): the image storage options held in SystemOptions.
using System;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ImagingOptions : SystemOptionsPageBase
	{
		public ImagingOptions()
		{
			AddNumber("Maximum images per subfolder:", 1, 1000000, o => o.MaxImagesPerSubfolder, (o, v) => o.MaxImagesPerSubfolder = v);
			AddCheck("Delete images before importing", o => o.DeleteImagesBeforeImporting, (o, v) => o.DeleteImagesBeforeImporting = v);
			AddCheck("Copy images when copying a record", o => o.CopyImagesWhenCopyingRecord, (o, v) => o.CopyImagesWhenCopyingRecord = v);
			AddText("Watermark text:", o => o.WatermarkText, (o, v) => o.WatermarkText = v);
		}
	}
}
