/*
 * Writes located records into a SQL Server table named GISMAPDATA, one row per record, grouped
 * under a GIS set name. ExportGISRecords first calls MakeASetTable. That method creates the shared
 * admin helper, creates the table if it is missing and, when asked, deletes the set's existing
 * rows. ExportGISRecords then reloads each wanted record in full by primary key and hands its row
 * to AddGISRecord. AddGISRecord gets a geography expression from GetLatLong, either read from a
 * "lat,lng" column or computed from a "zone/easting/northing" column through ToLatLon, and inserts
 * the row. The fieldNames array maps positions 0 to 6 to source columns, so it needs at least
 * seven entries.
 */
using Alvavik.BusinessHybrid.Entities;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Alvavik.BusinessHybrid.DataTools;


namespace Alvavik.BusinessHybrid.ImportExport
{
    /// <summary>
    /// Exports records with a location into the GIS map data table.
    /// </summary>
    public class ExportGISClass
    {
        /// <summary>
        /// Describes the caller's record set; its connection string, master table name and primary
        /// key column are read throughout the export.
        /// </summary>
        private EntitiesInfo Entities;
        private DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// Created in MakeASetTable and reused by AddGISRecord, so inserts only work after
        /// MakeASetTable has run.
        /// </summary>
        private AdministrateDatabaseSQL admin;
        private StatusBar StatusBar1;
        /// <summary>
        /// Source column names by position: 0 object name, 1 notes, 2 optional url, 3 hover text, 4
        /// object type, 5 zone/easting/northing text, 6 "lat,lng" text.
        /// </summary>
        private string[] FieldNames;

        /// <summary>
        /// A separate instance built from the master table name, so each record is reloaded in full
        /// by key instead of using the rows the caller loaded.
        /// </summary>
        private EntitiesInfo FullEntity;

        #region ExportGISRecords()

        /// <summary>
        /// Returns how many rows were actually inserted; rows without usable coordinates, or whose
        /// insert throws, are not counted. A PrimaryKey of -1 or less exports every row the caller
        /// loaded.
        /// </summary>
        public int ExportGISRecords(EntitiesInfo entitiesInfo, int PrimaryKey, StatusBar statusBar, string GISSetName, DataDirectoryInfo DataDirectoryInfo, bool OverWrite, string[] fieldNames)
        {
            this.Entities = entitiesInfo;
            this.dataDirectoryInfo = DataDirectoryInfo;
            this.StatusBar1 = statusBar;
            this.FieldNames = fieldNames;

            // Must run first: it sets up admin and, with OverWrite, clears the set so that
            // re-exporting a set name does not duplicate its rows.
            MakeASetTable(GISSetName, OverWrite);

            FullEntity = EntitiesInfoFactory.CreateEntitiesInfo(this.Entities.MasterEntityTableName);
            FullEntity.ConnectionString = entitiesInfo.ConnectionString;

            int addCount = 0;

            if (PrimaryKey > -1)
            {
                FullEntity.LoadByPrimaryKey(PrimaryKey);
                if (AddGISRecord(FullEntity.MasterEntity.DefaultView[0].Row, GISSetName))
                    addCount++;
            }
            else
            {
                int oneKey;
                // Walks every row of the table behind the view, not only the rows its filter
                // shows; each key is reloaded and skipped unless exactly one row comes back.
                foreach (DataRow oneRow in entitiesInfo.EntityForLoading.DefaultView.Table.Rows)
                {
                    oneKey = (int)oneRow[this.Entities.PrimaryKeyColumn];
                    if (PrimaryKey > -1 && oneKey != PrimaryKey)
                        continue;
                    FullEntity.LoadByPrimaryKey(oneKey);
                    if (FullEntity.MasterEntity.DefaultView.Count != 1)
                        continue;
                    if (AddGISRecord(FullEntity.MasterEntity.DefaultView[0].Row, GISSetName))
                        addCount++;
                }
            }

            return addCount;
        }

        #endregion

        private bool AddGISRecord(DataRow oneRow, string GISSetName)
        {
            double lat = 0;
            double lng = 0;

            string latLong = GetLatLong(oneRow, out lat, out lng);

            // An empty string from GetLatLong means the coordinates could not be read, so nothing
            // is inserted.
            if (latLong == string.Empty)
                return false;

            string notes = "";
            // Position 2 is optional: an empty name leaves this value empty instead of reading a
            // column.
            if (FieldNames[2] != string.Empty)
                notes = oneRow[FieldNames[2]].ToString();

            // The geography expression is built from two doubles and spliced into the text, while
            // every other value goes in as a parameter; target is always '_blank'.
            string sql =
                "INSERT INTO [dbo].[GISMAPDATA]([GISSetName], [ObjectName]" +
                    ",[notes],[url],[target],[hover],[GeoLoc],[LatLng], [ObjectType]) VALUES (" +
                    "@GISSetName ,@ObjectName ,@Notes ,@Url ,'_blank',@Hover ," +
                    latLong + ",@LatLng, @ObjectType)";

            ListDictionary parameters = new ListDictionary();
            parameters.Add("@GISSetName", GISSetName);
            parameters.Add("@ObjectName", oneRow[FieldNames[0]].ToString());
            parameters.Add("@Notes", oneRow[FieldNames[1]].ToString());
            parameters.Add("@Url", notes);
            parameters.Add("@Hover", oneRow[FieldNames[3]].ToString());
            // Stored as text in the form "lat,lng", e.g. lat -33.9 and lng 18.4 give "-33.9,18.4".
            parameters.Add("@LatLng", lat + "," + lng);
            parameters.Add("@ObjectType", oneRow[FieldNames[4]].ToString());

            try
            {
                // Any insert failure is swallowed and reported only as false, so the caller's
                // count skips the row.
                admin.LoadFromSqlNoExec(sql, parameters, CommandType.Text, 6000);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prefers the "lat,lng" column at position 6 and converts the position-5 UTM text only
        /// when that column is blank. Returns a geography point with SRID 4326, whose WKT lists
        /// longitude before latitude, or an empty string for unreadable UTM text.
        /// </summary>
        private string GetLatLong(DataRow oneRow, out double lat, out double lng)
        {
            lat = 0;
            lng = 0;
            if (oneRow[FieldNames[6]].ToString().Trim() == string.Empty)
            {
                // have to calculate
                string[] parts = oneRow[FieldNames[5]].ToString().Trim().Split(new[] { '/' });
                // Expects exactly three '/'-separated parts, e.g. "33/500000/4649776": zone,
                // easting, northing.
                if (parts.Length != 3)
                    return ""; // bad coord

                try
                {
                    // Appending "S" supplies the band letter ToLatLon strips off; since 'S' sorts
                    // after 'N', every such coordinate is treated as northern hemisphere. A
                    // non-numeric part throws and yields an empty string.
                    ToLatLon(Convert.ToDouble(parts[1]), Convert.ToDouble(parts[2]), parts[0] + "S", out lat, out lng);
                }
                catch
                {
                    return "";
                }

                return "geography::STPointFromText('POINT(" + lng.ToString() + " " + lat.ToString() + ")', 4326) ";
            }
            else
            {
                // If a number fails to parse or the comma is missing, the exception is ignored and
                // lat/lng stay 0, so a point at 0,0 is returned rather than an empty string.
                string[] parts = oneRow[FieldNames[6]].ToString().Split(new[] { ',' });

                try
                {
                    lat = Convert.ToDouble(parts[0]);
                    lng = Convert.ToDouble(parts[1]);
                }
                catch
                {
                }

                return "geography::STPointFromText('POINT(" + lng.ToString() + " " + lat.ToString() + ")', 4326) ";
            }
        }




        private void MakeASetTable(string GISSetName, bool OverWrite)
        {
            admin = new AdministrateDatabaseSQL();
            admin.ConnectionString = this.Entities.ConnectionString;
            string fullTableName = "GISMAPDATA";

            // Type "U" asks whether a user table named GISMAPDATA exists.
            bool fileExists = AdministrateDatabaseSQL.DatabaseItemExists(this.Entities.ConnectionString, fullTableName, "U");
            if (!fileExists)
            {
                try
                {
                    // Columns match the INSERT in AddGISRecord; id is an identity column filled by
                    // the server.
                    string sql =
                    "CREATE TABLE [dbo].[" + fullTableName + "]([GISSetName] [nchar](100) NULL, [ObjectName] [nvarchar](max) NULL, " +
                    "[notes] [nvarchar](max) NULL,[url] [nvarchar](max) NULL, [target] [nchar](20) NULL, [hover] [nchar](100) NULL, " +
                    "[GeoLoc] [geography] NULL, [LatLng] [nchar](50) NULL, [id] [int] IDENTITY(1,1) NOT NULL, " +
                    "[ObjectType] [nvarchar](50) NULL) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

                    admin.LoadFromSqlNoExec(sql, null, CommandType.Text, 6000);
                } catch (Exception)
                {
                    // ignore (table might already exist)
                }
            }

            // Deletes only rows of this set name; rows of other sets in the shared table stay.
            if (OverWrite == true)
            {
                string sql2 = "DELETE FROM [dbo].[GISMAPDATA] WHERE GISSetName = @GISSetName";
                ListDictionary parameters = new ListDictionary();
                parameters.Add("@GISSetName", GISSetName);
                admin.LoadFromSqlNoExec(sql2, parameters, CommandType.Text, 6000);

            }
        }

        /// <summary>
        /// Converts UTM easting/northing to degrees on the WGS84 ellipsoid (semi-axes 6378137 and
        /// 6356752.314245 m) with scale factor 0.9996. The last character of utmZone is a band
        /// letter and the rest the zone number, e.g. "33S" gives zone 33, northern.
        /// </summary>
        public void ToLatLon(double utmX, double utmY, string utmZone, out double latitude, out double longitude)
        {
            bool isNorthHemisphere = utmZone.Last() >= 'N';

            var diflat = -0.00066286966871111111111111111111111111;
            var diflon = -0.0003868060578;

            // int.Parse throws on a non-numeric zone; GetLatLong catches that.
            var zone = int.Parse(utmZone.Remove(utmZone.Length - 1));
            var c_sa = 6378137.000000;
            var c_sb = 6356752.314245;
            var e2 = Math.Pow((Math.Pow(c_sa, 2) - Math.Pow(c_sb, 2)), 0.5) / c_sb;
            var e2cuadrada = Math.Pow(e2, 2);
            var c = Math.Pow(c_sa, 2) / c_sb;
            // Removes the 500000 m false easting; for the southern hemisphere the 10000000 m false
            // northing is removed as well.
            var x = utmX - 500000;
            var y = isNorthHemisphere ? utmY : utmY - 10000000;

            // Central meridian of the zone in degrees, e.g. zone 33 gives 33*6-183 = 15.
            var S = ((zone * 6.0) - 183.0);
            var lat = y / (c_sa * 0.9996);
            var v = (c / Math.Pow(1 + (e2cuadrada * Math.Pow(Math.Cos(lat), 2)), 0.5)) * 0.9996;
            var a = x / v;
            var a1 = Math.Sin(2 * lat);
            var a2 = a1 * Math.Pow((Math.Cos(lat)), 2);
            var j2 = lat + (a1 / 2.0);
            var j4 = ((3 * j2) + a2) / 4.0;
            var j6 = ((5 * j4) + Math.Pow(a2 * (Math.Cos(lat)), 2)) / 3.0;
            var alfa = (3.0 / 4.0) * e2cuadrada;
            var beta = (5.0 / 3.0) * Math.Pow(alfa, 2);
            var gama = (35.0 / 27.0) * Math.Pow(alfa, 3);
            var Bm = 0.9996 * c * (lat - alfa * j2 + beta * j4 - gama * j6);
            var b = (y - Bm) / v;
            var Epsi = ((e2cuadrada * Math.Pow(a, 2)) / 2.0) * Math.Pow((Math.Cos(lat)), 2);
            var Eps = a * (1 - (Epsi / 3.0));
            var nab = (b * (1 - Epsi)) + lat;
            var senoheps = (Math.Exp(Eps) - Math.Exp(-Eps)) / 2.0;
            var Delt = Math.Atan(senoheps / (Math.Cos(nab)));
            var TaO = Math.Atan(Math.Cos(Delt) * Math.Tan(nab));

            // Delt is the offset from the central meridian in radians; the fixed diflon and diflat
            // offsets are added after converting to degrees.
            longitude = (Delt * (180.0 / Math.PI)) + S + diflon;
            latitude = ((lat + (1 + e2cuadrada * Math.Pow(Math.Cos(lat), 2) - (3.0 / 2.0) * e2cuadrada * Math.Sin(lat) * Math.Cos(lat) * (TaO - lat)) * (TaO - lat)) * (180.0 / Math.PI)) + diflat;

        }
    }
}
