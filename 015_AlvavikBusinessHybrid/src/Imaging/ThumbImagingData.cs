using System;
using System.Data.OleDb;
using System.Data.Common;
using Alvavik.BusinessHybrid;
namespace Alvavik.BusinessHybrid.Imaging
{
	/// <summary>
	/// Class which instance defines all of the methods that help the
	/// business tier layer manage example _ThumbImages object  instances.
	/// </summary>
	public class ThumbImagingData : _ThumbImages
    {
        #region - Custom Data Object Methods

        public bool LoadByImageName(string ImageName)
        {
            Where.WhereClauseReset();
            Where.Image_Name.Value = ImageName;
            Where.Image_Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return Query.Load();
        }

        /// <summary>
        /// Inserts only when no row has this image name. An existing image is never replaced.
        /// </summary>
        public void AddImageRecord(string ImageName, string FileName)
        {
            string fpath = FileName;
            this.LoadByImageName(ImageName);
            if (this.DefaultView.Count == 0)
            {
                //insert if it is new
                this.AddNew();
                this.Image_Name = ImageName;
                this.Media = RedPhoto.GetBlobFromImageFile(fpath);
                this.Save();
            }
        }

        #endregion
        
    }
}
