/*
 * Stores per-user settings keyed by user name, module, category and setting, each row holding a
 * text Data value and an integer DataType code from EDataTypes. Static methods create a fresh
 * Settings, query one key and convert its value. The Local methods instead search rows already
 * loaded into the instance through MoveTo, which moves its cursor. SetLocal only changes loaded
 * rows, so SaveSettings must follow, while the static Set queries, writes and saves in one call.
 * Typed getters fall back to null, -1, false or a given default when the row is missing or stored
 * under another type code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public class Settings : _Settings
	{
		public const string ListDelimiter = "%|";
		public Settings()
		{
		}

		#region Non-Static Get Methods
		/// <summary>
		/// Searches only rows already loaded in this instance. Bool and Int are converted from the
		/// Data text, any other type code returns the raw text, and a missing key gives null.
		/// </summary>
		public object GetLocalObject( string userName, string module, string category, string setting ) {
			if( this.MoveTo( userName, module, category, setting ) ) {
				switch( (EDataTypes)this.DataType ) {
					case EDataTypes.Bool:
						return Convert.ToBoolean( this.Data );

					case EDataTypes.Int:
						return Convert.ToInt32( this.Data );

					default:
						return this.Data;
				}
			}
			return null;
		}
		/// <summary>
		/// Returns null both when the key is missing and when the value is stored with a non-String
		/// type code.
		/// </summary>
		public string GetLocalString( string userName, string module, string category, string setting ) {
			if( this.MoveTo( userName, module, category, setting ) && this.DataType == (int)EDataTypes.String ) {
				return this.Data;
			}
			return null;
		}
		/// <summary>
		/// Gets a setting converted to its stored type. Returns null if the user + module + category + setting combination cannot be found.
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="module"></param>
		/// <param name="category"></param>
		/// <param name="setting"></param>
		/// <returns>null or the setting's value</returns>
		public static object GetObject( string userName, string module, string category, string setting ) {
			Settings settings = new Settings();
			settings.GetRecord( userName, module, category, setting );
			if( settings.RowCount > 0 ) {
				// Enum.ToObject maps the stored int onto EDataTypes, so a code that is neither
				// Bool nor Int falls to the default case and returns the raw text.
				switch( (EDataTypes)Enum.ToObject( typeof( EDataTypes), settings.DataType ) ) {
					case EDataTypes.Bool:
						return Convert.ToBoolean( settings.Data );

					case EDataTypes.Int:
						return Convert.ToInt32( settings.Data );

					default:
						return settings.Data;
				}
			}
			return null;
		}
		public static string GetString( string userName, string module, string category, string setting ) {
			Settings settings = new Settings();
			settings.GetRecord( userName, module, category, setting );
			if( settings.RowCount > 0 && settings.DataType == (int)EDataTypes.String  ) {
				return settings.Data;
			}
			return null;
		}
		/// <summary>
		/// -1 is returned both for a missing key and for a non-Int type code, so a stored value of
		/// -1 reads the same as a miss.
		/// </summary>
		public int GetLocalInt( string userName, string module, string category, string setting ) {
			if( this.MoveTo( userName, module, category, setting ) && this.DataType == (int)EDataTypes.Int ) {
				return Convert.ToInt32( this.Data );
			}
			return -1;
		}
		public static int GetInt( string userName, string module, string category, string setting  ) {
			Settings settings = new Settings();
			settings.GetRecord( userName, module, category, setting );
			if( settings.RowCount > 0 && settings.DataType == (int)EDataTypes.Int ) {
				return Convert.ToInt32( settings.Data );
			}
			return -1;
		}

		/// <summary>
		/// False covers a missing key, a non-Bool type code and a stored false alike.
		/// </summary>
		public bool GetLocalBool( string userName, string module, string category, string setting ) {
			return this.MoveTo( userName, module, category, setting  ) && this.DataType == (int)EDataTypes.Bool && Convert.ToBoolean( this.Data );
		}

		public static bool GetBool( string userName, string module, string category, string setting ) {
			return GetBool( userName, module, category, setting, false );
		}
		/// <summary>
		/// Unlike GetLocalBool, a missing or non-Bool setting returns the caller's default instead
		/// of false.
		/// </summary>
		public static bool GetBool( string userName, string module, string category, string setting, bool defaultSetting ) {
			Settings settings = new Settings();
			settings.GetRecord( userName, module, category, setting );
			if( settings.RowCount > 0 && settings.DataType == (int)EDataTypes.Bool ) {
				return Convert.ToBoolean( settings.Data );
			}
			return defaultSetting;
		}
		public bool CategoryExistsLocal( string userName, string module, string category ) {
			return this.MoveToCategory( userName, module, category );
		}
		public bool SettingExistsLocal( string userName, string module, string category, string setting ) {
			return this.MoveTo( userName, module, category, setting );
		}
		#endregion

		#region Static Get Methods
		public static bool SettingExists( string userName, string module, string category, string setting ) {
			Settings settings = new Settings();
			settings.GetRecord( userName, module, category, setting );
			return settings.RowCount > 0;
		}
		/// <summary>
		/// Loads every setting of the category into this instance, ready for the Local getters and
		/// MoveTo.
		/// </summary>
		public void GetByCategory( string userName, string module, string category ) {
			this.Where.UserName.Value = userName;
			this.Where.UserName.Operator = WhereParameter.Operand.Equal;
			this.Where.Module.Value = module;
			this.Where.Module.Operator = WhereParameter.Operand.Equal;
			this.Where.Category.Value = category;
			this.Where.Category.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
		}
		public static bool CategoryExists( string userName, string module, string category ) {
			Settings settings = new Settings();
			settings.Where.UserName.Value = userName;
			settings.Where.UserName.Operator = WhereParameter.Operand.Equal;
			settings.Where.Module.Value = module;
			settings.Where.Module.Operator = WhereParameter.Operand.Equal;
			settings.Where.Category.Value = category;
			settings.Where.Category.Operator = WhereParameter.Operand.Equal;
			settings.Query.Load();
			return settings.RowCount > 0;
		}
		#endregion

		#region Remove Methods
		/// <summary>
		/// Loads the category's rows, marks them all deleted and saves immediately; with no rows,
		/// DeleteAll has nothing to mark.
		/// </summary>
		public void RemoveCategory( string userName, string module, string category ) {
			this.Where.UserName.Value = userName;
			this.Where.UserName.Operator = WhereParameter.Operand.Equal;
			this.Where.Module.Value = module;
			this.Where.Module.Operator = WhereParameter.Operand.Equal;
			this.Where.Category.Value = category;
			this.Where.Category.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
			this.DeleteAll();
			SaveSettings();		
		}
		/// <summary>
		/// Resets the thread's transaction manager before rethrowing when the save fails.
		/// </summary>
		public void SaveSettings() {
			try {
				this.Save();
			}
			catch( Exception exc ) {
				TransactionMgr.ThreadTransactionMgrReset();
				throw exc;
			}
		}
		/// <summary>
		/// Queries the exact key into this instance and deletes and saves only when a row was
		/// found.
		/// </summary>
		public void RemoveSetting( string userName, string module, string category, string setting ) {
			GetRecord( userName, module, category, setting );
			if( this.RowCount > 0 ) {
				this.DeleteAll();
				SaveSettings();		
			}
		}
		#endregion

		#region Set Methods
		/// <summary>
		/// Only int and bool are recognised; every other value, including long, double and byte
		/// arrays, is labelled String.
		/// </summary>
		protected static EDataTypes ResolveDataType( object data ) {
			EDataTypes dataType;
			if( data is int)
				dataType = EDataTypes.Int;
			else if( data is bool )
				dataType = EDataTypes.Bool;
			else
				dataType = EDataTypes.String;
			return dataType;
		}
		/// <summary>
		/// Updates the matching loaded row or appends a new one, without saving. A byte array goes
		/// into the Data column as is; anything else is stored as its ToString text.
		/// </summary>
		public void SetLocal( string userName, string module, string category, string setting, object data ) {

			if( !this.MoveTo( userName, module, category, setting ) ) {
				this.AddNew();
				this.UserName = userName;
				this.Module = module;
				this.Category = category;
				this.Setting = setting;
			}

			this.DataType = (int)ResolveDataType( data );

			if( data is byte[] )
				this.DataRow[ "Data" ] = data;
			else
				this.Data = data.ToString();
		}
		/// <summary>
		/// Moves to the loaded row matching the given setting; returns false if no row matches
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="module"></param>
		/// <param name="category"></param>
		/// <param name="setting"></param>
		public bool MoveTo( string userName, string module, string category, string setting ) {
			// Checks the current row first, so repeated lookups of the same key skip the rewind;
			// otherwise it rewinds and scans every row. Both sides are trimmed before comparing,
			// so " Theme" matches "Theme". On a match the cursor stays on that row, which the
			// Local getters then read.
			if( this.RowCount > 0 ) {
				if( this.UserName.Trim() == userName.Trim() && this.Module.Trim() == module.Trim() && this.Category.Trim() == category.Trim() && this.Setting.Trim() == setting.Trim() )
					return true;
				this.Rewind();
				do {
					if( this.UserName.Trim() == userName.Trim() && this.Module.Trim() == module.Trim() && this.Category.Trim() == category.Trim() && this.Setting.Trim() == setting.Trim() )
						return true;
				} while( this.MoveNext() );
			}
			return false;
		}
		/// <summary>
		/// Same scan as MoveTo, but ignores the setting name and stops on the first row of the
		/// category.
		/// </summary>
		public bool MoveToCategory( string userName, string module, string category ) {
			if( this.RowCount > 0 ) {
				if( this.UserName.Trim() == userName.Trim() && this.Module.Trim() == module.Trim() && this.Category.Trim() == category.Trim() )
					return true;
				this.Rewind();
				do {
					if( this.UserName.Trim() == userName.Trim() && this.Module.Trim() == module.Trim() && this.Category.Trim() == category.Trim() )
						return true;
				} while( this.MoveNext() );
			}
			return false;
		}
		/// <summary>
		/// Used for setting settings of types known to be int, string or bool
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="module"></param>
		/// <param name="category"></param>
		/// <param name="setting"></param>
		/// <param name="data"></param>
		public static void Set( string userName, string module, string category, string setting, object data ) {
			Set( userName, module, category, setting, ResolveDataType( data), data );
		}
		/// <summary>
		/// The type code comes from dataType while the value is always saved as ToString text, so a
		/// typed getter converts it back only when the code matches what it expects.
		/// </summary>
		public static void Set( string userName, string module, string category, string setting, EDataTypes dataType, object data ) {
			Settings settings = new Settings();
			settings.GetRecord( userName, module, category, setting );
			if( settings.RowCount == 0 ) {
				settings.AddNew();
				settings.UserName = userName;
				settings.Module = module;
				settings.Category = category;
				settings.Setting = setting;
			}
			settings.DataType = (int)dataType;
			settings.Data = data.ToString();
			settings.SaveSettings();
		}
		#endregion
		/// <summary>
		/// Always check RowCount on return to see if a match was found
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="module"></param>
		/// <param name="category"></param>
		/// <param name="setting"></param>
		public void GetRecord( string userName, string module, string category, string setting ) {
			this.Where.UserName.Value = userName;
			this.Where.UserName.Operator = WhereParameter.Operand.Equal;
			this.Where.Module.Value = module;
			this.Where.Module.Operator = WhereParameter.Operand.Equal;
			this.Where.Category.Value = category;
			this.Where.Category.Operator = WhereParameter.Operand.Equal;
			this.Where.Setting.Value = setting;
			this.Where.Setting.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
		}
		/// <summary>
		/// Loads the category into this instance and copies each row's setting name in cursor order
		/// into an array sized by RowCount; no rows give an empty array.
		/// </summary>
		public string[] GetSettingsNames( string userName, string module, string category ) {
			Where.UserName.Value = userName;
			Where.UserName.Operator = WhereParameter.Operand.Equal;
			Where.Module.Value = module;
			Where.Module.Operator = WhereParameter.Operand.Equal;
			Where.Category.Value = category;
			Where.Category.Operator = WhereParameter.Operand.Equal;
			Query.Load();
			if( RowCount > 0 ) {
				string[] settings = new string[ RowCount ];
				int i = 0;
				do {
					settings[ i ] = Setting;
					i++;
				} while( MoveNext() );
				return settings;
			}
			return new string[] { };
		}
	}
}
