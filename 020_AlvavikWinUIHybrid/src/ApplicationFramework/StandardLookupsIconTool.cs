/*
 * Maps a table name to an image index once, at construction, and serves the matching image from
 * the shared small-image list. ImageIndex can be replaced afterwards, and ImageIcon reads the
 * current index on each access.
 */
using System;
using System.Drawing;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class StandardLookupsIconTool
    {
        string tableName;
        /// <summary>
        /// The -1 is always overwritten by the constructor, because GetImageIndex returns a value
        /// for every name.
        /// </summary>
        int imageIndex = -1;


        public StandardLookupsIconTool(string table)
        {
            tableName = table;
            // A null table name throws at ToUpper inside GetImageIndex.
            imageIndex = GetImageIndex(tableName);

        }

        /// <summary>
        /// <para>The index of the image to use for the
        /// lookup item the TableName property.</para>
        /// </summary>
        public int ImageIndex
        {
            set
            {
                if (imageIndex != value) imageIndex = value;
            }
            get
            {
                return imageIndex;
            }
        }

        // Using the ImageIndex, gets the Image to use for the lookup.
        public Image ImageIcon
        {
            get
            {
                // The index is not checked when set, so a value outside the list's range only
                // shows up as an error when this getter runs.
                return MainGlyphLists.Glyphs.SmallImages.Images[this.ImageIndex];
            }
        }

        private int GetImageIndex(string table)
        {
            // Upper-casing makes the match case-insensitive. For example, "Patron" becomes
            // "PATRON" and returns 53. It uses the current culture's casing rules.
            switch (table.ToUpper())
            {
                // Collections
                case "OBJECTS":
                    return 143;
                case "PATRON":
                    return 53;
                case "ARTIST":
                    return 147;

                // Collection Page //
                case "DATABASEMETADATA":
                    return 92;

                // Exhibition Loans //
                case "EXHIBIT":
                    return 55;
                // This spelling returns the same index as "EXHIBIT".
                case "EXHIBT":
                    return 55;
                case "GENA":
                    return 158;
                case "GENB":
                    return 159;
                case "OLOANF":
                    return 56;
                case "OLOANT":
                    return 95;

                // Archaeology //

                // Context Controls
                case "CONTEXT":
                    return 172;

                // Find Controls
                case "ARTIFACT":
                    return 174;

                // Master Control
                case "MSTRCXT":
                    return 173;

                // Vocab ...
                case "SITE":
                    return 146;

                // net
                case "NET_TERM":
                    return 38;

                case "ARCHIVES":
                    return 47;
                case "AUTHORITIES":
                    return 175;

                // Library
                case "LIBRARY":
                    return 161;
                case "BIBLIO":
                    return 139;
                case "ACCESS":
                    return 144;

                // Cultural Heritage
                case "PROJFILE":
                    return 160;

                // Any unmatched name, including an empty string, gets this index.
                default:
                    return 46;
            }
        }
    }
}
