/*
 * Builds an in-memory description of one supplemental type from a Supp2Metadata row: table and
 * link names, labels, flags, parsed enums, and field objects keyed by field name. The constructor
 * calls LoadFromMetadata, which copies the row and then reads the field metadata for the library
 * and standard supplemental. It creates one Supp2Field per field row and records their order in
 * FieldDisplayOrder. The indexer and the IFieldTypeDisplayer labels expose the result.
 */
using System;
using System.Collections;

using MyGeneration.dOOdads;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	public class Supp2Type : IFieldTypeDisplayer
	{
		/// <summary>
		/// Marker for an unset id or type number.
		/// </summary>
		public const int None = -1;

		protected int id = Supp2Type.None; // readonly

		#region IFieldTypeDisplayer Implementation
		/// <summary>
		/// The IFieldTypeDisplayer link-1 labels are aliases for TypeName and ShortName, so the
		/// link-1 label values set in LoadFromMetadata end up in those two fields.
		/// </summary>
		public string Link1LongLabel
		{
			get { return TypeName; }
			set { TypeName = value; }
		}

		public string Link1ShortLabel
		{
			get { return ShortName; }
			set { ShortName = value; }
		}
		#endregion

		public string LibraryName = "";
		public string TypeName = "";
		public string ShortName = "";
		public int TypeNumber = Supp2Type.None;
		public bool Reclassify;
		public string SkipFor = "";
		public bool Copy;
		public string WordType = "";
		public SupplementalEditsAllowed EditsAllowed;

		public string HelpText = "";
		public string Command = "";

		public StandardSupps StandardSupp;

		/// <summary>
		/// Field names in the order their metadata rows were read; Supp2Fields holds the field
		/// objects under the same trimmed names.
		/// </summary>
		public ArrayList FieldDisplayOrder = new ArrayList();

		private Supp2FieldsMetadata supp2FieldsData;

		public string TableName = "";

		public string Link1TableName = "";
		public string Link1PrimaryKeyField = "";
		public string Link1ReadablePrimaryKeyField = "";

		public string Link2TableName = "";
		public string Link2PrimaryKeyField = "";
		public string Link2ReadablePrimaryKeyField = "";
		public string Link2LongLabel = "";
		public string Link2ShortLabel = "";

		public string PrimaryKeyColumn = "Supp_id";
				
		public Hashtable Supp2Fields = new Hashtable();
		
		
		
		public Supp2Type(Supp2Metadata data) 
		{
			this.LoadFromMetadata(data);
		}
		
		
		/// <summary>
		/// Returns the Supp2FieldData object that contains the fields defined for this supp2type.
		/// </summary>
		public Supp2FieldsMetadata Supp2FieldsData
		{
			get 
			{
				// Loaded on first access from LibraryName and StandardSupp, so both must be set
				// before the first read; LoadFromMetadata sets them before it reaches this
				// property. Later reads return the same cached object.
				if (this.supp2FieldsData == null) 
				{
					this.supp2FieldsData = new Supp2FieldsMetadata();
					this.supp2FieldsData.LoadByDirectoryAndStandardSupp(this.LibraryName, this.StandardSupp);
				}
								
				return this.supp2FieldsData;
			}
		}
		
				
		public Supp2Field this[string fieldName]
		{
			get
			{
				// Returns null for a name not in Supp2Fields. The lookup is by the trimmed field
				// name, compared with case.
				return (Supp2Field)(this.Supp2Fields[fieldName]);
			}
		}
		
		
		public void LoadFromMetadata(Supp2Metadata data)
		{
			//After this call all supp2field objects are also created.
			
			this.TableName = data.Table_name;

			this.Link1TableName = data.s_Lnk1_table.Trim();
			this.Link1PrimaryKeyField = data.s_Lnk1_field.Trim();
			this.Link1ReadablePrimaryKeyField = data.s_Lnk1_lkup.Trim();

			this.Link2TableName = data.s_Lnk2_table.Trim();
			this.Link2PrimaryKeyField = data.s_Lnk2_field.Trim();
			this.Link2ReadablePrimaryKeyField = data.s_Lnk2_lkup.Trim();
			this.Link2LongLabel = data.s_Lnk2_llabl.Trim();
			this.Link2ShortLabel = data.s_Lnk2_slabl.Trim();

			this.id = data.Id; 

			this.LibraryName = data.Lib_name.Trim();
			this.Link1LongLabel = data.Lnk1_llabl.Trim();
			this.Link1ShortLabel = data.Lnk1_slabl.Trim();
			this.TypeNumber = data.Type_nbr;
			this.Reclassify = data.Reclass_wd;
			this.Copy = data.Cpy_mult;
			this.WordType = data.Word_type.Trim();
			
			this.HelpText= data.User_help;
			
			// An EditsAllowed value that does not parse, even ignoring case, falls back to
			// Undefined instead of failing the whole load.
			try 
			{
				this.EditsAllowed = (SupplementalEditsAllowed)Enum.Parse(typeof(SupplementalEditsAllowed), data.s_EditsAllowed.Trim(), true);
			} 
			catch 
			{
				this.EditsAllowed = SupplementalEditsAllowed.Undefined;
			}

			
			// StandardSupp is parsed the same way and must be settled here, because the
			// Supp2FieldsData getter below uses it.
			try 
			{
				this.StandardSupp = (StandardSupps)Enum.Parse(typeof(StandardSupps), data.Supp_name, true);
			} 
			catch 
			{
				this.StandardSupp = StandardSupps.Undefined;
			}
			
			
			if (this.Supp2FieldsData != null) 
			{
				// Rewind resets the cursor before the do-while. A repeated field name replaces the
				// earlier object in Supp2Fields but is added again to FieldDisplayOrder.
				this.Supp2FieldsData.Rewind();
				
				do 
				{
					this.Supp2Fields[this.Supp2FieldsData.Fld_name.Trim()] = Supp2FieldFactory.CreateSupp2Field(this, this.Supp2FieldsData);
					this.FieldDisplayOrder.Add(this.Supp2FieldsData.Fld_name.Trim());
				}
				while (this.Supp2FieldsData.MoveNext());									
			}
											
		} // LoadFromMetadata()
	

		/// <summary>
		/// Returns the word type together with the standard supplemental label.
		/// </summary>
		/// <returns></returns>
		public string GetAllLabelWithWordType()
		{
			// For example, a WordType of "X" gives "X=Supplemental: " followed by the StandardSupp
			// member name.
			return WordType.Trim() + "=Supplemental: " + StandardSupp.ToString().Trim();
		}


		public override string ToString()
		{
			return this.TypeName;
		}
    } //  Supp2Type
}
