/*
 * Fits images inside fixed web-display bounds or thumbnail sizes and returns new bitmaps. Images
 * that IsBlackAndWhite accepts get the larger 1024 by 768 box; others get 640 by 480. The
 * aspect-ratio paths all go through CalculateNewSize, which only shrinks. The file- and blob-based
 * entry points publish any exception through ExceptionManager and return null instead of throwing.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.ApplicationBlocks.ExceptionManagement;


namespace Alvavik.Imaging
{

	public class RedImageLibrary
	{
		
		/// <summary>
		/// Bounds for images that IsBlackAndWhite rejects.
		/// </summary>
		public const int WebColorImageWidth = 640;
		public const int WebColorImageHeight = 480;
		/// <summary>
		/// Larger bounds used instead when IsBlackAndWhite accepts the image.
		/// </summary>
		public const int WebBlackAndWhiteImageWidth = 1024;
		public const int WebBlackAndWhiteImageHeight = 768;

		public RedImageLibrary()
		{}

		/// <summary>
		/// An image with no palette entries, as most full-colour bitmaps have, returns false. A set
		/// 0x0002 bit in the palette flags returns true at once. Otherwise every entry must have
		/// equal red, green and blue for the result to be true.
		/// </summary>
		public static bool IsBlackAndWhite(Image image)
		{
			if (image.Palette.Entries.Length == 0)
			{
				return false;
			}
			else if ((image.Palette.Flags & 0x0002) != 0)
			{
				return true;
			}
			else
			{
				foreach (Color color in image.Palette.Entries)
				{
					if (color.R != color.G || color.G != color.B) 
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Loads the file, picks the colour or black-and-white box, and returns a new bitmap fitted
		/// inside it; any failure leaves resizedImage null.
		/// </summary>
		public static Image GetImageForWeb(string imagePath)
		{
			Image image=null;
			Image resizedImage = null;
			FileStream fileStream = null;
			try
			{
				fileStream = new FileStream(imagePath, FileMode.Open);
				image = Image.FromStream(fileStream);

				
				Size size = new Size(WebColorImageWidth, WebColorImageHeight);
				if (IsBlackAndWhite(image))
				{
					size = new Size(WebBlackAndWhiteImageWidth, WebBlackAndWhiteImageHeight);
				}

				resizedImage = GetResizedImage(size.Width, size.Height, image, ThumbnailOption.MaintainAspectRatio);
			}
			catch(Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
			finally
			{
				// The source image and stream are released here on both success and failure; the
				// returned bitmap was drawn into new memory by GetResizedImage, so it stays
				// usable.
				if (image != null)
				{
					image.Dispose();
				}

				if (fileStream != null)
				{
					fileStream.Close();
				}
			}

			return resizedImage;
		}

		/// <summary>
		/// Same sizing as GetImageForWeb for an image already in memory; this method leaves the
		/// passed image open for the caller to dispose.
		/// </summary>
		public static Image GetImageForWebFromBlob(Image ImageBitmap)
		{
			Image resizedImage = null;
			try
			{
				Size size = new Size(WebColorImageWidth, WebColorImageHeight);
				if (IsBlackAndWhite(ImageBitmap))
				{
					size = new Size(WebBlackAndWhiteImageWidth, WebBlackAndWhiteImageHeight);
				}

				resizedImage = GetResizedImage(size.Width, size.Height, ImageBitmap, ThumbnailOption.MaintainAspectRatio);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}			

			return resizedImage;
		}

		/// <summary>
		/// Fits the image inside ThumbWidth by ThumbHeight, keeping its proportions; on error it
		/// publishes and returns null.
		/// </summary>
		public static Image GetImageThumbnailForWebFromBlob(Image ImageBitmap, int ThumbWidth, int ThumbHeight)
		{
			Image resizedImage = null;
			try
			{
				Size size = new Size(ImageBitmap.Width, ImageBitmap.Height);
				resizedImage = GetResizedImage(ThumbWidth, ThumbHeight, ImageBitmap, ThumbnailOption.MaintainAspectRatio);
			}
			catch (Exception exc)
			{
				ExceptionManager.Publish(exc);
			}			
			return resizedImage;
		}

		/// <summary>
		/// Opens the file read-only and builds a thumbnail with the source's metadata copied, then
		/// disposes the source; returns null after publishing on failure.
		/// </summary>
		public static Image GetThumbnailImage(string imagePath, Size size)
		{
			Image image=null;
			Image thumbnailImage = null;
			FileStream fileStream = null;
			try
			{
				fileStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read);
				image = Image.FromStream(fileStream);
				thumbnailImage = GetThumbnailImage(size.Width, size.Height, image);
			}
			catch(Exception exc)
			{
				ExceptionManager.Publish(exc);
			}
			finally
			{
				if (image != null)
				{
					image.Dispose();
				}

				if (fileStream != null)
				{
					fileStream.Close();
				}
			}

			return thumbnailImage;
		}


		public static Image GetThumbnailImage(int thumbWidth, int thumbHeight, Image image)
		{
			return GetThumbnailImage(thumbWidth, thumbHeight, image, ThumbnailOption.MaintainAspectRatio);
		} 


		public static Image GetResizedImage(int thumbWidth, int thumbHeight, Image image)
		{
			return GetResizedImage(thumbWidth, thumbHeight, image, ThumbnailOption.MaintainAspectRatio);
		}

		/// <summary>
		/// Only MaintainAspectRatio shrinks the box to fit the image; any other option stretches
		/// the image to exactly thumbWidth by thumbHeight.
		/// </summary>
		public static Image GetResizedImage(int thumbWidth, int thumbHeight, Image image, ThumbnailOption thumbnailOption)
		{
			Size size = new Size(thumbWidth, thumbHeight);

			if (thumbnailOption == ThumbnailOption.MaintainAspectRatio) 
			{
				size = CalculateNewSize(image, size); 
			}
		
			return new Bitmap(image, size);
		}


		/// <summary>
		/// Sizing works as in GetResizedImage, but the pixels come from Image.GetThumbnailImage,
		/// and each property item of the source, such as EXIF data, is copied onto the result.
		/// </summary>
		public static Image GetThumbnailImage(int thumbWidth, int thumbHeight, Image image, ThumbnailOption thumbnailOption)
		{
			Size size = new Size(thumbWidth, thumbHeight);

			if (thumbnailOption == ThumbnailOption.MaintainAspectRatio) 
			{
				size = CalculateNewSize(image, size); 
			}
		
			try 
			{               
				Image thumbnailImage = image.GetThumbnailImage(size.Width, size.Height, null, new IntPtr());
           
				foreach (System.Drawing.Imaging.PropertyItem p in image.PropertyItems)
				{
					thumbnailImage.SetPropertyItem(p);
				}

				return thumbnailImage;
			}
			catch (Exception error) 
			{
				throw (error); 
			}
		}


		/// <summary>
		/// Returns the largest size with the image's proportions that fits workingArea, never
		/// enlarging. Example: 2000 by 1000 into 640 by 480 gives scale min(0.48, 0.32) = 0.32, so
		/// 640 by 320. A 300 by 200 image keeps 300 by 200, and a null image returns workingArea.
		/// </summary>
		private static Size CalculateNewSize(Image image, Size workingArea)
		{
			if (image !=null)
			{
				int iPixels = 0;
				int iVertical = 0;
				
				if (workingArea.Width < image.Width || workingArea.Height < image.Height)
				{
					float iScale = 0;
					iScale = (float) Math.Min((float)workingArea.Height/(float)image.Height, (float)workingArea.Width/(float)image.Width);
				
					// Casting to int truncates, so a side can end one pixel below the exact scaled
					// value.
					iVertical = (int) (image.Width * iScale);
					iPixels = (int) (image.Height * iScale);
				}
				else
				{
                    iVertical = image.Width;
                    iPixels = image.Height;
				}

				Point imgPoint = new Point(0,0);
				imgPoint.X = (workingArea.Width - iVertical) / 2;
				imgPoint.Y = (workingArea.Height - iPixels)  / 2;

				if(imgPoint.X <= imgPoint.Y)
				{
					imgPoint.X = 0;
				}
				else
				{
					imgPoint.Y = 0;
				}

				return new Size(iVertical, iPixels);
			}
			return workingArea;
		}

	}
}
