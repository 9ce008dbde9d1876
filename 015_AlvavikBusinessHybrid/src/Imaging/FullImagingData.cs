/*
 * Looks up stored images by name and adds an image record only when no record with that name
 * exists yet.
 */
#region Using directives

using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;

#endregion

namespace Alvavik.BusinessHybrid.Imaging
{
	public class FullImagingData : _FullImages
	{
		public bool LoadByImageName(string ImageName)
		{
			// Resetting first drops any filter left on this entity by an earlier query.
			this.Where.WhereClauseReset();
			this.Where.Image_Name.Value = ImageName;
			this.Where.Image_Name.Operator = WhereParameter.Operand.Equal;
			return this.Query.Load();
		}

		public void AddImageRecord(string ImageName, string FileName)
		{
			string FilePath = FileName;
			this.LoadByImageName(ImageName);
			// An existing record with this name is left as it is, and its media is not replaced.
			if(this.DefaultView.Count == 0)
			{
				this.AddNew();
				this.Image_Name = ImageName;
				Media = RedPhoto.GetBlobFromImageFile(FilePath);
				this.Save();
			}
		}
	}
}
