using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.RedInternet
{
	/// <summary>
	/// redInternetFunctions functions and operations
	/// </summary>
	public class RedInternetFunctions
	{
		public RedInternetFunctions()
		{}

        public string directory="";

		private RedInternetData redInternetData;

		/// <summary>
		/// ensures the internet settings are loaded; returns an empty string
		/// </summary>
		public string ModelDirectory
		{
			get
			{
				// Loads lazily the first time, then falls back to the GLOBAL rows when the
				// directory has none; the property itself always returns an empty string.
				if (redInternetData == null)
				{
					redInternetData = new RedInternetData();
					redInternetData.ConnectionString = connectionString;
	                redInternetData.LoadByDirectory(directory, collectionStylesCaption);
				}
				if (redInternetData.DefaultView.Count == 0)
	                redInternetData.LoadByDirectory("GLOBAL", collectionStylesCaption);
				return "";



			}
		}
		private string collectionStylesCaption = "GLOBAL";	//caption

		private string connectionString = "";
		/// <summary>
		/// instantiates library and loads internet table 
		/// </summary>
		/// <param name="Directory">directory</param>
        /// <param name="CollectionStylesCaption"></param>
        public RedInternetFunctions(string Directory, string CollectionStylesCaption, string ConnectionString)
        {
			bool reloadData = false;
			// Fields still hold their initial values here, so a directory other than the empty
			// string, or a caption other than "GLOBAL", forces a load.
			if (ConnectionString != connectionString || Directory != directory || CollectionStylesCaption != collectionStylesCaption)
				reloadData = true;
			connectionString = ConnectionString;
			directory = Directory;
            collectionStylesCaption = CollectionStylesCaption;

			if (reloadData == true)
				reLoadData();

		}

        	//called to ensure that data is loaded
        private void reLoadData()
        {
		    //get internet records
		    redInternetData = new RedInternetData();
	        redInternetData.ConnectionString = connectionString;
	        redInternetData.LoadByDirectory(directory, collectionStylesCaption);
		    // A directory with no settings of its own falls back to the GLOBAL settings for the
		    // same collection style.
		    if (redInternetData.DefaultView.Count == 0)
	            redInternetData.LoadByDirectory("GLOBAL", collectionStylesCaption);
        }

		/// <summary>
		/// instantiates library and loads internet table 
		/// </summary>
		/// <param name="Directory">directory</param>
		/// <param name="CollectionStylesCaption"></param>
        public RedInternetFunctions(string Directory, string CollectionStylesCaption)
        {
			bool reloadData = false;
			// Without a connection string the fields keep their default empty one, so the data
			// loads with that.
			if (Directory != directory || CollectionStylesCaption != collectionStylesCaption)
				reloadData = true;
			directory = Directory;
			collectionStylesCaption = CollectionStylesCaption;

			if (reloadData == true)
				reLoadData();
		}

		/// <summary>
		/// parses html page and gets value of a parameter 
		/// </summary>
		/// <param name="FullString">html to parse</param>
		/// <param name="Parameter">parameter label</param>
		/// <returns>parameter string</returns>
        public string GetParmeter(string FullString, string Parameter)
        {
            // Matching ignores case but finds the first "name=" anywhere, so a key that ends
            // another key, like "id" inside "userid=", can match the wrong pair.
            int p = FullString.ToLower().IndexOf(Parameter.ToLower() + "=");

			if (p < 0)
				return "";

            // Adding a closing ";" lets the last pair be read even when the string has no
            // terminator. For "a=1;b=2", looking up b gives s=6, e=7, value "2".
            FullString += ";";
            int e = FullString.IndexOf(";", p+1);

            int s = p + Parameter.Length + 1;

			// An empty value such as "b=;" gives e equal to s and returns an empty string.
			if (e > s)
                return FullString.Substring(s, e - s).Trim();

			return "";
		}

		/// <summary>
		/// sets the parameter label with a new value
		/// </summary>
		/// <param name="FullString">html page</param>
		/// <param name="Parameter">parameter to search for</param>
		/// <param name="ParameterValue">parameter value to set to</param>
		/// <returns>new html page</returns>
        public string SetParameter(string FullString, string Parameter, string ParameterValue)
        {
            int p = FullString.ToLower().IndexOf(Parameter.ToLower() + "=");

			// A missing key is appended as "name=value;", but without a ";" added to the existing
			// text first, so text that lacks a trailing ";" runs straight into the new pair.
			if (p < 0)
                return FullString + Parameter.Trim() + "=" + ParameterValue.Trim() + ";";

            if (!FullString.EndsWith(";"))
                FullString += ";";
                       


            // Text before the key and text after its terminating ";" are trimmed and joined around
            // the rewritten pair, so any spaces between pairs are dropped.
            string startString = FullString.Substring(0, p).Trim();

            int st = FullString.IndexOf(";", p);

            string endString = FullString.Substring(st + 1).Trim();

            string middleString = Parameter.Trim() + "=" + ParameterValue.Trim() + ";";			

            return startString + middleString + endString;

		}

		#region Table Parameter functions

		/// <summary>
		/// get the setting for a dataset parameter
		/// </summary>
		/// <param name="SettingType">setting type (rule "Type" in InternetSetting table)</param>
		/// <param name="Parameter">parameter name</param>
		/// <returns>parameter value</returns>
        public string GetTableParameter(string SettingType, string Parameter)
        {
			if (redInternetData == null)
				reLoadData();

			// The setting type is put into the filter without escaping, so a value containing a
			// quote breaks the expression.
			redInternetData.DefaultView.RowFilter = "SettingType = '" + SettingType + "'";		//filter to setting type

			if (redInternetData.DefaultView.Count > 0)
			{
				string p = GetParmeter(redInternetData.DefaultView[0]["Settings"].ToString(), Parameter);
				// The filter is cleared on every path so later calls and Save see all rows.
				redInternetData.DefaultView.RowFilter= "";
				return p.Trim();
			}
			else
			{
				redInternetData.DefaultView.RowFilter= "";
				return "";
			}
		}


			//gets the TableSettingType
        public string GetTableSettingType(string SettingType)
        {
			if (redInternetData == null)
				reLoadData();

            redInternetData.DefaultView.RowFilter= "SettingType = '" + SettingType + "'";		//filter to setting type

			if (redInternetData.DefaultView.Count > 0)
			{
                string p = redInternetData.DefaultView[0]["Settings"].ToString();
                redInternetData.DefaultView.RowFilter  = "";
				return p.Trim();
			}
			else
			{
                redInternetData.DefaultView.RowFilter  = "";
				return "";
			}
		}
		//sets the TableSettingType
        public void  SetTableSettingType(string SettingType, string NewValue)
        {
			if (redInternetData == null)
				reLoadData();

			redInternetData.DefaultView.RowFilter= "SettingType = '" + SettingType + "'";		//filter to setting type

			if (redInternetData.DefaultView.Count > 0)
			{
				// Replaces the whole settings string; a missing setting type is silently ignored,
				// unlike SetTableParameter.
				redInternetData.DefaultView[0]["Settings"] = NewValue;
			}
            redInternetData.DefaultView.RowFilter = "";
			return;
		}

		/// <summary>
		/// Sets a new value for a parameter in the Internet setting table.
		/// </summary>
		/// <param name="SettingType">setting type (rule "Type" in InternetSetting table)</param>
		/// <param name="Parameter">parameter name</param>
		/// <param name="ParameterValue">parameter value</param>
        public void SetTableParameter(string SettingType, string Parameter, string ParameterValue)
        {

			if (redInternetData == null)
				reLoadData();

			redInternetData.DefaultView.RowFilter = "SettingType = '" + SettingType + "'";		//filter to setting type

			if (redInternetData.DefaultView.Count > 0)
			{
				redInternetData.DefaultView[0]["Settings"] = SetParameter(redInternetData.DefaultView[0]["Settings"].ToString(), Parameter, ParameterValue);
			}
			else
			{
                // With no row for this type a new one is added, tagged with the current directory
                // and style, even when the loaded rows came from the GLOBAL fallback.
                System.Data.DataRow drv = redInternetData.DefaultView.Table.NewRow();
				drv["CollectionStyle"] = collectionStylesCaption;
				drv["DirectoryName"] = directory;
				drv["Settings"] = SetParameter("", Parameter, ParameterValue);
				drv["SettingType"] = SettingType;
				redInternetData.DefaultView.Table.Rows.Add(drv);
			}

            redInternetData.DefaultView.RowFilter = "";

		}

		/// <summary>
		/// sets the value of the 'ModelDirectory' column in all global rows of the Internet settings table
		/// </summary>
		/// <param name="ModelDirectoryName">directory of model files</param>
        public void SetGlobalModelDirectory(string ModelDirectoryName)
        {
            if (redInternetData == null)
                reLoadData();

            // The DataView filter compares strings without case sensitivity by default, so
            // "GLOBAL" rows match too.
            redInternetData.DefaultView.RowFilter = "DirectoryName = 'global'";		//filter to global directory
            for (int i = 0; i < redInternetData.DefaultView.Count; i++)
            {
                System.Data.DataRow drv = redInternetData.DefaultView[i].Row;
                drv["ModelDirectory"] = ModelDirectoryName;
            }
            redInternetData.DefaultView.RowFilter = "";
        }


        
        /// <summary>
		/// saves all changes
		/// </summary>
        public void SaveTableChanges()
        {
            if (redInternetData != null)
            {
			    // The filter is cleared before Save so no pending change is left out of the view.
			    redInternetData.DefaultView.RowFilter= "";
                redInternetData.Save();
			}
		}


		#endregion

	}
}
