/*
 * Merges catalog records from source data directories into target directories, with each target
 * record's cat_nbr marked by a prefix. CombineAll reads source, target and prefix triples from the
 * combine table and calls CombineDirectory for each one. CombineDirectory first adds or refreshes
 * target rows for every source row whose RFIstatus is "Y". It then deletes prefixed target rows
 * whose source is gone or no longer flagged. The recordsUpdated list is shared by the helper
 * methods and collects the record_id of each added, updated or deleted row, and those ids are
 * passed to SweepClass at the end.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.DirectoryCombine;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Sweep;

namespace Alvavik.BusinessHybrid.DirectoryCombine {
	#region DirectoryCombine
	public class DirectoryCombineProcess {
		private DataDirectoryInfo sourceDataDirectoryInfo;
		private DataDirectoryInfo targetDataDirectoryInfo;
		private ObjectsData targetData;
		private ObjectsEntities TargetEntity;
		private ObjectsData sourceData;
		private ImagingData sourceImaging;
		private MediaData sourceMedia;
		private ArrayList recordsUpdated;

		public bool CombineAll() {
			DirectoryCombineData dirData = null;
			try {
				dirData = new DirectoryCombineData();
				dirData.ConnectionString = ConnectionStringTools.DbfConnectionString;
				dirData.LoadAll();
			}catch( Exception ) {

			}
			// Each row of the combine table is processed in turn, and the method returns true
			// however many directories were combined.
			foreach( DataRow row in dirData.DefaultView.Table.Rows ) {
				CombineDirectory( row["SourceDirectory"].ToString(), row["TargetDirectory"].ToString(), row["PrefixCode"].ToString().Trim() );
			}
			return true;
		}

		public bool CombineDirectory( string SourceDirectory, string TargetDirectory, string prefix ) {
			// This list is re-created on every call, so the sweep at the end covers only the
			// records touched by this directory pair.
			recordsUpdated = new ArrayList();
			DatabaseMetadata databaseMetadata = new DatabaseMetadata();
			databaseMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;
			sourceDataDirectoryInfo = databaseMetadata.GetDataDirectoryByName( SourceDirectory );
			sourceData = new ObjectsData();
			sourceData.ConnectionString = sourceDataDirectoryInfo.ConnectionStrings["objects"];
			targetDataDirectoryInfo = databaseMetadata.GetDataDirectoryByName( TargetDirectory );
			targetData = new ObjectsData();
			targetData.ConnectionString = targetDataDirectoryInfo.ConnectionStrings["objects"];
			sourceData.Where.RFIstatus.Value = "Y";
			sourceData.Where.RFIstatus.Operator = WhereParameter.Operand.Equal;
			sourceData.Query.Load();
			string catnbr;
			for( int i = 0; i < sourceData.DefaultView.Count; i++ ) {
				DataRow sourceRow = sourceData.DefaultView[i].Row;
				// The prefix is joined to the trimmed source number, so prefix "AB" with cat_nbr "
				// 123 " looks up target "AB123".
				catnbr = prefix + sourceRow["cat_nbr"].ToString().Trim();
				targetData.Where.WhereClauseReset();
				targetData.Where.Cat_nbr.Value = catnbr;
				targetData.Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
				targetData.Query.Load();
				// If no target row matches, the record is added. Otherwise it is overwritten only
				// when the source change_dte is later than the target's, and a date that fails to
				// convert leaves that row unchanged.
				if( targetData.DefaultView.Count == 0 ) {
					AddNewCombined( sourceRow, ( int )sourceRow["record_id"], prefix );
				}
				else {
					try {
						DateTime sourceDate = Convert.ToDateTime( sourceRow["change_dte"] );
						DateTime targetDate = Convert.ToDateTime( targetData.DefaultView[0]["change_dte"] );
						if( sourceDate > targetDate ) {
							UpdateCombined( sourceRow, targetData.DefaultView[0].Row, prefix );
						}
					}catch{ }
				}
			}
			bool dataChanged = false;
			// The Cat_nbr parameter left over from the loop is switched to a LIKE on the prefix,
			// so every target row carrying this prefix is loaded.
			targetData.Where.Cat_nbr.Value = prefix + "%";
			targetData.Where.Cat_nbr.Operator = WhereParameter.Operand.Like;
			targetData.Query.Load();
			try {
				foreach( DataRow row in targetData.DefaultView.Table.Rows ) {
					string oldCatNbr = row["cat_nbr"].ToString().Trim();
					// The LIKE filter means the row starts with the prefix, so stripping its
					// length turns "AB123" back into source number "123".
					oldCatNbr = oldCatNbr.Substring( prefix.Length );
					sourceData.Where.WhereClauseReset();
					sourceData.Where.Cat_nbr.Value = oldCatNbr;
					sourceData.Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
					sourceData.Query.Load();
					if( sourceData.DefaultView.Count == 0 ) {
						// The record_id is captured before Delete because a deleted row's current
						// values can no longer be read.
						recordsUpdated.Add( ( int )row["record_id"] );
						row.Delete();
						dataChanged = true;
					}
					else if( sourceData.DefaultView[0]["RFIstatus"].ToString() != "Y" ) {
						recordsUpdated.Add( ( int )row["record_id"] );
						row.Delete();
						dataChanged = true;
					}
				}
			}catch( Exception ) {

			}
			if( dataChanged ) {
				// All deletions are written in a single Save, and only when at least one row was
				// removed.
				targetData.Save();
			}
			int[] ids = new int[recordsUpdated.Count];
			for( int i = 0; i < recordsUpdated.Count; i++ ) {
				ids[i] = ( int )recordsUpdated[i];
			}
			SweepClass sc = new SweepClass( targetDataDirectoryInfo );
			sc.Sweep( ids, true, false, EntityTableNames.Objects, -1, null );
			return true;
		}

		private void AddNewCombined( DataRow sourceRow, int primaryKey, string prefix ) {
			// copyRecord skips record_id, so the new row's id is read only after Save instead of
			// being copied from the source.
			DataRow newRow = targetData.DefaultView.Table.NewRow();
			copyRecord( sourceRow, newRow, prefix );
			targetData.DefaultView.Table.Rows.Add( newRow );
			targetData.Save();
			recordsUpdated.Add( ( int )newRow["record_id"] );
		}

		private void copyRecord( DataRow sourceRow, DataRow newRow, string prefix ) {
			string columnName;
			string newCatNbr;
			// The copy follows the target's columns by name, so the source row must have a column
			// with each of those names. Only record_id is left out, and cat_nbr gets the prefix.
			foreach( DataColumn column in targetData.DefaultView.Table.Columns ) {
				columnName = column.ColumnName;
				if( columnName.ToLower() == ObjectsData.ColumnNames.Record_id.ToLower() )
					continue;
				if( columnName.ToLower() == ObjectsData.ColumnNames.Cat_nbr.ToLower() ) {
					newCatNbr = prefix + sourceRow["cat_nbr"].ToString();
					newRow["cat_nbr"] = newCatNbr;
				}
				else
					newRow[columnName] = sourceRow[columnName];
			}
		}

		private void UpdateCombined( DataRow sourceRow, DataRow destRow, string prefix ) {
			// The existing target row is overwritten in place and saved at once.
			copyRecord( sourceRow, destRow, prefix );
			targetData.Save();
			recordsUpdated.Add( ( int )destRow["record_id"] );
		}
	}
	#endregion
}
