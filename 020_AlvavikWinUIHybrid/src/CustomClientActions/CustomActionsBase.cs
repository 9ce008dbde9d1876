/*
 * Reacts to focus and edit events on the record-editing controls of one SummaryViewer. Each public
 * action reads the field name from the RedControlHolder's own metadata and switches on it in lower
 * case. For particular master tables, data-access modes, collection sub-styles or client ids, it
 * then fills dependent fields on both the master entity and the matching sibling control. Those
 * values come from authority lookup rows (LookupData) or from lexicon hierarchies (NetClass,
 * NetTerm, LexiconData). Rebind, ResetDiscipline and lastRecordType carry state between calls, so
 * BindDataControls runs only when a computed record type actually changes. Sibling controls are
 * searched first among the current control's parent's children and then across the whole viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Common = Alvavik.CommonHybrid;
using M = Alvavik.BusinessHybrid.MarcTools;

namespace Alvavik.WinUIHybrid.CustomClientActions
{
	/// <summary>
	/// Default ICustomActions implementation tied to one SummaryViewer. EnterAction, LeaveAction
	/// and ValidatedAction are virtual, so a subclass can replace the per-field rules. Every
	/// action, including PoplarCustom, returns true on every path it can finish.
	/// </summary>
	public class CustomActionsBase : ICustomActions
		{
			#region Fields

			/// <summary>
			/// Lexicon helpers that each lexicon case of ValidatedAction assigns as new instances
			/// before reading them, so no value carries over from one call to the next.
			/// </summary>
			NetTerm netTerm;
			LexiconData lexicon;
			NetClass netClass;
			/// <summary>
			/// Class id picked by a NetClass filter, or eLexiconClassName.ALL when the filter does
			/// not give the expected match; each lexicon case sets it before passing it to
			/// LoadChildEntries, getParentID or SelectFile.
			/// </summary>
			private int lexiconNumber;
			/// <summary>
			/// Term_id of the typed term, or -1 when NetTerm.LoadTerm finds no row; the lexicon
			/// queries then receive it as the parent id, including the -1.
			/// </summary>
			private int tableFieldValueId;
			/// <summary>
			/// Created afresh in the cat_nam case so that each validation walks the hierarchy of
			/// the typed term with ForceReload set.
			/// </summary>
			private LexiconTree lexiconTree1;
			/// <summary>
			/// Record type computed by the previous validation. BindDataControls runs only when a
			/// new value differs from it. Example: stored "BOOK" and new "MAP" triggers a re-bind
			/// and stores "MAP"; validating "MAP" again does nothing. It starts as null, so the
			/// first computed type always counts as a change.
			/// </summary>
			protected string lastRecordType;
			protected SummaryViewer summaryViewer;
			/// <summary>
			/// Signals to the caller that the master entity was written directly and bound controls
			/// should refresh. PoplarCustom (in Create/Update), LeaveAction and ValidatedAction
			/// each clear it at their start; only PoplarCustom and LeaveAction set it.
			/// </summary>
			public bool Rebind = false;
			/// <summary>
			/// Set by LeaveAction when categ_1 or categ_4 of an ObjectsData record is written;
			/// cleared at the start of every LeaveAction call.
			/// </summary>
			public bool ResetDiscipline = false;
			#endregion

			#region Convenience properties

			/// <summary>
			/// Read through the viewer on every access, so it always reflects the viewer's current
			/// metadata: connection strings, CustomCollectionSubStyle and per-table field data.
			/// </summary>
			protected DataDirectoryInfo DataDirectoryInfo
			{
				get { return summaryViewer.DataDirectoryInfo; }
			}

			/// <summary>
			/// Entity set currently shown by the viewer. Cases cast MasterEntity to the record
			/// class that matches MasterEntityTableName, so each cast sits behind a table-name or
			/// type check.
			/// </summary>
			protected EntitiesInfo entities
			{
				get { return summaryViewer.Entities; }
			}

			#endregion

			#region Constructor

			/// <summary>
			/// Only stores the viewer; every later property access goes through it, so the actions
			/// follow whatever record the viewer holds at call time.
			/// </summary>
			public CustomActionsBase(SummaryViewer summaryViewer)
			{
				this.summaryViewer = summaryViewer;
			}
			/// <summary>
			/// Empties the remembered record type, so the next non-empty record type computed
			/// counts as a change and re-binds where a designer exists.
			/// </summary>
			public void resetRecordType()
			{
				lastRecordType = "";
			}
			#endregion

			#region Utilities
			/// <summary>
			/// Runs when a control gains focus, reading the field name from the holder metadata
			/// rather than the FieldName argument. For SUPPORTDB collections editing cost_amt on
			/// oloanf, it fills a default cost when the box is empty: 7.5 for loan type support and
			/// 8 for vacation. The screen text, the string column and the decimal column are all
			/// set, so they agree.
			/// </summary>
			public virtual bool EnterAction(string FieldName, Control CurrentControl)
			{
				//This is a smaple, feel free to copy and add your own  
				string fieldName = ((RedControlHolder)CurrentControl).ControlHandler.Info.FieldName;
				// Table and field names are compared case-insensitively, but the sub-style must
				// match exactly.
				if (DataDirectoryInfo.CustomCollectionSubStyle == "SUPPORTDB" && entities.MasterEntityTableName.ToLower() == "oloanf" && fieldName.ToLower() == "cost_amt")
				{
					if (((_oloanf)entities.MasterEntity).Loan_typ.ToLower() == "support")
					{
						// Only empty text or a literal "0" is replaced; "0.00" or any other typed
						// amount is left alone.
						if (((RedControlHolder)CurrentControl).MainControl.Text == "" || ((RedControlHolder)CurrentControl).MainControl.Text == "0")
						{
							((RedControlHolder)CurrentControl).MainControl.Text = "7.5";
							((_oloanf)entities.MasterEntity).s_Cost_amt = "7.5";
							((_oloanf)entities.MasterEntity).Cost_amt = Convert.ToDecimal("7.5");
						}
					}

					if (((_oloanf)entities.MasterEntity).Loan_typ.ToLower() == "vacation")
					{
						if (((RedControlHolder)CurrentControl).MainControl.Text == "" || ((RedControlHolder)CurrentControl).MainControl.Text == "0")
						{
							((RedControlHolder)CurrentControl).MainControl.Text = "8";
							((_oloanf)entities.MasterEntity).s_Cost_amt = "8";
							((_oloanf)entities.MasterEntity).Cost_amt = Convert.ToDecimal("8");
						}
					}
				}

				return true;
			}

            /// <summary>
            /// Returns the holder's handler cast with the as operator, so a handler of any other
            /// type yields null.
            /// </summary>
            protected RedSubLexicon GetRedSubLexicon(RedControlHolder holder)
            {
                return holder.ControlHandler as RedSubLexicon;
            }
            /// <summary>
            /// Acts only in Create or Update mode. For decoratn on an artifact whose material is
            /// ceramic (any case), it takes subfield 3 of the formatted memo as a pattern. If
            /// categ_5 or user_1 is blank, it fills each blank one from a tblfile row with key
            /// TRANSFER P and that pattern: tbl_desc goes into categ_5 and tbl_mem into user_1.
            /// Only the entity is written, and Rebind asks the caller to refresh the screen.
            /// </summary>
            public bool PoplarCustom(string FieldName, Control CurrentControl)
			{
				if (summaryViewer.DataAccessMode == Common.EDataAccessMode.Create || summaryViewer.DataAccessMode == Common.EDataAccessMode.Update)
				{
					// Cleared only inside the mode check, so in other modes Rebind keeps whatever
					// an earlier call left there.
					Rebind = false;
					String fieldName = ((RedControlHolder)CurrentControl).ControlHandler.Info.FieldName;
					switch (fieldName.ToLower())
					{
						case "decoratn":
							String tmp_material = ((_Artifact)entities.MasterEntity).Material;
							// The pattern is trimmed, and an empty pattern skips the lookup
							// entirely.
							String tmp_pattern = FormattedMemoTools.GetSubFieldValue(((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text, 3).Trim();
							String tmp_category = ((_Artifact)entities.MasterEntity).Categ_5.Trim();
							String tmp_seriation = ((_Artifact)entities.MasterEntity).s_User_1.Trim();
							if (tmp_material.ToLower() == "ceramic" && tmp_pattern != String.Empty)
							{
								// Existing values are never overwritten; the query runs only when
								// at least one of the two fields is blank.
								if (tmp_category == String.Empty || tmp_seriation == String.Empty)
								{
									LookupData look_data = new LookupData();
									// This query uses the tblfile connection string, not the
									// default connection used by most ValidatedAction lookups.
									look_data.ConnectionString = DataDirectoryInfo.ConnectionStrings["tblfile"];
									look_data.Where.Tbl_key.Value = "TRANSFER P";
									look_data.Where.Tbl_key.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
									look_data.Where.Tbl_value.Value = tmp_pattern;
									look_data.Where.Tbl_value.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
									look_data.Where.Tbl_value.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
									look_data.Query.Load();
									// Only the first row of DefaultView is read, so with several
									// matching rows the result depends on the view's order.
									if (look_data.DefaultView.Count > 0)
									{
										if (tmp_category == String.Empty)
										{
											tmp_category = look_data.DefaultView[0]["tbl_desc"].ToString();
											((_Artifact)entities.MasterEntity).s_Categ_5 = tmp_category;
											Rebind = true;
										}
										if (tmp_seriation == String.Empty)
										{
											tmp_seriation = look_data.DefaultView[0]["tbl_mem"].ToString();
											((_Artifact)entities.MasterEntity).s_User_1 = tmp_seriation;
											Rebind = true;
										}
									}
								}
							}
							break;
					}

			}
			return true;
}

/// <summary>
/// Runs when focus leaves a control. Copies artist or accession-number text straight into an
/// objects entity, and writes the related acquisition source and status to sibling controls. Warns
/// when a tbl_key names a table whose header contains noadd. Marks categ_1 and categ_4 changes
/// through ResetDiscipline.
/// </summary>
public virtual bool LeaveAction(string FieldName, Control CurrentControl)
{
	Rebind = false;
	ResetDiscipline = false;

	string fieldName = ((RedControlHolder)CurrentControl).ControlHandler.Info.FieldName;
	switch (fieldName.ToLower())
	{
		case "artist":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			// The control text is written to the typed Artist property right away, and Rebind
			// tells the caller to refresh the bound controls.
			string newArtist = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			((_objects)entities.MasterEntity).Artist = newArtist;
			Rebind = true;
			break;

		case "access_nbr":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			string nbr = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			((_objects)entities.MasterEntity).Access_nbr = nbr;
			// RelatedAqSource and RelatedAqStatus are read after Access_nbr is set.
			// findAndUpdateField writes them only when aq_source and site are direct children of
			// the same parent, because it has no viewer-wide fallback.
			findAndUpdateField(CurrentControl, "aq_source", ((ObjectsData)entities.MasterEntity).RelatedAqSource);
			findAndUpdateField(CurrentControl, "site", ((ObjectsData)entities.MasterEntity).RelatedAqStatus);
			Rebind = true;
			break;


		// Blank keys, and modes other than Create or Update, are skipped. Otherwise the first row
		// of that table, ordered by tbl_value, is fetched from tblfile.
		case "tbl_key":
			if (((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text.Trim() == string.Empty)
				break;
			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create && summaryViewer.DataAccessMode != Common.EDataAccessMode.Update)
				break;


			LookupData look = new LookupData();
			look.ConnectionString = DataDirectoryInfo.ConnectionStrings["tblfile"];
			look.Where.Tbl_key.Value = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			look.Where.Tbl_key.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			look.Query.AddOrderBy("tbl_value", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			// With Top = 1 and ascending order, the header of the lowest tbl_value row decides the
			// noadd check.
			look.Query.Top = 1;
			look.Query.Load();

			if (look.DefaultView.Count == 0)
				return true;
			// Matches noadd anywhere in tbl_header, in any case, for example "SYSTEM NOADD". The
			// message is shown, and the method still returns true as on every other path.
			if (look.DefaultView[0]["tbl_header"].ToString().ToLower().IndexOf("noadd") > -1)
			{
				QuickForms.NormalMessage("[" + ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text.Trim() + "] is a locked system table and may not have terms added to it.");
				return true;
			}
			break;


		// These two cases test the entity's runtime type (ObjectsData) rather than the table name
		// that the other cases compare.
		case "categ_4":
			if (entities.MasterEntity is ObjectsData)
			{
				((_objects)entities.MasterEntity).s_Categ_4 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
				ResetDiscipline = true;
			}
			break;

		case "categ_1":
			if (entities.MasterEntity is ObjectsData)
			{
				((_objects)entities.MasterEntity).s_Categ_1 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
				ResetDiscipline = true;
			}
			break;
	}
	return true;
}

/// <summary>
/// Runs after a control's value is validated and holds most of the dependent-field rules. The field
/// name, its lexicon name and its control type come from the holder metadata. Each case then checks
/// the master table, the data-access mode and sometimes ClientSystemID or CustomCollectionSubStyle
/// before writing. Results go both to the master entity's string column and to the target control's
/// text, so the screen and the record agree without a re-bind.
/// </summary>
public virtual bool ValidatedAction(string FieldName, Control CurrentControl)
{
	Rebind = false;

	string fieldName = ((RedControlHolder)CurrentControl).ControlHandler.Info.FieldName;
	// May be null; several cases replace it with a default that depends on control_type or
	// ClientSystemID, and cat_nam reassigns it while looping.
	string lexicon_name = ((RedControlHolder)CurrentControl).ControlHandler.Info.Lexicon;
	string control_type = ((RedControlHolder)CurrentControl).ControlHandler.Info.ControlType.ToString();

	switch (fieldName.ToLower())
	{
		#region Custom field settings
		// The authority key comes from the objects field metadata for conser_sta, and a matching
		// row's tbl_desc fills conser_rank. If the conser_rank control is absent or no row
		// matches, nothing changes.
		case "conser_sta":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;
			RedControlHolder holder = FindFieldControl(CurrentControl, "conser_rank");
			if (holder == null)
				break;

			string fieldToUse = DataDirectoryInfo["objects"].FieldData["conser_sta"].AuthorityTableKeyToUse;

			LookupData look = new LookupData();
			// Uses the default connection string, unlike the tblfile connection used by tbl_key
			// and PoplarCustom.
			look.ConnectionString = DataDirectoryInfo.ConnectionString;
			if (look.LoadByLookupKeyValue(fieldToUse, ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text))
			{
				((_objects)entities.MasterEntity).s_Conser_Rank = look.s_Tbl_desc;
				holder.ControlHandler.ControlHandled.Text = look.s_Tbl_desc;
			}
			break;

		case "location":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			RedControlHolder pc_Holder = FindFieldControl(CurrentControl, "categ_9");
			if (pc_Holder == null)
				break;

			string type = entities.GetRecordType(DataDirectoryInfo);

			// Subfield 0 of the location memo is the abbreviation that gets looked up.
			string abbrev = FormattedMemoTools.GetSubFieldValue(((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text, 0);
			// The authority key is taken from the first subfield's metadata for the current record
			// type, so different record types can use different authority tables.
			string fieldtoUsePC = ((IPseudoFieldMetadata)DataDirectoryInfo["objects"].FieldData["location"][type].Subfields[0]).AuthorityTableKeyToUse;

			LookupData look_pc = new LookupData();
			look_pc.ConnectionString = DataDirectoryInfo.ConnectionString;
			if (look_pc.LoadByLookupKeyValue(fieldtoUsePC, abbrev))
			{
				((_objects)entities.MasterEntity).s_Categ_9 = look_pc.s_Tbl_desc;
				pc_Holder.ControlHandler.ControlHandled.Text = look_pc.s_Tbl_desc;
			}
			break;

		// Same authority pattern as conser_sta: categ_20 is looked up, and its tbl_desc fills
		// origin.
		case "categ_20":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			RedControlHolder origin_Holder = FindFieldControl(CurrentControl, "origin");
			if (origin_Holder == null)
				break;

			string fieldToUsePC = DataDirectoryInfo["objects"].FieldData["categ_20"].AuthorityTableKeyToUse;

			LookupData look_origin = new LookupData();
			look_origin.ConnectionString = DataDirectoryInfo.ConnectionString;
			if (look_origin.LoadByLookupKeyValue(fieldToUsePC, ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text))
			{
				((_objects)entities.MasterEntity).s_Origin = look_origin.s_Tbl_desc;
				origin_Holder.ControlHandler.ControlHandled.Text = look_origin.s_Tbl_desc;
			}
			break;


		// For context records, the munsell_id authority row supplies the colour description,
		// trimmed, for both the entity and the color control.
		case "munsell_id":
			if (entities.MasterEntityTableName.ToLower() != "context")
				break;

			RedControlHolder munsell_holder = FindFieldControl(CurrentControl, "color");
			if (munsell_holder == null)
				break;

			string fieldToUse_Color = DataDirectoryInfo["context"].FieldData["munsell_id"].AuthorityTableKeyToUse;

			LookupData munsell_data = new LookupData();
			munsell_data.ConnectionString = DataDirectoryInfo.ConnectionString;
			if (munsell_data.LoadByLookupKeyValue(fieldToUse_Color, ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text))
			{
				((_Context)entities.MasterEntity).s_Color = munsell_data.s_Tbl_desc.Trim();
				munsell_holder.ControlHandler.ControlHandled.Text = munsell_data.s_Tbl_desc.Trim();
			}
			break;

		#endregion

		#region Update tpq fields

		// On an artifact, a change to tpq_base, site or context recomputes the tpq data first and
		// only then refreshes the tpq control, which reads the recomputed data.
		case "tpq_base":
		case "site":
		case "context":
			if (entities.MasterEntityTableName.ToLower() != "artifact")
				break;
			summaryViewer.UpdateArtifactTpqData();
			summaryViewer.UpdateArtifactTpqControl();
			break;

		// For context records, compares the current tpq with the stored original. When they
		// differ, the viewer enforces tpq, and tpq_base becomes this context's full archaeology
		// number. A blank tpq then clears tpq_base whatever happened before.
		case "tpq":
			if (entities.MasterEntityTableName.ToLower() != "context")
				break;

			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Web)
				break;

			RedControlHolder tpqBase = FindFieldControl(CurrentControl, "tpq_base");
			if (tpqBase == null)
				break;

			// A newly added row has no original version in ADO.NET, so an empty string serves as
			// the baseline. Any text typed into a new record therefore counts as a change.
			object originalTpq = entities.MasterEntity.RowState() == DataRowState.Added ? (object)string.Empty : entities.MasterEntity.GetColumn("tpq", DataRowVersion.Original);
			// Example: original "1750" and typed "1760" turns enforcement on; typing "1750" back
			// turns it off again on the next validation.
			summaryViewer.EnforcingTpq = ((_Context)entities.MasterEntity).s_Tpq != originalTpq.ToString();
			if (summaryViewer.EnforcingTpq)
			{
				// The viewer keeps its own copy of the enforced tpq, alongside the flag.
				summaryViewer.Tpq = ((_Context)entities.MasterEntity).s_Tpq;
				((_Context)entities.MasterEntity).s_Tpq_base = ((ContextData)entities.MasterEntity).GetArcheologyNumber().FullNumber;
				tpqBase.ControlHandler.ControlHandled.Text = ((ContextData)entities.MasterEntity).GetArcheologyNumber().FullNumber;
			}

			// if tpq is blank, then tpq_base must be blanked out too
			if (RedString.Empty(((_Context)entities.MasterEntity).s_Tpq))
			{
				((_Context)entities.MasterEntity).s_Tpq_base = "";
				tpqBase.ControlHandler.ControlHandled.Text = "";
			}
			break;
		#endregion
		#region Thesaurus related lookups
		// For authorities records, any heading field recomputes the browse term from this field's
		// text. The term is written to the term control only when that control exists and the
		// current control is editable. MARC indicators are then filled if they are blank.
		case "personalname":
		case "corporatename":
		case "meetingname":
		case "uniformtitle":
		case "topicterm":
		case "geographicterm":
		case "genreform":
		case "occupation":
		case "function":
		case "subdivision":
		case "otherterm":
			// this has to display LXAUTH indicators
			if (entities.EntityTableName != EntityTableNames.LexiconListAuthorities)
				break;

			// Copy mode is not accepted here, although termtype accepts it.
			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Web)
				break;

			RedControlHolder termHolder = FindFieldControl(CurrentControl, "term");
			if (termHolder != null && !((RedControlHolder)CurrentControl).ReadOnly)
			{
				string newterm = AuthoritiesEntities.GetBrowseTerm(DataDirectoryInfo, fieldName, ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text);
				((_Authorities)entities.MasterEntity).s_Term = newterm;
				termHolder.ControlHandler.ControlHandled.Text = newterm;
			}

			// Called even when the term control is missing; the helper repeats its own table,
			// read-only and mode checks.
			UpdateAuthoritiesIndicatorsRFM(CurrentControl);

			break;

		// Stores the term type. When the MARC tags code is blank, or its second character is not
		// '9', the code is set from the TERM TYPE lookup: the trimmed text after the first '='.
		// Example: a lookup value "Personal=400" gives "400". A code such as "490" is kept, and so
		// is a one-character code, because it fails the length test.
		case "termtype":
			if (entities.EntityTableName != EntityTableNames.LexiconListAuthorities)
				break;

			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Copy &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Web)
				break;

			string tt = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			((_Authorities)entities.MasterEntity).TermType = tt;

			if (!RedString.Empty(tt))
			{
				// while setting the termtype, automatically set the 4XX code marcTag
				if (RedString.Empty(((_Authorities)entities.MasterEntity).s_MARCTagsCode) || (((_Authorities)entities.MasterEntity).s_MARCTagsCode.Length >= 2 && ((_Authorities)entities.MasterEntity).s_MARCTagsCode[1] != '9'))
				{
					// A lookup value with no '=' leaves the code unchanged.
					string tmpLookup = LookupData.GetLookupValue(DataDirectoryInfo, "TERM TYPE", tt.Trim());
					if (!RedString.Empty(tmpLookup))
					{
						int idx = tmpLookup.IndexOf('=');
						if (idx != -1)
						{
							string val = tmpLookup.Substring(idx + 1).Trim();
							((_Authorities)entities.MasterEntity).s_MARCTagsCode = val;
						}
					}
				}
			}


			// Re-binding runs after every termtype change handled here, whether or not a code was
			// set, as long as a designer exists.
			if (summaryViewer.SummaryViewDesigner == null)
				break;
			summaryViewer.SummaryViewDesigner.BindDataControls();
			break;
		#endregion

		// For objects, the viewer recomputes its component-parts status from the new parts value.
		case "parts":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			summaryViewer.UpdateComponentPartsStatus();

			break;

		// For artist records with an empty dates box, builds "birth-death" from the birth_year and
		// death_year controls. Birth 1850 with no death year gives "1850-". With neither control
		// found or filled, the result is "-".
		case "dates":   //Only for 'Artist'
			if (entities.MasterEntityTableName.ToLower() != "artist")
				break;

			if (((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text.Trim() != string.Empty)
				break;

			string vitalDates = string.Empty;
			string valBirthDate = string.Empty;
			string valDeathDate = string.Empty;

			RedControlHolder giHolder = FindFieldControl(CurrentControl, "birth_year");
			if (giHolder != null)
				valBirthDate = giHolder.ControlHandler.ControlHandled.Text;

			giHolder = FindFieldControl(CurrentControl, "death_year");
			if (giHolder != null)
				valDeathDate = giHolder.ControlHandler.ControlHandled.Text;

			// The hyphen is always added, whichever parts are present.
			vitalDates = valBirthDate + "-" + valDeathDate;
			if (vitalDates != String.Empty)
			{
				((_artist)entities.MasterEntity).s_Dates = vitalDates;
				((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text = vitalDates;
			}
			break;

		// For objects records in Create, Read, Update or Web mode, stores categ_1 and then follows
		// one of three paths. A CUL lexicon fills categ_14 from the parent of the typed term in
		// the TRIBAL class. ClientSystemID 80 runs the GEOLOGY form lookup and a record-type
		// check. Every other setup runs only the record-type check, which also refreshes tab
		// enablers.
		case "categ_1":
			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Web)
				break;

			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			((_objects)entities.MasterEntity).s_Categ_1 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

			// Only the CUL lexicon takes the categ_14 path; that path always ends the case with
			// break.
			string tmpUseLexicon = lexicon_name;
			if (tmpUseLexicon == "CUL")
			{
				RedControlHolder categ_14holder = FindFieldControl(CurrentControl, "categ_14");
				if (categ_14holder == null)
					break;

				string lexicon_nameCUL = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

				netTerm = new NetTerm();
				lexicon = new LexiconData();
				netClass = new NetClass();

				netClass.LoadAll();
				// The filter must match exactly one class; zero or several matches fall back to
				// eLexiconClassName.ALL.
				netClass.Filter = "class_name like '%TRIBAL%'";
				if (netClass.DefaultView.Count == 1)
				{
					lexiconNumber = Convert.ToInt32(netClass.Class_id);
				}
				else
					lexiconNumber = (int)eLexiconClassName.ALL;

				netTerm.LoadTerm(lexicon_nameCUL);

				// An unknown term gives -1, which is still passed on as the id.
				if (netTerm.RowCount > 0)
					tableFieldValueId = netTerm.Term_id;
				else
					tableFieldValueId = -1;

				int parentID = tableFieldValueId;
				// getParentID loads into lexicon. An empty result shows a single space in categ_14
				// and leaves the entity untouched; otherwise the trimmed AltTerm goes to both.
				lexicon.getParentID(parentID, "", lexiconNumber);

				string categ14;

				if (lexicon.DefaultView.Count == 0)
				{
					categ14 = " ";
				}
				else
				{
					((_objects)entities.MasterEntity).s_Categ_14 = lexicon.AltTerm.Trim();
					categ14 = lexicon.AltTerm.Trim();
				}

				categ_14holder.ControlHandler.ControlHandled.Text = categ14;
				break;
			}

			// Client-specific path, taken when ClientSystemID is 80; it also ends with break.
			if (SystemOptions.Instance.ClientSystemID == 80)
			{
				RedControlHolder maker_holder = FindFieldControl(CurrentControl, "maker");
				RedControlHolder form_holder = FindFieldControl(CurrentControl, "form");
				RedControlHolder site_holder = FindFieldControl(CurrentControl, "site");

				// When categ_1 reads GEOLOGY (any case) and form has text, the MINERAL NA
				// authority row for that form supplies maker (tbl_mem) and site (tbl_desc). Both
				// controls are then disabled, so they keep the looked-up values.
				if (((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text.ToUpper() == "GEOLOGY" && form_holder.ControlHandler.ControlHandled.Text != string.Empty)
				{
					string fieldName2 = "MINERAL NA";
					LookupData look_form = new LookupData();
					look_form.ConnectionString = DataDirectoryInfo.ConnectionString;
					if (look_form.LoadByLookupKeyValue(fieldName2, form_holder.ControlHandler.ControlHandled.Text))
					{
						((_objects)entities.MasterEntity).s_Maker = look_form.s_Tbl_mem.Trim();
						maker_holder.ControlHandler.ControlHandled.Text = look_form.s_Tbl_mem.Trim();
						maker_holder.ControlHandler.ControlHandled.Enabled = false;

						((_objects)entities.MasterEntity).s_Site = look_form.s_Tbl_desc.Trim();
						site_holder.ControlHandler.ControlHandled.Text = look_form.s_Tbl_desc.Trim();
						site_holder.ControlHandler.ControlHandled.Enabled = false;
					}
				}

				// The record-type check needs a data binding and at least one master row; without
				// them the case ends here.
				if (summaryViewer.redDataBinding == null)
					break;
				if (entities.MasterEntity == null || entities.MasterEntity.RowCount <= 0)
					break;

				if (entities.MasterEntityTableName.ToLower() != "objects")
					break;

				// ObjectsEntities.GetRecordType combines the two levels, and BindDataControls runs
				// only when the result differs from lastRecordType. lastRecordType is updated
				// either way.
				string lvl1 = ((_objects)entities.MasterEntity).Categ_1;
				string lvl2 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
				string newRecordType = ObjectsEntities.GetRecordType(lvl1, lvl2);
				if (lastRecordType != newRecordType)
				{
					if (summaryViewer.SummaryViewDesigner != null)
						summaryViewer.SummaryViewDesigner.BindDataControls();
				}

				lastRecordType = newRecordType;
				break;
			}
			// Default path: on a change, RefreshTabEnablers runs even without a designer, and
			// there is no binding or row-count guard here.
			string lvl1A = ((_objects)entities.MasterEntity).Categ_1;
			string lvl2A = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			string newRecordTypeA = ObjectsEntities.GetRecordType(lvl1A, lvl2A);
			if (lastRecordType != newRecordTypeA)
			{
				summaryViewer.RefreshTabEnablers();
				if (summaryViewer.SummaryViewDesigner != null)
					summaryViewer.SummaryViewDesigner.BindDataControls();
			}

			lastRecordType = newRecordTypeA;

			break;

		// For objects records, type drives the class field through a lexicon. Unless
		// ClientSystemID is 42, the CAT lexicon and a CATEGORY class are used; with 42, CLT and an
		// AAT class. The class control's sub-lexicon is refreshed with the typed term, and AltTerm
		// from the child entries becomes the class. A single space is shown when no child entries
		// load.
		case "type":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;
			if (SystemOptions.Instance.ClientSystemID != 42)
			{
				// A null lexicon name becomes CAT only for LookupSubLexicon controls; any other
				// lexicon name ends the case.
				if (lexicon_name == null)
				{
					if (control_type == "LookupSubLexicon")
					{
						lexicon_name = "CAT";
					}
				}

				if (lexicon_name != "CAT")
					break;

				RedControlHolder holderClass2 = FindFieldControl(CurrentControl, "class");
				// The class holder is switched to LookupSubLexicon before its handler is fetched
				// for RefreshData.
				holderClass2.ControlType = RedControlTypes.LookupSubLexicon;
				if (holderClass2 == null || ((RedControlHolder)CurrentControl).ReadOnly)
					break;

				string lexicon_name1M = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
				if (lexicon_name1M == string.Empty)
					break;

				RedSubLexicon sl = GetRedSubLexicon(holderClass2);
				// RefreshData reloads the class choices under the typed term before the AltTerm
				// value is computed.
				sl.RefreshData(lexicon_name1M);

				netTerm = new NetTerm();
				lexicon = new LexiconData();
				netClass = new NetClass();

				netClass.LoadAll();
				netClass.Filter = "class_name like '%CATEGORY%'";
				if (netClass.DefaultView.Count == 1)
				{
					lexiconNumber = Convert.ToInt32(netClass.Class_id);
				}
				else
					lexiconNumber = (int)eLexiconClassName.ALL;

				netTerm.LoadTerm(lexicon_name1M);

				if (netTerm.RowCount > 0)
					tableFieldValueId = netTerm.Term_id;
				else
					tableFieldValueId = -1;

				int parentID = tableFieldValueId;
				lexicon.LoadChildEntries(parentID, "", lexiconNumber);

				string classM2;
				if (lexicon.DefaultView.Count == 0)
				{
					((_objects)entities.MasterEntity).s_Class = lexicon.AltTerm.Trim();
					classM2 = " ";
				}
				else
					classM2 = lexicon.AltTerm.Trim();

				holderClass2.ControlHandler.ControlHandled.Text = classM2;
				break;
			}
			// With ClientSystemID 42, a null lexicon name becomes CLT whatever the control type.
			if (lexicon_name == null)
			{
				lexicon_name = "CLT";
			}

			if (lexicon_name != "CLT")
				break;

			RedControlHolder holderClass = FindFieldControl(CurrentControl, "class");
			holderClass.ControlType = RedControlTypes.LookupSubLexicon;
			if (holderClass == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string lexicon_name1 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (lexicon_name1 == string.Empty)
				break;

			RedSubLexicon sl1 = GetRedSubLexicon(holderClass);
			sl1.RefreshData(lexicon_name1);

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			// AAT class on this path; the class value is also upper-cased.
			netClass.Filter = "class_name like '%AAT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(lexicon_name1);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID1 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID1, "", lexiconNumber);

			string classS1;
			if (lexicon.DefaultView.Count == 0)
				classS1 = " ";
			else
			{
				((_objects)entities.MasterEntity).s_Class = lexicon.AltTerm.ToUpper().Trim();
				classS1 = lexicon.AltTerm.ToUpper().Trim();
			}

			holderClass.ControlHandler.ControlHandled.Text = classS1;
			break;

		// On objects, a client other than 42 uses CAT with a CATEGORY class to fill cat_nam, and
		// client 42 uses CLT with a CLIENT class to fill categ_2. On artifact or arcobjects
		// records, it stores the new class and re-binds when the record type built from material
		// and class changes.
		case "class":
			if (entities.MasterEntityTableName.ToLower() == "objects")
			{
				if (SystemOptions.Instance.ClientSystemID != 42)
				{
					if (lexicon_name == null)
					{
						if (control_type == "LookupSubLexicon")
						{
							lexicon_name = "CAT";
						}
					}

					if (lexicon_name != "CAT")
						break;

					RedControlHolder catNam_Holder = FindFieldControl(CurrentControl, "cat_nam");
					catNam_Holder.ControlType = RedControlTypes.LookupSubLexicon;
					if (catNam_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
						break;

					string lexicon_CatNam = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
					if (lexicon_CatNam == string.Empty)
						break;

					RedSubLexicon sl_CatNam = GetRedSubLexicon(catNam_Holder);
					sl_CatNam.RefreshData(lexicon_CatNam);

					netTerm = new NetTerm();
					lexicon = new LexiconData();
					netClass = new NetClass();

					netClass.LoadAll();
					netClass.Filter = "class_name like '%CATEGORY%'";
					if (netClass.DefaultView.Count == 1)
					{
						lexiconNumber = Convert.ToInt32(netClass.Class_id);
					}
					else
						lexiconNumber = (int)eLexiconClassName.ALL;

					netTerm.LoadTerm(lexicon_CatNam);

					if (netTerm.RowCount > 0)
						tableFieldValueId = netTerm.Term_id;
					else
						tableFieldValueId = -1;

					int parentID_CatNam = tableFieldValueId;
					lexicon.LoadChildEntries(parentID_CatNam, "", lexiconNumber);

					string catNam_Data;
					if (lexicon.DefaultView.Count == 0)
					{
						((_objects)entities.MasterEntity).s_Cat_nam = lexicon.AltTerm.Trim();
						catNam_Data = " ";
					}
					else
						catNam_Data = lexicon.AltTerm.Trim();

					catNam_Holder.ControlHandler.ControlHandled.Text = catNam_Data;
					break;
				}

				// Unlike type, a null lexicon name becomes CLT here only for LookupSubLexicon
				// controls.
				if (lexicon_name == null)
				{
					if (control_type == "LookupSubLexicon")
					{
						lexicon_name = "CLT";
					}
				}

				if (lexicon_name != "CLT")
					break;

				RedControlHolder categ_2_Holder = FindFieldControl(CurrentControl, "categ_2");
				categ_2_Holder.ControlType = RedControlTypes.LookupSubLexicon;
				if (categ_2_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
					break;

				string lexicon_Categ_2 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
				if (lexicon_Categ_2 == string.Empty)
					break;

				RedSubLexicon sl_Categ_2 = GetRedSubLexicon(categ_2_Holder);
				sl_Categ_2.RefreshData(lexicon_Categ_2);

				netTerm = new NetTerm();
				lexicon = new LexiconData();
				netClass = new NetClass();

				netClass.LoadAll();
				netClass.Filter = "class_name like '%CLIENT%'";
				if (netClass.DefaultView.Count == 1)
				{
					lexiconNumber = Convert.ToInt32(netClass.Class_id);
				}
				else
					lexiconNumber = (int)eLexiconClassName.ALL;

				netTerm.LoadTerm(lexicon_Categ_2);

				if (netTerm.RowCount > 0)
					tableFieldValueId = netTerm.Term_id;
				else
					tableFieldValueId = -1;

				int parentID_categ2 = tableFieldValueId;
				lexicon.LoadChildEntries(parentID_categ2, "", lexiconNumber);

				string categ_2_Data;
				if (lexicon.DefaultView.Count == 0)
					categ_2_Data = " ";
				else
				{
					((_objects)entities.MasterEntity).s_Categ_2 = lexicon.AltTerm.Trim();
					categ_2_Data = lexicon.AltTerm.Trim();
				}

				categ_2_Holder.ControlHandler.ControlHandled.Text = categ_2_Data;
				break;
			}

			// Artifact path: the record type comes from the entity's material and the new class
			// text, and Class is stored before the comparison.
			if (summaryViewer.redDataBinding != null)
			{
				if (entities.MasterEntity != null && entities.MasterEntity.RowCount > 0)
				{
					if (entities.MasterEntityTableName.ToLower() == "artifact")
					{
						string lvl12 = ((_Artifact)entities.MasterEntity).Material;
						string lvl22 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
						string newRecordType2 = ArtifactEntities.GetRecordType(DataDirectoryInfo, lvl12, lvl22);
						((_Artifact)entities.MasterEntity).Class = lvl22;
						if (lastRecordType != newRecordType2)
						{
							if (summaryViewer.SummaryViewDesigner != null)
								summaryViewer.SummaryViewDesigner.BindDataControls();
						}

						lastRecordType = newRecordType2;
					}
				}
			}

			// The artifact block does not end the case, so control always reaches these checks;
			// for an artifact the table-name test below then breaks out.
			if (summaryViewer.redDataBinding == null)
				break;
			if (entities.MasterEntity == null || entities.MasterEntity.RowCount <= 0)
				break;

			// Arcobjects path: same record-type rule as the artifact one, using
			// ArcobjectsEntities.
			if (entities.MasterEntityTableName.ToLower() != "arcobjects")
				break;

			string lvl1B = ((_arcobjects)entities.MasterEntity).Material;
			string lvl2B = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			string newRecordTypeB = ArcobjectsEntities.GetRecordType(DataDirectoryInfo, lvl1B, lvl2B);
			((_arcobjects)entities.MasterEntity).Class = lvl2B;
			if (lastRecordType != newRecordTypeB)
			{
				if (summaryViewer.SummaryViewDesigner != null)
					summaryViewer.SummaryViewDesigner.BindDataControls();
			}

			lastRecordType = newRecordTypeB;

			break;

		// Mirror of the class case with the levels swapped: the new material is the first level
		// and the stored class is the second.
		case "material":
			if (summaryViewer.redDataBinding != null)
			{
				if (entities.MasterEntity != null && entities.MasterEntity.RowCount > 0)
				{
					if (entities.MasterEntityTableName.ToLower() == "artifact")
					{
						// Read before Material is assigned, so the stored class and the typed
						// material together form the new type.
						string lvl12 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
						string lvl22 = ((_Artifact)entities.MasterEntity).Class;
						string newRecordType2 = ArtifactEntities.GetRecordType(DataDirectoryInfo, lvl12, lvl22);
						((_Artifact)entities.MasterEntity).Material = lvl12;
						if (lastRecordType != newRecordType2)
						{

							if (summaryViewer.SummaryViewDesigner != null)
								summaryViewer.SummaryViewDesigner.BindDataControls();
						}

						lastRecordType = newRecordType2;
					}
				}
			}
			if (summaryViewer.redDataBinding == null)
				break;
			if (entities.MasterEntity == null || entities.MasterEntity.RowCount <= 0)
				break;

			if (entities.MasterEntityTableName.ToLower() != "arcobjects")
				break;

			string lvl12B = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			string lvl22B = ((_arcobjects)entities.MasterEntity).Class;
			string newRecordTypeBF = ArcobjectsEntities.GetRecordType(DataDirectoryInfo, lvl12B, lvl22B);
			((_arcobjects)entities.MasterEntity).Material = lvl12B;
			if (lastRecordType != newRecordTypeBF)
			{
				if (summaryViewer.SummaryViewDesigner != null)
					summaryViewer.SummaryViewDesigner.BindDataControls();
			}

			lastRecordType = newRecordTypeBF;

			break;
		// For objects, size fills type from a CATEGORY-class lexicon, using upper-cased AltTerm,
		// after refreshing the type control's sub-lexicon with the typed value.
		case "size":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			RedControlHolder typeHolder = FindFieldControl(CurrentControl, "type");
			typeHolder.ControlType = RedControlTypes.LookupSubLexicon;
			if (typeHolder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string lexicon_name2 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (lexicon_name2 == string.Empty)
				break;

			RedSubLexicon sl2 = GetRedSubLexicon(typeHolder);
			sl2.RefreshData(lexicon_name2);


			netTerm = new Alvavik.BusinessHybrid.Lexicon.NetTerm();
			lexicon = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
			netClass = new Alvavik.BusinessHybrid.Lexicon.NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%CATEGORY%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(lexicon_name2);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID2 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID2, "", lexiconNumber);

			string type_Data;
			if (lexicon.DefaultView.Count == 0)
			{
				type_Data = " ";
				((_objects)entities.MasterEntity).s_Type = lexicon.AltTerm.ToUpper().Trim();
			}
			else
				type_Data = lexicon.AltTerm.ToUpper().Trim();

			typeHolder.ControlHandler.ControlHandled.Text = type_Data;

			break;

		// For objects fields bound to the CTY lexicon, the typed value is looked up as a term. The
		// AltTerm of its parent in a CONTINENT class fills pic_loc. A single space is shown when
		// no parent loads.
		case "st_siteno":
			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Web)
				break;

			if (entities.MasterEntityTableName.ToLower() != "objects" || lexicon_name != "CTY")
				break;

			RedControlHolder continent_Holder = FindFieldControl(CurrentControl, "pic_loc");
			if (continent_Holder == null)
				break;

			string continent = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

			netTerm = new Alvavik.BusinessHybrid.Lexicon.NetTerm();
			lexicon = new Alvavik.BusinessHybrid.Lexicon.LexiconData();
			netClass = new Alvavik.BusinessHybrid.Lexicon.NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%CONTINENT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(continent);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID3 = tableFieldValueId;
			// getParentID, as in the CUL path, climbs to the parent; the other lexicon cases go
			// down with LoadChildEntries.
			lexicon.getParentID(parentID3, "", lexiconNumber);

			string continent_lookup;
			if (lexicon.DefaultView.Count == 0)
			{
				continent_lookup = " ";
			}
			else
			{
				((_objects)entities.MasterEntity).s_Pic_loc = lexicon.AltTerm.Trim();
				continent_lookup = lexicon.AltTerm.Trim();
			}

			continent_Holder.ControlHandler.ControlHandled.Text = continent_lookup;
			break;

		// The exhibit type itself serves as the record type. It is stored on the entity, and a
		// change triggers BindDataControls.
		case "exhibt_typ":
			if (summaryViewer.redDataBinding != null)
			{
				if (entities.MasterEntity != null && entities.MasterEntity.RowCount > 0)
				{
					string lvl12 = String.Empty;
					// Empty text stays an empty string, so clearing the field counts as a change
					// only if a non-empty type was remembered.
					if (((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text != String.Empty)
						lvl12 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

					((_exhibt)entities.MasterEntity).Exhibt_typ = lvl12;
					if (lastRecordType != lvl12)
					{
						if (summaryViewer.SummaryViewDesigner != null)
							summaryViewer.SummaryViewDesigner.BindDataControls();
					}
                    lastRecordType = lvl12;

				}
			}
			break;

		// For biblio and fileunit, the category text is both the stored category and the record
		// type; other tables do nothing.
		case "category":
			switch (entities.MasterEntityTableName.ToLower())
			{
				case "biblio":
					if (summaryViewer.redDataBinding != null)
					{
						if (entities.MasterEntity != null && entities.MasterEntity.RowCount > 0)
						{
							String lvl12 = String.Empty;
							lvl12 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
							((_biblio)entities.MasterEntity).Category = lvl12;
							if (lastRecordType != lvl12)
							{
								if (summaryViewer.SummaryViewDesigner != null)
									summaryViewer.SummaryViewDesigner.BindDataControls();
							}

							lastRecordType = lvl12;
						}
					}
					break;

				case "fileunit":
					if (summaryViewer.redDataBinding != null)
					{
						if (entities.MasterEntity != null && entities.MasterEntity.RowCount > 0)
						{
							String lvl12 = String.Empty;
							lvl12 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
							((_fileunit)entities.MasterEntity).Category = lvl12;
							if (lastRecordType != lvl12)
							{
								if (summaryViewer.SummaryViewDesigner != null)
									summaryViewer.SummaryViewDesigner.BindDataControls();
							}

							lastRecordType = lvl12;
						}
					}
					break;
			}
			break;

		// IXNETRO only: the park number's authority row fills categ_8 from its description and
		// class from its memo.
		case "park_nbr":
			// Both the table and the IXNETRO sub-style must match; Web mode is not accepted,
			// unlike several cases above.
			if (entities.MasterEntityTableName.ToLower() != "objects" || DataDirectoryInfo.CustomCollectionSubStyle != "IXNETRO")
				break;

			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read)
				break;

			string fieldCategory8 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

			RedControlHolder Category8_Holder = FindFieldControl(CurrentControl, "categ_8");
			if (Category8_Holder == null)
				break;

			RedControlHolder Class_Holder = FindFieldControl(CurrentControl, "class");
			if (Class_Holder == null)
				break;

			string fieldToUsePC8 = DataDirectoryInfo["objects"].FieldData["park_nbr"].AuthorityTableKeyToUse;

			LookupData look_Category8 = new LookupData();
			look_Category8.ConnectionString = DataDirectoryInfo.ConnectionString;
			// One authority row supplies two fields: tbl_desc goes to categ_8 and tbl_mem to
			// class.
			if (look_Category8.LoadByLookupKeyValue(fieldToUsePC8, fieldCategory8))
			{
				((_objects)entities.MasterEntity).s_Categ_8 = look_Category8.s_Tbl_desc;
				Category8_Holder.ControlHandler.ControlHandled.Text = look_Category8.s_Tbl_desc;

				((_objects)entities.MasterEntity).s_Class = look_Category8.s_Tbl_mem;
				Class_Holder.ControlHandler.ControlHandled.Text = look_Category8.s_Tbl_mem;
			}
			break;

		// For IXNETRO objects, categ_11 is taken from subfield 13 of the form memo. Then, for
		// every objects record, GEOLOGY forms fill maker and site.
		case "form":
			#region Changes to Form to populate Maker and Site which are not editable

			// IXNETRO objects take categ_11 from subfield 13 of the form memo before the general
			// GEOLOGY rule runs.
			if (entities.MasterEntityTableName.ToLower() == "objects" && DataDirectoryInfo.CustomCollectionSubStyle == "IXNETRO")
			{
				if (summaryViewer.DataAccessMode == Common.EDataAccessMode.Create ||
					summaryViewer.DataAccessMode == Common.EDataAccessMode.Update ||
					summaryViewer.DataAccessMode == Common.EDataAccessMode.Read)
				{
					string fieldForm = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

					RedControlHolder Category11_Holder = FindFieldControl(CurrentControl, "categ_11");
					if (Category11_Holder != null)
					{
						((_objects)entities.MasterEntity).s_Categ_11 = FormattedMemoTools.GetSubFieldValue(fieldForm, 13);
						Category11_Holder.ControlHandler.ControlHandled.Text = FormattedMemoTools.GetSubFieldValue(fieldForm, 13);
					}
				}
			}

			// From here, the same GEOLOGY rule as the client-80 categ_1 path applies to objects
			// records in Create, Update or Read mode for any client.
			if (entities.MasterEntityTableName.ToLower() != "objects" || (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create && summaryViewer.DataAccessMode != Common.EDataAccessMode.Update && summaryViewer.DataAccessMode != Common.EDataAccessMode.Read))
				break;

			RedControlHolder makerHolder = FindFieldControl(CurrentControl, "maker");
			RedControlHolder formHolder = FindFieldControl(CurrentControl, "form");
			RedControlHolder siteHolder = FindFieldControl(CurrentControl, "site");
			RedControlHolder categ1Holder = FindFieldControl(CurrentControl, "categ_1");


			// The GEOLOGY test reads the categ_1 control on screen, so it follows what is
			// displayed, not the entity value.
			if (categ1Holder.ControlHandler.ControlHandled.Text.ToUpper() == "GEOLOGY" && formHolder.ControlHandler.ControlHandled.Text != string.Empty)
			{
				string fieldForm = "MINERAL NA";
				LookupData lookFormGeology = new LookupData();
				lookFormGeology.ConnectionString = DataDirectoryInfo.ConnectionString;
				if (lookFormGeology.LoadByLookupKeyValue(fieldForm, formHolder.ControlHandler.ControlHandled.Text))
				{
					((_objects)entities.MasterEntity).s_Maker = lookFormGeology.s_Tbl_mem.Trim();
					makerHolder.ControlHandler.ControlHandled.Text = lookFormGeology.s_Tbl_mem.Trim();
					makerHolder.ControlHandler.ControlHandled.Enabled = false;

					((_objects)entities.MasterEntity).s_Site = lookFormGeology.s_Tbl_desc.Trim();
					siteHolder.ControlHandler.ControlHandled.Text = lookFormGeology.s_Tbl_desc.Trim();
					siteHolder.ControlHandler.ControlHandled.Enabled = false;
				}
			}

			#endregion
			break;

		// IXNETRO only: the site name comes from the acquisition source's authority description.
		// It is set through EditValue, so the DevExpress editor takes the new value.
		case "aq_source":
			#region Populate Site Name

			// Both the table and the IXNETRO sub-style must match before the site name is looked
			// up.
			if (entities.MasterEntityTableName.ToLower() != "objects" || DataDirectoryInfo.CustomCollectionSubStyle != "IXNETRO")
				break;

			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read)
				break;

			string fieldAQ_Source = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;

			RedControlHolder srcSiteNameHolder = FindFieldControl(CurrentControl, "site_name");
			if (null == srcSiteNameHolder)
				break;

			string fieldToUseAqSrc = DataDirectoryInfo["objects"].FieldData["aq_source"].AuthorityTableKeyToUse;

			LookupData look_AQ_Src = new LookupData();
			look_AQ_Src.ConnectionString = DataDirectoryInfo.ConnectionString;

			// The entity gets tbl_desc through s_Site_name. The editor gets the same value through
			// EditValue.
			if (look_AQ_Src.LoadByLookupKeyValue(fieldToUseAqSrc, fieldAQ_Source))
			{
				((_objects)entities.MasterEntity).s_Site_name = look_AQ_Src.s_Tbl_desc;

				((BaseEdit)srcSiteNameHolder.ControlHandler.ControlHandled).EditValue =
					look_AQ_Src.s_Tbl_desc;
			}
			#endregion
			break;

		// Starts a chain in which each level fills the next: categ_14 fills categ_3, categ_3 fills
		// categ_4, categ_4 fills categ_9, and categ_9 fills categ_21, all using an AAT class. This
		// step upper-cases the value.
		case "categ_14":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			RedControlHolder categ_3_Holder = FindFieldControl(CurrentControl, "categ_3");
			categ_3_Holder.ControlType = RedControlTypes.LookupSubLexicon;
			if (categ_3_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string lexicon_Categ_3 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (lexicon_Categ_3 == string.Empty)
				break;

			RedSubLexicon sl_Categ_3 = GetRedSubLexicon(categ_3_Holder);
			sl_Categ_3.RefreshData(lexicon_Categ_3);

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%AAT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(lexicon_Categ_3);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID_categ3 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID_categ3, "", lexiconNumber);

			string categ_3_Data;
			if (lexicon.DefaultView.Count == 0)
				categ_3_Data = " ";
			else
			{
				((_objects)entities.MasterEntity).s_Categ_3 = lexicon.AltTerm.ToUpper().Trim();
				categ_3_Data = lexicon.AltTerm.ToUpper().Trim();
			}

			categ_3_Holder.ControlHandler.ControlHandled.Text = categ_3_Data;

			break;

		// A null lexicon name becomes AAT only for LookupSubLexicon controls; any other name ends
		// the case.
		case "categ_3":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			if (lexicon_name == null)
			{
				if (control_type == "LookupSubLexicon")
				{
					lexicon_name = "AAT";
				}
			}

			// Only the AAT lexicon continues to categ_4.
			if (lexicon_name != "AAT")
				break;

			RedControlHolder categ_4_Holder = FindFieldControl(CurrentControl, "categ_4");
			categ_4_Holder.ControlType = RedControlTypes.LookupSubLexicon;
			if (categ_4_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string lexicon_Categ_4 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (lexicon_Categ_4 == string.Empty)
				break;

			RedSubLexicon sl_Categ_4 = GetRedSubLexicon(categ_4_Holder);
			sl_Categ_4.RefreshData(lexicon_Categ_4);

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%AAT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(lexicon_Categ_4);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID_categ4 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID_categ4, "", lexiconNumber);

			string categ_4_Data;
			if (lexicon.DefaultView.Count == 0)
				categ_4_Data = " ";
			else
			{
				((_objects)entities.MasterEntity).s_Categ_4 = lexicon.AltTerm.Trim();
				categ_4_Data = lexicon.AltTerm.Trim();
			}

			categ_4_Holder.ControlHandler.ControlHandled.Text = categ_4_Data;

			break;

		// Next level down: categ_4 fills categ_9, with the same AAT default and sub-lexicon
		// refresh.
		case "categ_4":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			if (lexicon_name == null)
			{
				if (control_type == "LookupSubLexicon")
				{
					lexicon_name = "AAT";
				}
			}

			if (lexicon_name != "AAT")
				break;

			RedControlHolder categ_9_Holder = FindFieldControl(CurrentControl, "categ_9");
			categ_9_Holder.ControlType = RedControlTypes.LookupSubLexicon;
			if (categ_9_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string lexicon_Categ_9 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (lexicon_Categ_9 == string.Empty)
				break;

			RedSubLexicon sl_Categ_9 = GetRedSubLexicon(categ_9_Holder);
			sl_Categ_9.RefreshData(lexicon_Categ_9);

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%AAT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(lexicon_Categ_9);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID_categ9 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID_categ9, "", lexiconNumber);

			string categ_9_Data;
			if (lexicon.DefaultView.Count == 0)
				categ_9_Data = " ";
			else
			{
				((_objects)entities.MasterEntity).s_Categ_9 = lexicon.AltTerm.Trim();
				categ_9_Data = lexicon.AltTerm.Trim();
			}

			categ_9_Holder.ControlHandler.ControlHandled.Text = categ_9_Data;

			break;

		// Within the CLT lexicon, categ_2 fills cat_nam from an AAT-class child lookup.
		case "categ_2":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			if (lexicon_name == null)
			{
				if (control_type == "LookupSubLexicon")
				{
					lexicon_name = "CLT";
				}
			}

			if (lexicon_name != "CLT")
				break;

			// The variable name aside, this holder is the cat_nam control.
			RedControlHolder categ_37_Holder = FindFieldControl(CurrentControl, "cat_nam");
			categ_37_Holder.ControlType = RedControlTypes.LookupSubLexicon;
			if (categ_37_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string field_Categ_37 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (field_Categ_37 == string.Empty)
				break;

			RedSubLexicon sl_categ37 = GetRedSubLexicon(categ_37_Holder);
			sl_categ37.RefreshData(field_Categ_37);

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%AAT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(field_Categ_37);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID_categ37 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID_categ37, "", lexiconNumber);

			string cat_nam_Data;
			if (lexicon.DefaultView.Count == 0)
				cat_nam_Data = " ";
			else
			{
				((_objects)entities.MasterEntity).s_Cat_nam = lexicon.AltTerm.Trim();
				cat_nam_Data = lexicon.AltTerm.Trim();
			}

			categ_37_Holder.ControlHandler.ControlHandled.Text = cat_nam_Data;
			break;

		// Classifies an objects record from the typed cat_nam term. For each lexicon listed in the
		// field's SkipFor metadata, it builds the term's hierarchy path. If no path is a single
		// term, the user chooses one path; the user may also choose a child term. It then writes
		// the chosen path's levels into type, class, nmsubclass, nmprimary, nmsecondary and
		// nmtertiary, and the full path into nmcategory.
		case "cat_nam":
			string tmp_fields = "";
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			// SkipFor is used only when it is not the text "null" and the field has a symbol;
			// otherwise the list is built from an empty string.
			if (((RedControlHolder)CurrentControl).FieldMetadata.SkipFor.ToLower() != "null" && ((RedControlHolder)CurrentControl).FieldMetadata.FieldSymbol.Trim().Length > 0)
			{
				tmp_fields = ((RedControlHolder)CurrentControl).FieldMetadata.SkipFor;
			}

			// Semicolon-separated lexicon abbreviations, for example "AAT;CLT". catArray and
			// FinalData each have two slots, one per list entry.
			string[] list = RedString.Split(tmp_fields, ";");

			string field_RALBEREL = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (field_RALBEREL == string.Empty)
				break;

			// Needs the NMtertiary control and an editable current control; the holder variable is
			// reused later for every target field.
			RedControlHolder nmtertiaryHolder = FindFieldControl(CurrentControl, "NMtertiary");
			if (nmtertiaryHolder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			// All classes are loaded once, and each lexicon is then picked by filtering on the ab
			// column.
			netTerm.LoadTerm(field_RALBEREL);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			#region UC_DynamicLexiconEntryTree Initialization
			// The tree is rebuilt with ForceReload, so SelectFile reads fresh hierarchy data for
			// this term.
			lexiconTree1 = new LexiconTree();
			lexiconTree1.currentTerm = field_RALBEREL;
			lexiconTree1.ForceReload = true;
			lexiconTree1.SetUpDataTable();

			#endregion

			int counter = 0;
			int count1 = 1;

			// Per-lexicon level arrays. Index 0 is never filled, and indexes 1 to 6 map to the
			// target fields in the final loop.
			string[][] catArray = { new string[]{ "", "", "", "", "", "", "", "", "", "", "", "" }, 
										 new string[]{ "", "", "", "", "", "", "", "", "", "", "", "" } };
			string tempData = "";
			string[] FinalData = new string[2];

			// For each listed lexicon, loads the term's hierarchy and records its terms in level
			// order as a path joined by '>'.
			for (int i = 0; i < list.Length; i++)
			{
				lexicon_name = list[i];

				// Any class whose ab contains the name is accepted; when several match, the
				// current row's Class_id is used.
				netClass.Filter = " [ab] like '%" + lexicon_name + "%'";
				if (netClass.DefaultView.Count > 0)
				{
					lexiconNumber = Convert.ToInt32(netClass.Class_id);
				}
				else
					lexiconNumber = (int)eLexiconClassName.ALL;

				lexiconTree1.SelectFile(field_RALBEREL, lexicon_name, lexiconNumber, true);
				lexicon.LoadHierLexcion(lexicon_name);

				LexiconBreadCrumb formatedLexiconTree = new LexiconBreadCrumb();

				formatedLexiconTree.lexiconData = lexiconTree1.lexiconData;
				formatedLexiconTree.TermSelected = field_RALBEREL;

				// Sorting by level puts the hierarchy in order from the top down before the path
				// is read.
				formatedLexiconTree.lexiconData.DefaultView.Sort = "level";

				// Starts at view row 1, so row 0 never enters the path.
				for (; count1 < formatedLexiconTree.lexiconData.DefaultView.Count; count1++)
				{
					int levelToUse = Convert.ToInt32(formatedLexiconTree.lexiconData.DefaultView[count1].Row["level"]);
					// Rows at level 2001 or above end the path.
					if (levelToUse >= 2001)
						break;

					tempData = tempData + formatedLexiconTree.lexiconData.DefaultView[count1].Row["term"].ToString() + ">";
					// Example: sorted rows [row0, Objects, Vessels, Bowl] give the path
					// "Objects>Vessels>Bowl>" and catArray[i] = ["", "Objects", "Vessels", "Bowl",
					// "", …].
					catArray[i][count1] = formatedLexiconTree.lexiconData.DefaultView[count1].Row["term"].ToString();
				}

				FinalData[i] = tempData;
				tempData = "";
				count1 = 1;
			}

			int loopCounter = 0;
			int actualForm = 0;
			counter = 0;
			int tmplngselected = -1;
			string parentValueSelected = "";

			// An empty path, or one whose first '>' is its last character (a single term), is
			// counted in loopCounter. The last longer path becomes the default choice through
			// actualForm and parentValueSelected.
			foreach (string testData in FinalData)
			{
				int index = testData.IndexOf('>');
				// Example: "Bowl>" has '>' at index 4 and length 5, so it counts as a single term;
				// "Objects>Bowl>" does not.
				if (index + 1 == testData.Length)
				{
					loopCounter++;
					tmplngselected++;
				}
				else
				{
					tmplngselected++;
					actualForm = tmplngselected;
					parentValueSelected = testData;
				}
			}

			// The lexicon and class id are re-chosen for the lexicon that supplied the default
			// path.
			lexicon_name = list[actualForm];

			netClass.Filter = " [ab] like '%" + lexicon_name + "%'";
			if (netClass.DefaultView.Count > 0)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			// Only when no path was single or empty does the user choose the parent path; the
			// dialog's index replaces actualForm.
			if (loopCounter <= 0)
			{
				FormChooseParent dialog = new FormChooseParent();
				dialog.Initialize(FinalData);
				dialog.ShowDialog();
				parentValueSelected = dialog.selectedValue;
				actualForm = int.Parse(dialog.finalValueSelected);
			}

			int loopCounter2 = -1;
			// Children of the typed term in the chosen lexicon. If any exist, the user may pick
			// one to extend the path.
			lexicon.LoadChildEntries(tableFieldValueId, lexicon_name, lexiconNumber);
			if (lexicon.DefaultView.Count > 0)
			{
				string[] FinalDataArrayForm = new string[lexicon.DefaultView.Count];
				for (; counter < lexicon.DefaultView.Count; counter++)
				{
					FinalDataArrayForm[counter] = lexicon.DefaultView[counter].Row["term"].ToString();
				}

				FormChooseChildren dialog1 = new FormChooseChildren();
				dialog1.Initialize(FinalDataArrayForm);
				dialog1.ShowDialog();
				loopCounter2 = int.Parse(dialog1.finalValueSelected);
				// 999 from the dialog means no child was picked. The typed term stays, and the
				// path is not extended.
				if (loopCounter2 == 999)
				{
					loopCounter2 = -1;
				}
				else
				{
					field_RALBEREL = dialog1.selectedValue;
					parentValueSelected = parentValueSelected + field_RALBEREL;
				}
			}
			else
			{
				loopCounter2 = -1;
			}

			// Cat_nam receives the picked child, or the typed term when none was picked.
			RedControlHolder catnamHolder = FindFieldControl(CurrentControl, "Cat_nam");
			catnamHolder.ControlHandler.ControlHandled.Text = field_RALBEREL;

			// A picked child is placed in the first empty slot from index 1, just below the
			// deepest level of the chosen path.
			if (loopCounter2 > -1)
			{
				count1 = 1;
				for (; count1 < catArray[actualForm].Length; count1++)
				{
					if (catArray[actualForm][count1] == "")
						break;
				}

				catArray[actualForm][count1] = field_RALBEREL;
			}

			// Copies the chosen path into the target fields. Slots 1 to 6 map to type, class,
			// nmsubclass, nmprimary, nmsecondary and nmtertiary, and slot 7 writes the full path
			// to nmcategory. Unfilled slots hold "", which clears those fields.
			count1 = 1;
			for (; count1 < catArray[actualForm].Length; count1++)
			{
				int columnSelected = count1;
				switch (columnSelected)
				{
					// Example: after the child "Footed bowl" is picked on "Objects>Vessels>Bowl>",
					// type = Objects, class = Vessels, nmsubclass = Bowl, nmprimary = Footed bowl,
					// nmsecondary and nmtertiary are cleared, and nmcategory =
					// "Objects>Vessels>Bowl>Footed bowl".
					case 1:		// TYPE FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Type");
						if (catArray[actualForm][count1] != null)
						{
							tmp_fields = catArray[actualForm][count1].Trim();
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Type = catArray[actualForm][count1];
						}
						else
						{
							tmp_fields = "";
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Type = tmp_fields;
						}
						break;
					case 2:		// CLASS FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Class");
						if (catArray[actualForm][count1] != null)
						{
							tmp_fields = catArray[actualForm][count1].Trim();
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Class = catArray[actualForm][count1];
						}
						else
						{
							tmp_fields = "";
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Class = tmp_fields;
						}
						break;
					case 3:		// NMSUBCLASS FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Nmsubclass");
						if (catArray[actualForm][count1] != null)
						{
							tmp_fields = catArray[actualForm][count1].Trim();
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmsubclass = catArray[actualForm][count1];
						}
						else
						{
							tmp_fields = "";
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmsubclass = tmp_fields;
						}
						break;
					case 4:		// NMPRIMARY FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Nmprimary");
						if (catArray[actualForm][count1] != null)
						{
							tmp_fields = catArray[actualForm][count1].Trim();
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmprimary = catArray[actualForm][count1];
						}
						else
						{
							tmp_fields = "";
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmprimary = tmp_fields;
						}
						break;
					case 5:		// NMSECONDARY FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Nmsecondary");
						if (catArray[actualForm][count1] != null)
						{
							tmp_fields = catArray[actualForm][count1].Trim();
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmsecondary = catArray[actualForm][count1];
						}
						else
						{
							tmp_fields = "";
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmsecondary = tmp_fields;
						}
						break;
					case 6:		// NMTERTIARY FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Nmtertiary");
						if (catArray[actualForm][count1] != null)
						{
							tmp_fields = catArray[actualForm][count1].Trim();
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmtertiary = catArray[actualForm][count1];
						}
						else
						{
							tmp_fields = "";
							nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
							((_objects)entities.MasterEntity).s_Nmtertiary = tmp_fields;
						}
						break;
					// Nmcategory holds the whole chosen path, extended by the picked child if
					// there is one, rather than one slot.
					case 7:		// NMCATEGORY FIELD DATA
						nmtertiaryHolder = FindFieldControl(CurrentControl, "Nmcategory");
						tmp_fields = parentValueSelected;
						nmtertiaryHolder.ControlHandler.ControlHandled.Text = tmp_fields;
						((_objects)entities.MasterEntity).s_Nmcategory = parentValueSelected;
						break;
				}
			}

			break;

		// Last step of the AAT chain: categ_9 fills categ_21 from child entries.
		case "categ_9":
			if (entities.MasterEntityTableName.ToLower() != "objects")
				break;

			if (lexicon_name == null)
			{
				if (control_type == "LookupSubLexicon")
				{
					lexicon_name = "AAT";
				}
			}

			if (lexicon_name != "AAT")
				break;

			RedControlHolder categ_21_Holder = FindFieldControl(CurrentControl, "categ_21");
			categ_21_Holder.ControlType = RedControlTypes.LookupSubLexicon;
			if (categ_21_Holder == null || ((RedControlHolder)CurrentControl).ReadOnly)
				break;

			string lexicon_Categ_21 = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			if (lexicon_Categ_21 == string.Empty)
				break;

			RedSubLexicon sl_Categ_21 = GetRedSubLexicon(categ_21_Holder);
			sl_Categ_21.RefreshData(lexicon_Categ_21);

			netTerm = new NetTerm();
			lexicon = new LexiconData();
			netClass = new NetClass();

			netClass.LoadAll();
			netClass.Filter = "class_name like '%AAT%'";
			if (netClass.DefaultView.Count == 1)
			{
				lexiconNumber = Convert.ToInt32(netClass.Class_id);
			}
			else
				lexiconNumber = (int)eLexiconClassName.ALL;

			netTerm.LoadTerm(lexicon_Categ_21);

			if (netTerm.RowCount > 0)
				tableFieldValueId = netTerm.Term_id;
			else
				tableFieldValueId = -1;

			int parentID_categ21 = tableFieldValueId;
			lexicon.LoadChildEntries(parentID_categ21, "", lexiconNumber);

			string categ_21_Data;
			if (lexicon.DefaultView.Count == 0)
				categ_21_Data = " ";
			else
			{
				((_objects)entities.MasterEntity).s_Categ_21 = lexicon.AltTerm.Trim();
				categ_21_Data = lexicon.AltTerm.Trim();
			}

			categ_21_Holder.ControlHandler.ControlHandled.Text = categ_21_Data;

			break;

		// MELNEDOR only: the series number is normalised in place for series, fileunit and biblio
		// records. A biblio record with no category may also become LEGISLATIVE.
		case "series_nbr":
			// Applies only to the MELNEDOR sub-style.
			if (DataDirectoryInfo.CustomCollectionSubStyle != "MELNEDOR")
				break;

			if (entities.MasterEntityTableName.ToLower() == "series" || entities.MasterEntityTableName.ToLower() == "fileunit" || entities.MasterEntityTableName.ToLower() == "biblio" )
			{
				if (summaryViewer.DataAccessMode == Common.EDataAccessMode.Create ||
					summaryViewer.DataAccessMode == Common.EDataAccessMode.Update ||
					summaryViewer.DataAccessMode == Common.EDataAccessMode.Read)
				{
					// Example: ".L1001" becomes ".L   1001"; the result replaces both the control
					// text and the series_nbr column.
					string reformattedValue = MELNEDORCorrectSeriesNumber(((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text);
					((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text = reformattedValue;
					// Written by column name, so one call serves the series, fileunit and biblio
					// entities.
					entities.MasterEntity.SetColumn("series_nbr", reformattedValue);
				}
			}

			if (entities.MasterEntityTableName.ToLower() != "biblio")
				break;

			if (summaryViewer.DataAccessMode != Common.EDataAccessMode.Create &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Update &&
				summaryViewer.DataAccessMode != Common.EDataAccessMode.Read)
				break;

			RedControlHolder categHolder3 = FindFieldControl(CurrentControl, "category");
			if (categHolder3 == null)
				break;

			string melnedorCateg = categHolder3.ControlHandler.ControlHandled.Text;
			string melnedorSeriesNbr = ((RedControlHolder)CurrentControl).ControlHandler.ControlHandled.Text;
			// Only a blank category is replaced. In these modes the series number read here is the
			// reformatted value written just above.
			if (RedString.Empty(melnedorCateg) && BiblioEntities.MELNEDOR_IsRecordLegislative(melnedorSeriesNbr))
			{
				melnedorCateg = "LEGISLATIVE";
				categHolder3.ControlHandler.ControlHandled.Text = melnedorCateg;
				((_biblio)entities.MasterEntity).s_Category = melnedorCateg;

				// LEGISLATIVE becomes the record type and re-binds on a change, as in the category
				// case.
				string newRecordType2 = melnedorCateg;
				if (lastRecordType != newRecordType2)
				{
					if (summaryViewer.SummaryViewDesigner != null)
						summaryViewer.SummaryViewDesigner.BindDataControls();
				}

				lastRecordType = newRecordType2;
			}
			break;
	}
	return true;
}

#region Private methods


/// <summary>
/// This is the corrected code to fix the series number format when entered
/// </summary>
/// <param name="seriesNumber"></param>
/// <returns></returns>
private string MELNEDORCorrectSeriesNumber(string seriesNumber)
{
    // Reformats a series number according to its first letter. Empty input and unknown first
    // letters both return an empty string. The number is first padded to 10 characters, and a
    // leading '.' is dropped, so the fixed-position substrings below never run past the end.
    if (RedString.Empty(seriesNumber))
        return string.Empty;

    // Minimum working length; longer input is not cut, because PadRight and PadLeft never
    // truncate.
    const int TotalLenMax = 10;

    // seriesNumber can either be 10 or 9 with the <dot> in the front
    // if the seriesNumber has the dot in the front then we will need to omit that first

    seriesNumber = seriesNumber.PadRight(TotalLenMax);
    // The dot is removed after padding, so a dotted number has 9 characters from here on.
    if (seriesNumber[0] == '.')
        seriesNumber = seriesNumber.Substring(1);

    // Only the switch uses the upper-cased letter; the returned string keeps the letter as typed,
    // so "l12" gives ".l     12".
    string firstLetter = seriesNumber.Substring(0, 1).ToUpper();
    switch (firstLetter[0])
    {
        //0         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //1         '| Type      | Max   | Prefix | # | Full Number     | Description                                      |
        //2         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //3         '| Subgroups | 7000  | L      | 4 | .L1001          | Exhibition Prints or Ledger Books                |
        //4         '| (sub_rsi) |       | R      |   | .R1001          | Reference Prints                                 |
        //5         '| 1-9999999 |       | S      |   | .S1002          | Electrostatic Reproduction                       |
        //6         '|           |       | T      |   | .T1001          | Postcard Print                                   |

        case 'L':
        // L, R, S and T numbers become a dot, the letter, and the rest right-aligned in 7
        // characters: "T1001" gives ".T   1001".
        case 'R':
        case 'S':
        case 'T':
            return "." + seriesNumber.Substring(0, 1) +
                   seriesNumber.Substring(1).Trim().PadLeft(7);

        //7         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //8         '| Photos    | 20000 | M      | 6 | ......M00123    | Large and Small Unprinted negatives              |
        //9         '| (new loc) |       |        |   |                 |                                                  |
        //0         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+

        case 'M':
            // The first four characters are kept, and the rest is right-aligned in 5: "M00123"
            // gives "M001   23".
            return seriesNumber.Substring(0, 4) +
                   seriesNumber.Substring(4).Trim().PadLeft(5);

        //1         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //2         '| Still     | 10000 | NCGGID |   | N0G0P75-W830.32 | NRA stock filed as a unit.  Would be numbered    |
        //3         '| Photos    |       |        |   |                 | N0G0P75.A-Z, very unusual case                   |
        //4         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //5         '|           | 100   | DDDZZZ |   | 123456N00123    | 3-digit numbers, casefiles, of unprinted negs    |
        //          '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //6         '|           | 1000  | DDDDDD |   | 012345N01234    | prints or negs or both filed in casefile         |
        //7         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+

        case 'N':
            // Six leading characters plus the rest right-aligned in at least 3: "012345N1" gives
            // "012345 N1", while "123456N00123" stays unchanged.
            return seriesNumber.Substring(0, 6) +
                   seriesNumber.Substring(6).Trim().PadLeft(3);

        //8         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //9         '| Moving    | 99999 |        |   | P-99987         | Individual Motion Picture Items, such as reels   |
        //0         '| Img - Film|       |        |   | P-009987-080.75 | individual film strips, production scripts, etc. |
        //1         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+
        //2         '|           | 001   | DDD-   |   | 123-984754321   | scripts filed in grouping - need back end design |
        //3         '+-----------+-------+--------+---+-----------------+--------------------------------------------------+

        case 'P':
            // Everything up to and including the first hyphen is the prefix; without a hyphen, the
            // whole padded value is the suffix.
            int idx = seriesNumber.IndexOf("-");
            string prefix = idx == -1 ? "" : seriesNumber.Substring(0, idx + 1);
            string suffix = idx == -1 ? seriesNumber : seriesNumber.Substring(idx + 1);

            // The suffix is right-aligned so that prefix and suffix fill 9 characters, then outer
            // spaces are trimmed. "P-99987" gives "P-  99987". "P123" has no prefix, so its
            // leading padding is trimmed away and it stays "P123".
            return (prefix + suffix.Trim().PadLeft(Math.Max(1,9 - prefix.Length))).Trim();
    }

    // Reached for any first letter not listed, including the space that remains when the input was
    // only a dot.
    return string.Empty;
}

/// <summary>
/// Fills the MARC indicators of an authorities record only when the marcindicators control exists
/// and is blank, in Create, Read, Update or Web mode, and only for an editable control. The value
/// comes from GetAuthoritiesIndicatorsRFM with NoOverride. It is written to both the entity and the
/// control.
/// </summary>
private void UpdateAuthoritiesIndicatorsRFM(Control CurrentControl)
{
    // Don't update marc indicator unless it's blank
    if (entities.EntityTableName != EntityTableNames.LexiconListAuthorities ||
        ((RedControlHolder)CurrentControl).ReadOnly)
        return;

    // Copy mode is not accepted, matching the heading-field case that calls this helper.
    if (!(summaryViewer.DataAccessMode == Common.EDataAccessMode.Create ||
        summaryViewer.DataAccessMode == Common.EDataAccessMode.Read ||
        summaryViewer.DataAccessMode == Common.EDataAccessMode.Update ||
        summaryViewer.DataAccessMode == Common.EDataAccessMode.Web))
    {
        return;
    }

    RedControlHolder holder = FindFieldControl(CurrentControl, "marcindicators");

    // An indicator already present is never overwritten.
    if (holder == null || !RedString.Empty(holder.ControlHandler.ControlHandled.Text))
        return;

    //     Grab the data to fill the indicator
    string indicatorVal = M.GetAuthoritiesIndicatorsRFM(
        DataDirectoryInfo, (AuthoritiesEntities)entities,
        M.IndicatorsGetMethod.NoOverride, null, null);

    ((_Authorities)entities.MasterEntity).s_MARCIndicators = indicatorVal;
    holder.ControlHandler.ControlHandled.Text = indicatorVal;

}
/// <summary>
/// Looks for a RedControlHolder with the given field name among the direct children of the current
/// control's parent, ignoring case, so "NMtertiary" matches nmtertiary. If none is found, the
/// viewer-wide SummaryViewer.FindFieldControl search decides the result.
/// </summary>
private RedControlHolder FindFieldControl(Control CurrentControl, string fieldName)
{
    //     Find reference to named control                        
    Control tabform = CurrentControl.Parent;

    // Nested containers under the parent are not searched here; controls inside them are reached
    // only through the viewer-wide search.
    foreach (Control item in tabform.Controls)
    {
        if (item is RedControlHolder &&
            ((RedControlHolder)item).FieldName.ToLower() == fieldName.ToLower())
        {
            return ((RedControlHolder)item);
        }
    }

    // Callers that test for null rely on this fallback returning null when nothing matches.
    return SummaryViewer.FindFieldControl((Control)summaryViewer, fieldName);
}

/// <summary>
/// Sets the text of the named sibling control. Unlike FindFieldControl, it has no viewer-wide
/// fallback, so a control outside the current parent is not updated and nothing reports it.
/// </summary>
private void findAndUpdateField(Control CurrentControl, String fieldName, String newValue)
{
    // Find reference to named control                        
    Control tabform = CurrentControl.Parent;

    //   Only updates if the control is found on the same tab
    foreach (Control item in tabform.Controls)
    {
        // Field names match ignoring case; the loop stops at the first match, so only one control
        // is written even if several share a name.
        if (item is RedControlHolder &&
            ((RedControlHolder)item).FieldName.ToLower() == fieldName.ToLower())
        {
            ((RedControlHolder)item).ControlHandler.ControlHandled.Text = newValue;
            break;
        }
    }
}
#endregion

#endregion

}
}
