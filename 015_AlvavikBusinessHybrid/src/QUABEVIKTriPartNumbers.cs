/*
 * Splits catalog, accession and center numbers into three parts, a four-character prefix, one
 * character and a trailing integer, and rebuilds them from those parts. Three methods add
 * lowercase-to-canonical entries for the part field names to a caller's Hashtable. All members are
 * static, and the private constructor prevents instances.
 */
using System;
using System.Collections;

namespace Alvavik.BusinessHybrid
{
    public class QUABEVIKTriPartNumbers
    {
        private QUABEVIKTriPartNumbers()
        {
        }

        /// <summary>
        /// Canonical names of the calculated part fields; the mapping methods use their lowercase
        /// forms as keys.
        /// </summary>
        public const string CalculatedField_Cat1 = "Cat1";
        public const string CalculatedField_Cat2 = "Cat2";
        public const string CalculatedField_Cat3 = "Cat3";
        public const string CalculatedField_Acc1 = "Acc1";
        public const string CalculatedField_Acc2 = "Acc2";
        public const string CalculatedField_Acc3 = "Acc3";
        public const string CalculatedField_Center1 = "Center1";
        public const string CalculatedField_Center2 = "Center2";
        public const string CalculatedField_Center3 = "Center3";

        /// <summary>
        /// Maps "acc1" to "Acc1" and so on, so a lowercased field name can be turned back into its
        /// canonical form; existing entries are overwritten.
        /// </summary>
        public static void AddAccessionPartsMapping(Hashtable ht)
        {
            ht[CalculatedField_Acc1.ToLower()] = CalculatedField_Acc1;
            ht[CalculatedField_Acc2.ToLower()] = CalculatedField_Acc2;
            ht[CalculatedField_Acc3.ToLower()] = CalculatedField_Acc3;
        }

        public static void AddCatNbrPartsMapping(Hashtable ht)
        {
            ht[CalculatedField_Cat1.ToLower()] = CalculatedField_Cat1;
            ht[CalculatedField_Cat2.ToLower()] = CalculatedField_Cat2;
            ht[CalculatedField_Cat3.ToLower()] = CalculatedField_Cat3;
        }

        public static void AddCenterNbrPartsMapping(Hashtable ht)
        {
            ht[CalculatedField_Center1.ToLower()] = CalculatedField_Center1;
            ht[CalculatedField_Center2.ToLower()] = CalculatedField_Center2;
            ht[CalculatedField_Center3.ToLower()] = CalculatedField_Center3;
        }

        /// <summary>
        /// Returns at most the first four characters, so a shorter number such as "AB" comes back
        /// whole.
        /// </summary>
        public static string GetCat1(string catalogNumber)
        {
            return catalogNumber.Substring(0, Math.Min(4, catalogNumber.Length));
        }

        /// <summary>
        /// The fifth character, or an empty string when there are fewer than five.
        /// </summary>
        public static string GetCat2(string catalogNumber)
        {
            if (catalogNumber.Length < 5)
            {
                return "";
            }
            return catalogNumber.Substring(4, 1);
        }

        /// <summary>
        /// Parses everything after the fifth character; leading spaces are accepted, so "AB  C
        /// 42" gives 42. A shorter or non-numeric tail gives 0.
        /// </summary>
        public static int GetCat3(string catalogNumber)
        {
            try
            {
                return (catalogNumber.Length >= 6) ? Convert.ToInt32(catalogNumber.Substring(5)) : 0;
            }
            catch
            {
                //	Return back zero if unable to parse number
                return 0;
            }
        }

        /// <summary>
        /// Pads the prefix to four, the middle to one and right-aligns the number in seven spaces:
        /// ("AB", "C", 42) gives "AB  C     42", which GetCat3 reads back as 42. A zero number is
        /// left off, matching GetCat3's 0 for short strings.
        /// </summary>
        public static string BuildCatalogNumber(string cat1, string cat2, int cat3)
        {
            if (cat3 == 0)
            {
                return cat1.PadRight(4) + cat2.PadRight(1);
            }
            else
            {
                return cat1.PadRight(4) + cat2.PadRight(1) + cat3.ToString().PadLeft(7);
            }
        }

        /// <summary>
        /// Unlike GetCat1, a number shorter than four characters gives an empty prefix instead of a
        /// partial one.
        /// </summary>
        public static string GetAcc1(string accessNbr)
        {
            if (accessNbr.Length < 4)
            {
                return "";
            }
            return accessNbr.Substring(0, 4);
        }

        public static string GetAcc2(string accessNbr)
        {
            if (accessNbr.Length < 5)
            {
                return "";
            }
            return accessNbr.Substring(4, 1);
        }

        public static int GetAcc3(string accessNbr)
        {
            try
            {
                return (accessNbr.Length >= 6) ? Convert.ToInt32(accessNbr.Substring(5)) : 0;
            }
            catch
            {
                //	Return back zero if unable to parse number
                return 0;
            }
        }

        /// <summary>
        /// The number is zero-padded to five digits, so ("AB", "C", 42) gives "AB  C00042"; PadLeft
        /// never truncates, so longer numbers make a longer result.
        /// </summary>
        public static string BuildAccessionNumber(string acc1, string acc2, int acc3)
        {
            if (acc3 == 0)
            {
                return acc1.PadRight(4) + acc2.PadRight(1);
            }
            else
            {
                return acc1.PadRight(4) + acc2.PadRight(1) + acc3.ToString().PadLeft(5, '0');
            }
        }

        /// <summary>
        /// A null argument throws inside the try and is caught, so center readers return an empty
        /// string or 0 for it.
        /// </summary>
        public static string GetCenter1(string centerNumber)
        {
            try
            {
                return (centerNumber.Length >= 4) ? centerNumber.Substring(0, 4) : "";
            }
            catch
            {
                return "";
            }
        }

        public static string GetCenter2(string centerNumber)
        {
            try
            {
                return (centerNumber.Length >= 5) ? centerNumber.Substring(4, 1) : "";
            }
            catch
            {
                return "";
            }
        }

        public static int GetCenter3(string centerNumber)
        {
            try
            {
                return (centerNumber.Length >= 6) ? Convert.ToInt32(centerNumber.Substring(5)) : 0;
            }
            catch
            {
                //	Return back zero if unable to parse number
                return 0;
            }
        }

        /// <summary>
        /// Uses the same layout as accession numbers, a four-character prefix, one character and a
        /// five-digit zero-padded number, with zero left off.
        /// </summary>
        public static string BuildCenterNumber(string Center1, string Center2, int Center3)
        {
            if (Center3 == 0)
            {
                return Center1.PadRight(4) + Center2.PadRight(1);
            }
            else
            {
                return Center1.PadRight(4) + Center2.PadRight(1) + Center3.ToString().PadLeft(5, '0');
            }
        }
    }
}
