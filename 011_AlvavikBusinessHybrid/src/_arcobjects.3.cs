/*
 * Maps one database row to string-based accessors, a lazily built query filter, and
 * stored-procedure commands for writing the row. Each s_ property reads its column as a string and
 * writes back through the matching typed property, so nulls and empty strings are converted at
 * this layer. The Where property keeps one filter object per entity. The insert, update and delete
 * methods each build a stored-procedure command named with the entity's schema prefix. The two
 * name-mapping methods pass the work to the nested ColumnNames and PropertyNames helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _arcobjects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region String Properties

		/// <summary>
		/// Every s_ property follows this pattern. On read, a null column becomes an empty string.
		/// On write, an empty string sets the column to null, and any other value is converted by
		/// SetstringAsString and assigned to the matching typed property. For example, setting
		/// s_RFIstatus to "" nulls RFIstatus, and reading it back gives "".
		/// </summary>
		public virtual string s_RFIstatus
		{
			get { return IsColumnNull("RFIstatus") ? string.Empty : GetstringAsString("RFIstatus"); }
			// The == comparison is by string value, so a null value does not match string.Empty
			// and falls to the else branch with the other values.
			set { if(string.Empty == value) SetColumnNull("RFIstatus"); else RFIstatus = SetstringAsString("RFIstatus", value); }
		}

		public virtual string s_Element
		{
			get { return IsColumnNull("Element") ? string.Empty : GetstringAsString("Element"); }
			set { if(string.Empty == value) SetColumnNull("Element"); else Element = SetstringAsString("Element", value); }
		}

		public virtual string s_Tech_ware
		{
			get { return IsColumnNull("Tech_ware") ? string.Empty : GetstringAsString("Tech_ware"); }
			set { if(string.Empty == value) SetColumnNull("Tech_ware"); else Tech_ware = SetstringAsString("Tech_ware", value); }
		}

		public virtual string s_Assoc_id
		{
			get { return IsColumnNull("Assoc_id") ? string.Empty : GetstringAsString("Assoc_id"); }
			set { if(string.Empty == value) SetColumnNull("Assoc_id"); else Assoc_id = SetstringAsString("Assoc_id", value); }
		}

		public virtual string s_Nmcategory
		{
			get { return IsColumnNull("Nmcategory") ? string.Empty : GetstringAsString("Nmcategory"); }
			set { if(string.Empty == value) SetColumnNull("Nmcategory"); else Nmcategory = SetstringAsString("Nmcategory", value); }
		}

		public virtual string s_Nmclass
		{
			get { return IsColumnNull("Nmclass") ? string.Empty : GetstringAsString("Nmclass"); }
			set { if(string.Empty == value) SetColumnNull("Nmclass"); else Nmclass = SetstringAsString("Nmclass", value); }
		}

		public virtual string s_Nmsubclass
		{
			get { return IsColumnNull("Nmsubclass") ? string.Empty : GetstringAsString("Nmsubclass"); }
			set { if(string.Empty == value) SetColumnNull("Nmsubclass"); else Nmsubclass = SetstringAsString("Nmsubclass", value); }
		}

		public virtual string s_Nmprimary
		{
			get { return IsColumnNull("Nmprimary") ? string.Empty : GetstringAsString("Nmprimary"); }
			set { if(string.Empty == value) SetColumnNull("Nmprimary"); else Nmprimary = SetstringAsString("Nmprimary", value); }
		}

		public virtual string s_Nmsecondary
		{
			get { return IsColumnNull("Nmsecondary") ? string.Empty : GetstringAsString("Nmsecondary"); }
			set { if(string.Empty == value) SetColumnNull("Nmsecondary"); else Nmsecondary = SetstringAsString("Nmsecondary", value); }
		}

		public virtual string s_Nmtertiary
		{
			get { return IsColumnNull("Nmtertiary") ? string.Empty : GetstringAsString("Nmtertiary"); }
			set { if(string.Empty == value) SetColumnNull("Nmtertiary"); else Nmtertiary = SetstringAsString("Nmtertiary", value); }
		}

		public virtual string s_StdHeightM
		{
			get { return IsColumnNull("StdHeightM") ? string.Empty : GetstringAsString("StdHeightM"); }
			set { if(string.Empty == value) SetColumnNull("StdHeightM"); else StdHeightM = SetstringAsString("StdHeightM", value); }
		}

		public virtual string s_StdHeightE
		{
			get { return IsColumnNull("StdHeightE") ? string.Empty : GetstringAsString("StdHeightE"); }
			set { if(string.Empty == value) SetColumnNull("StdHeightE"); else StdHeightE = SetstringAsString("StdHeightE", value); }
		}

		public virtual string s_StdWidthM
		{
			get { return IsColumnNull("StdWidthM") ? string.Empty : GetstringAsString("StdWidthM"); }
			set { if(string.Empty == value) SetColumnNull("StdWidthM"); else StdWidthM = SetstringAsString("StdWidthM", value); }
		}

		public virtual string s_StdWidthE
		{
			get { return IsColumnNull("StdWidthE") ? string.Empty : GetstringAsString("StdWidthE"); }
			set { if(string.Empty == value) SetColumnNull("StdWidthE"); else StdWidthE = SetstringAsString("StdWidthE", value); }
		}

		public virtual string s_StdLengthM
		{
			get { return IsColumnNull("StdLengthM") ? string.Empty : GetstringAsString("StdLengthM"); }
			set { if(string.Empty == value) SetColumnNull("StdLengthM"); else StdLengthM = SetstringAsString("StdLengthM", value); }
		}

		public virtual string s_StdLengthE
		{
			get { return IsColumnNull("StdLengthE") ? string.Empty : GetstringAsString("StdLengthE"); }
			set { if(string.Empty == value) SetColumnNull("StdLengthE"); else StdLengthE = SetstringAsString("StdLengthE", value); }
		}

		public virtual string s_StdDiamM
		{
			get { return IsColumnNull("StdDiamM") ? string.Empty : GetstringAsString("StdDiamM"); }
			set { if(string.Empty == value) SetColumnNull("StdDiamM"); else StdDiamM = SetstringAsString("StdDiamM", value); }
		}

		public virtual string s_StdDiamE
		{
			get { return IsColumnNull("StdDiamE") ? string.Empty : GetstringAsString("StdDiamE"); }
			set { if(string.Empty == value) SetColumnNull("StdDiamE"); else StdDiamE = SetstringAsString("StdDiamE", value); }
		}

		public virtual string s_StdThickM
		{
			get { return IsColumnNull("StdThickM") ? string.Empty : GetstringAsString("StdThickM"); }
			set { if(string.Empty == value) SetColumnNull("StdThickM"); else StdThickM = SetstringAsString("StdThickM", value); }
		}

		public virtual string s_StdThickE
		{
			get { return IsColumnNull("StdThickE") ? string.Empty : GetstringAsString("StdThickE"); }
			set { if(string.Empty == value) SetColumnNull("StdThickE"); else StdThickE = SetstringAsString("StdThickE", value); }
		}

		public virtual string s_StdWeightM
		{
			get { return IsColumnNull("StdWeightM") ? string.Empty : GetstringAsString("StdWeightM"); }
			set { if(string.Empty == value) SetColumnNull("StdWeightM"); else StdWeightM = SetstringAsString("StdWeightM", value); }
		}

		public virtual string s_StdWeightE
		{
			get { return IsColumnNull("StdWeightE") ? string.Empty : GetstringAsString("StdWeightE"); }
			set { if(string.Empty == value) SetColumnNull("StdWeightE"); else StdWeightE = SetstringAsString("StdWeightE", value); }
		}
		#endregion

		#region Properties
		/// <summary>
		/// Built on first access and cached in _whereClause, so every later call returns the same
		/// object. It is constructed with this entity, which ties the filter to this instance
		/// rather than sharing it across entities.
		/// </summary>
		public _arcobjects.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _arcobjects.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		#endregion
		
		/// <summary>
		/// Only delegates to the static ColumnNames helper, so what an unknown column name yields
		/// is decided there.
		/// </summary>
		public string ColumnNameToPropertyName(string columnName)
		{
			return _arcobjects.ColumnNames.ToPropertyName(columnName);
		}

		/// <summary>
		/// The reverse of ColumnNameToPropertyName, delegated to PropertyNames.ToColumnName.
		/// </summary>
		public string PropertyNameToColumnName(string propertyName)
		{
			return _arcobjects.PropertyNames.ToColumnName(propertyName);
		}
		
		#region Protected members
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The schema prefix goes inside the square brackets, so the prefix and the procedure
			// name together form a single bracketed identifier.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_arcobjectsInsert]";
			// CreateParameters must run before the lookup below, because the Parameters indexer
			// finds Record_id by name and needs it to already be in the collection.
			this.CreateParameters(cmd);

			SqlParameter p;
			p = cmd.Parameters[_arcobjects.Parameters.Record_id.ParameterName];
			// Record_id is the only parameter switched to output, so the value the procedure
			// assigns can flow back instead of being sent in.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}	
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_arcobjectsUpdate]";
			// Update uses the same parameter set as insert but leaves every parameter, Record_id
			// included, as input, so the existing key is sent to the procedure.
			this.CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_arcobjectsDelete]";
			SqlParameter p;
			// Delete needs only the key, so Record_id is added on its own instead of the full set
			// from CreateParameters.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Record_id);
			p.SourceColumn = "record_id";
			// SourceColumn binds the parameter to the record_id column, and DataRowVersion.Current
			// makes the row's current value of that column the one passed to the procedure.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion
	}
}
