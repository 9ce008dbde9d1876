using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

namespace Alvavik.WinUIControls
{
    /// <summary>
    /// Reads the EXIF tags an image carries (its property items) and lists the known ones, in the
    /// image's own order, as "Name: value" lines. Tags it does not know are left out.
    /// </summary>
    public class ExifController
    {
        private Bitmap bitmap;
        private static Hashtable tagNames;

        public ExifController(Bitmap _bitmap)
        {
            this.bitmap = _bitmap;
        }

        public string GetExifInfo()
        {
            StringBuilder info = new StringBuilder();
            foreach (int id in bitmap.PropertyIdList)
            {
                string name = (string)TagNames[id];
                if (name == null)
                {
                    continue;
                }
                string value = FormatValue(bitmap.GetPropertyItem(id));
                if (value.Length > 0)
                {
                    info.Append(name + ": " + value + Environment.NewLine);
                }
            }
            return info.ToString();
        }

        /// <summary>
        /// Text as text, numbers as numbers (several values separated by spaces), fractions as
        /// decimals (28/10 gives 2.8); undefined data only when it is printable text.
        /// </summary>
        private static string FormatValue(PropertyItem item)
        {
            byte[] v = item.Value;
            if (v == null)
            {
                return "";
            }
            ArrayList parts = new ArrayList();
            switch (item.Type)
            {
                case 2:
                    return Encoding.ASCII.GetString(v).TrimEnd('\0', ' ');
                case 7:
                    foreach (byte b in v)
                    {
                        if (b < 32 || b > 126)
                        {
                            return "";
                        }
                    }
                    return Encoding.ASCII.GetString(v);
                case 1:
                    foreach (byte b in v)
                    {
                        parts.Add(b.ToString());
                    }
                    break;
                case 3:
                    for (int i = 0; i + 2 <= v.Length; i += 2)
                    {
                        parts.Add(BitConverter.ToUInt16(v, i).ToString());
                    }
                    break;
                case 4:
                    for (int i = 0; i + 4 <= v.Length; i += 4)
                    {
                        parts.Add(BitConverter.ToUInt32(v, i).ToString());
                    }
                    break;
                case 9:
                    for (int i = 0; i + 4 <= v.Length; i += 4)
                    {
                        parts.Add(BitConverter.ToInt32(v, i).ToString());
                    }
                    break;
                case 5:
                case 10:
                    for (int i = 0; i + 8 <= v.Length; i += 8)
                    {
                        double numerator = (item.Type == 5) ? (double)BitConverter.ToUInt32(v, i) : BitConverter.ToInt32(v, i);
                        double denominator = (item.Type == 5) ? (double)BitConverter.ToUInt32(v, i + 4) : BitConverter.ToInt32(v, i + 4);
                        parts.Add(denominator == 0 ? numerator.ToString() : (numerator / denominator).ToString("0.####"));
                    }
                    break;
            }
            return String.Join(" ", (string[])parts.ToArray(typeof(string)));
        }

        private static Hashtable TagNames
        {
            get
            {
                if (tagNames == null)
                {
                    Hashtable names = new Hashtable();
                    names[0x0001] = "GPS Latitude Ref";
                    names[0x0002] = "GPS Latitude";
                    names[0x0003] = "GPS Longitude Ref";
                    names[0x0004] = "GPS Longitude";
                    names[0x0006] = "GPS Altitude";
                    names[0x010E] = "Image Description";
                    names[0x010F] = "Equipment Make";
                    names[0x0110] = "Equipment Model";
                    names[0x0112] = "Orientation";
                    names[0x011A] = "X Resolution";
                    names[0x011B] = "Y Resolution";
                    names[0x0128] = "Resolution Unit";
                    names[0x0131] = "Software";
                    names[0x0132] = "Date Time";
                    names[0x013B] = "Artist";
                    names[0x8298] = "Copyright";
                    names[0x829A] = "Exposure Time";
                    names[0x829D] = "F Number";
                    names[0x8822] = "Exposure Program";
                    names[0x8827] = "ISO Speed";
                    names[0x9000] = "Exif Version";
                    names[0x9003] = "Date Time Original";
                    names[0x9004] = "Date Time Digitized";
                    names[0x9201] = "Shutter Speed";
                    names[0x9202] = "Aperture";
                    names[0x9204] = "Exposure Bias";
                    names[0x9207] = "Metering Mode";
                    names[0x9209] = "Flash";
                    names[0x920A] = "Focal Length";
                    names[0xA002] = "Pixel X Dimension";
                    names[0xA003] = "Pixel Y Dimension";
                    names[0xA403] = "White Balance";
                    tagNames = names;
                }
                return tagNames;
            }
        }
    }
}
