/*
 * Event handlers for a natural-history object summary view, part of a partial class. They keep
 * four classification editors (class1 to class4) and the current ObjectsData row in step, and fill
 * in higher levels from a lexicon lookup or from taxonomic rows fetched by TSN. They also enable
 * the discipline tabs and keep item count and quantity from both being positive. The handlers
 * share flags: okToBackFill is set on entering class4 and cleared on leaving it, and it gates the
 * lexicon backfill in class4MainControl_EditValueChanged. bypassevent, upCaseing, originalClass1,
 * lastRecordType and tsnEntering carry state between events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Interfaces;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewObjectsQUABEVIKNaturalHistory : SummaryViewObjectsBase
	{
		private void class2_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When class1 holds at least three characters, its first three narrow the class3 lookup;
		/// for example "GEOLOGY" gives SubLexicon "GEO". A null or shorter value leaves SubLexicon
		/// as it was.
		/// </summary>
		private void class3_Enter(object sender, EventArgs e)
		{
			if (class1MainControl.EditValue != null && class1MainControl.EditValue.ToString().Length > 2 )
			{
				if (class3.ControlHandler is RedLexiconHCOLookup)
					((RedLexiconHCOLookup)class3.ControlHandler).SubLexicon = class1MainControl.EditValue.ToString().Substring(0, 3);
			}
		}

		/// <summary>
		/// Acts only outside data binding and when a row exists. If the trimmed first category
		/// differs from originalClass1, class2 to class4 are emptied in both the editors and the
		/// row, so lower levels chosen under the previous top-level value are not kept.
		/// class4_Enter_1 also calls this directly with null arguments.
		/// </summary>
		private void class1MainControl_Validated(object sender, EventArgs e)
		{
			if (!BindingData && ObjectsData != null && ObjectsData.RowCount > 0)
			{
				if (originalClass1 != ObjectsData.s_Categ_1.Trim())
				{
					SetEditValue(class2, "");
					SetEditValue(class3, "");
					SetEditValue(class4, "");
					if (ObjectsData.RowCount > 0)
					{
						ObjectsData.s_Categ_2 = "";
						ObjectsData.s_Categ_3 = "";
						ObjectsData.s_Categ_4 = "";
					}
					// Remembering the new value makes a later validation with the same class1
					// value do nothing.
					originalClass1 = ObjectsData.s_Categ_1.Trim();
					BindDataControls();
				}
			}
		}
		/// <summary>
		/// Casts the holder's main control to TextEdit, so it only suits holders whose editor is a
		/// TextEdit. DoValidate runs the new value through the editor's validation right away,
		/// without waiting for focus to move.
		/// </summary>
		protected void SetEditValue(RedControlHolder holder, string stringValue)
		{
			((TextEdit)holder.MainControl).EditValue = stringValue;
			((TextEdit)holder.MainControl).DoValidate();
		}
		private void class4MainControl_EditValueChanged(object sender, EventArgs e)
		{

            // bypassevent is true only while the block below writes the row's category fields;
            // returning here makes any re-entry during those writes do nothing.
            if (bypassevent)
                return;
			// upCaseing lets exactly one change through without work: the flag is cleared and the
			// handler ends.
			if (upCaseing)
			{
				upCaseing = false;
				return;
			}
			// Any exception while the class4 SubLexicon is refreshed ends the handler before the
			// backfill.
			try
			{
			if (class1MainControl.EditValue != null)
			{
                // Example: class1 "BIOLOGY" sets SubLexicon "BIO". A two-character value such as
                // "AB" sets it to the empty string.
                if (class1MainControl.EditValue.ToString().Length > 2)
                {
                    if (class4.ControlHandler is RedLexiconHCOLookup)
                        ((RedLexiconHCOLookup)class4.ControlHandler).SubLexicon = class1MainControl.EditValue.ToString().Substring(0, 3);
                }
                else
                {
                    if (class4.ControlHandler is RedLexiconHCOLookup)
                        ((RedLexiconHCOLookup)class4.ControlHandler).SubLexicon = "";
                }
			}
			}
			catch
			{
				return;
			}

			// okToBackFill is true only between entering and leaving class4, and only when class1
			// is editable.
			if (okToBackFill)
			{
				String className = this.class4.ControlHandler.ControlHandled.Text;
				string scienceValue = class1MainControl.EditValue.ToString();
				

				// GetParentlevels fills hcoLexicon.Level2 and Level3, which the branches below
				// read.
				hcoLexicon.GetParentlevels(className, scienceValue);

				// This is a case-insensitive substring test. When class1 contains PALEONTOLOGY or
				// BIOLOGY, only level 3 is filled and class2 keeps its value.
				if (scienceValue.ToUpper().IndexOf("PALEONTOLOGY") > -1 || scienceValue.ToUpper().IndexOf("BIOLOGY") > -1)
                {
                            SetEditValue(this.class3, hcoLexicon.Level3);
                            if (ObjectsData != null && ObjectsData.RowCount > 0)
                                ObjectsData.s_Categ_3 = hcoLexicon.Level3;
                }
				else
				{
                        SetEditValue(this.class2, hcoLexicon.Level2);
                        SetEditValue(this.class3, hcoLexicon.Level3);
                        if (ObjectsData != null && ObjectsData.RowCount > 0)
                        {
                            bypassevent = true;
                            // s_Categ_4 takes the displayed text of class4, not its edit value.
                            ObjectsData.s_Categ_4 = class4.ControlHandler.ControlHandled.Text;
                            ObjectsData.s_Categ_2 = hcoLexicon.Level2;
                            ObjectsData.s_Categ_3 = hcoLexicon.Level3;
                            bypassevent = false;
                        }
				}
				EnableClassFields();
			}
		}
		/// <summary>
		/// Every row change reevaluates the tabs. UpdateForDiscipline returns at once when the
		/// record type has not changed.
		/// </summary>
		private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			UpdateForDiscipline();
		}

		/// <summary>
		/// Stores class3 in the row and closes the backfill window opened on entering class4.
		/// </summary>
		private void class3_Leave(object sender, EventArgs e)
		{
			if (ObjectsData != null && ObjectsData.RowCount > 0)
			{
				if (class4.MainControl != null)
					ObjectsData.s_Categ_3 = GetStringEditValue(class3);
			}
			okToBackFill = false;
		}
		private void class4_Leave(object sender, EventArgs e)
		{
			okToBackFill = false;
		}

		/// <summary>
		/// Narrows the class4 lookup the same way as class3_Enter, but clears SubLexicon when
		/// class1 is shorter than three characters. It then allows backfill only while class1 is
		/// editable.
		/// </summary>
		private void class4_Enter(object sender, EventArgs e)
		{
			if (class1MainControl.EditValue.ToString().Length > 2)
			{
				if (class4.ControlHandler is RedLexiconHCOLookup)
					((RedLexiconHCOLookup)class4.ControlHandler).SubLexicon = class1MainControl.EditValue.ToString().Substring(0, 3);
			}

            else
            {
                if (class4.ControlHandler is RedLexiconHCOLookup)
                    ((RedLexiconHCOLookup)class4.ControlHandler).SubLexicon = "";
            }
			if (!class1MainControl.Properties.ReadOnly)
				okToBackFill = true;
			else
			okToBackFill = false;
		}

		/// <summary>
		/// When class1 has text, the type comes from the class1 and class4 texts; otherwise it
		/// comes from dataDirectoryInfo. UpdateForDiscipline compares the result with "GEOLOGY",
		/// "PALEONTOLOGY" and "BIOLOGY".
		/// </summary>
		public string GetRecordType()
		{
			if (!RedString.Empty(class1.ControlHandler.ControlHandled.Text))
				return ObjectsEntities.GetRecordType(class1.ControlHandler.ControlHandled.Text, class4.ControlHandler.ControlHandled.Text);
			else
				return ObjectsEntities.GetRecordType(dataDirectoryInfo);
		}

		private void linkLabelAccession_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The linked accession cannot be opened without both Acc1 and Acc3, so the user gets a
			// message instead.
			if (EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc1) || EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc3))
			{
				QuickForms.NormalMessage("The Accession # is invalid.  It must have an acronym and nonzero number.");
				return;
			}

			// Example: in SqlReinsert the accession opens in SqlServerInsert mode; in any mode
			// other than the three listed it opens read-only.
			EDataAccessMode mode = DataAccessMode == EDataAccessMode.SqlServerInsert || DataAccessMode == EDataAccessMode.SqlServerReinsert || DataAccessMode == EDataAccessMode.SqlReinsert ? EDataAccessMode.SqlServerInsert : EDataAccessMode.ReadOnly;

			FieldRecordLinker.LinkToRecordByReadablePrimaryKey(ObjectsData.Access_nbr, dataDirectoryInfo.Name, ModuleNames.Accessions.ToString(), mode, null);
		}

		/// <summary>
		/// Does the same work as linkLabelComponentPart_LinkClicked below.
		/// </summary>
		private void linkLabelComponentPart_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Click Event Code

			ISupplementalsViewer viewer = FindSupplementalViewer();

			if (viewer != null)
			{
				// Nothing happens when no supplementals viewer is found.
				viewer.ViewSupplementals.CurrentType = this.DataDirectoryInfo.Supplementals[StandardSupps.SchoodicCatalogCodedRelation];
				viewer.ActivateSupplementalViewer();
			}


		}

		private void linkLabelComponentPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ISupplementalsViewer viewer = FindSupplementalViewer();

			if (viewer != null)
			{
				viewer.ViewSupplementals.CurrentType = this.DataDirectoryInfo.Supplementals[StandardSupps.SchoodicCatalogCodedRelation];
				viewer.ActivateSupplementalViewer();
			}
		}

		/// <summary>
		/// Keeps item count and quantity from both being positive. A positive count sets the unit
		/// to "EA" and zeroes quantity and the row's Count. With a count of zero or less, a
		/// positive quantity zeroes the count. Nothing happens while the count editor is read-only
		/// or empty.
		/// </summary>
		private void itemCount_Leave(object sender, EventArgs e)
		{
			if (itemCount.ReadOnly)
				return;

            if (((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue != null)
			{
				// A value that will not convert to decimal resets both the editor and Obj_cnt to
				// zero.
				try
				{
                    ((_objects)(ObjectsData)).Obj_cnt = Convert.ToDecimal(((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue);
				}
				catch
				{
                    ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    ((_objects)(ObjectsData)).Obj_cnt = Convert.ToDecimal(0);
				}

				try
				{
                    // Convert.ToInt32 rounds to the nearest integer, so a count of 0.4 becomes 0
                    // and falls through to the quantity check.
                    if (Convert.ToInt32(((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue) > 0)
					{
                        ((RedLookupEdit)storageUnit.ControlHandler.ControlHandled).EditValue = "EA";
                        ObjectsData.s_Unit = "EA";
                        ((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue = 0;
						((_objects)(ObjectsData)).Count = 0;
					}
					else
					{
						// quantity
						try
						{
							// A quantity that will not convert leaves both values unchanged.
							if (Convert.ToInt32(((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue) > 0)
							{
                                ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
                                ((_objects)(ObjectsData)).Obj_cnt = Convert.ToDecimal(0);
							}
						}
						catch
						{
						}
					}
				}
				catch
				{
                    ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
				}
			}
		}

		private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// A positive quantity zeroes the item count editor; the row's Obj_cnt is not changed here.
		/// A quantity that will not convert is reset to 0.
		/// </summary>
		private void quantity_Leave(object sender, EventArgs e)
		{
			if (itemCount.ReadOnly)
				return;

            if (((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue != null)
			{
				try
				{
                    if (Convert.ToInt32(((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue) > 0)
					{
                        ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
					}
				}
				catch
				{
                    ((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue = 0;
				}
			}
		}

		private void TabControl_Enter(object sender, EventArgs e)
		{
		}

		private void TabControl_Click(object sender, EventArgs e)
		{
		}

		private void SummaryViewObjectsQUABEVIKNaturalHistory_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs only when the record type differs from lastRecordType. At most one discipline tab
		/// is enabled, and only when the row exists or is newly added. Example: type "GEOLOGY" with
		/// a row enables the Geology page alone, and any other type disables all three.
		/// </summary>
		private void UpdateForDiscipline()
		{
			string type = GetRecordType();

			if (lastRecordType != type)
			{
				bool enablePages = (ObjectsData.RowCount > 0 || ObjectsData.RowState() == DataRowState.Added);

				tabPageGeology.PageEnabled = (enablePages && type == "GEOLOGY");
				tabPagePaleontology.PageEnabled = (enablePages && type == "PALEONTOLOGY");
				tabPageBiology.PageEnabled = (enablePages && type == "BIOLOGY");

				// Because the type is cached, a later change in row state alone, with the same
				// type, does not update the tabs.
				lastRecordType = type;
				SetVisibility();
			}
		}

		/// <summary>
		/// Returns at once, leaving okToBackFill untouched, when class1 contains PALEONTOLOGY or
		/// BIOLOGY. If class1 is shorter than three characters, it is set to "BIOLOGY" and written
		/// to the row, class2 to class4 are cleared through class1MainControl_Validated, and focus
		/// moves to class2.
		/// </summary>
		private void class4_Enter_1(object sender, EventArgs e)
		{
			if (class1MainControl.EditValue.ToString().ToUpper().IndexOf("PALEONTOLOGY") > -1 || class1MainControl.EditValue.ToString().ToUpper().IndexOf("BIOLOGY") > -1)
				return;
			if (class1MainControl.EditValue != null && class1MainControl.EditValue.ToString().Length > 2)
			{
				if (class4.ControlHandler is RedLexiconHCOLookup)
					((RedLexiconHCOLookup)class4.ControlHandler).SubLexicon = class1MainControl.EditValue.ToString().Substring(0, 3);
			}
			else
			{
				this.class1MainControl.EditValue = "BIOLOGY";
				this.ObjectsData.s_Categ_1 = this.class1MainControl.EditValue.ToString();
				this.ObjectsData.s_Categ_2 = this.GetStringEditValue(this.class2);
				
				this.EnableClassFields();
				this.class1MainControl.DoValidate();
				// Clearing the flag first keeps the class4 reset inside
				// class1MainControl_Validated from starting the lexicon backfill in
				// class4MainControl_EditValueChanged.
				okToBackFill = false;
				class1MainControl_Validated(null, null);
				Class2MainControl.Select();
			}
			// This overwrites the false set above, so the flag again follows only whether class1
			// is read-only.
			if (!class1MainControl.Properties.ReadOnly)
				okToBackFill = true;
			else
			okToBackFill = false;
		}

		private void class4_Leave_1(object sender, EventArgs e)
		{
			if (ObjectsData != null && ObjectsData.RowCount > 0)
			{
				if (class4.MainControl != null)
					ObjectsData.s_Categ_4 = GetStringEditValue(class4);
			}
			// For geology, class2 and class3 stay editable only when class4 is composite, unknown
			// or unused, compared without case; otherwise they are locked.
			if (this.GetStringEditValue(this.class1).ToLower() == "geology")
			{
				if (this.GetStringEditValue(this.class4).ToLower() == "composite" || this.GetStringEditValue(this.class4).ToLower() == "unknown" || this.GetStringEditValue(this.class4).ToLower() == "unused")
				{
					this.class2.ReadOnly = false;
					this.class3.ReadOnly = false;
				}
				else
				{
					this.class2.ReadOnly = true;
					this.class3.ReadOnly = true;
				}
			}
			okToBackFill = false;
		}

        public override void GiveFirstControlFocus()
        {
            controlProp.Select();
        }

		/// <summary>
		/// Moves focus by exact, case-insensitive match: PALEONTOLOGY or BIOLOGY goes to class2,
		/// any other non-empty value to class4. An empty class1 leaves focus where it is.
		/// </summary>
		private void class1MainControl_Leave(object sender, EventArgs e)
		{
			if (class1MainControl.EditValue != null && class1MainControl.EditValue.ToString().Length > 0)
			{
				if (object.Equals(class1MainControl.EditValue.ToString().ToUpper(), "PALEONTOLOGY") || object.Equals(class1MainControl.EditValue.ToString().ToUpper(), "BIOLOGY"))
				{
					Class2MainControl.Select();
					return;
				}
				Class4MainControl.Select();
			}
		}
		private void RebindForClasses()
		{
			BindDataControls();
		}

		private void redControlHolder1_Leave(object sender, EventArgs e)
		{
            // Copies the catalog name text into the row only when a row exists and the editor has
            // a value.
            if (ObjectsData != null && ObjectsData.RowCount > 0 && ((TextEdit)redCatNam.ControlHandler.ControlHandled).EditValue != null)
            {
                ObjectsData.s_Cat_nam = ((TextEdit)redCatNam.ControlHandler.ControlHandled).EditValue.ToString();
            }
		}


		/// <summary>
		/// Only in the three insert and reinsert modes, and only when Categ_1 contains "biology",
		/// does Aq_source take entry 3 of the park's Tbl_mem. The park is looked up by the Cat1
		/// acronym, and the value is shown in holderIMNetwork. Any exception is swallowed and
		/// leaves the fields as they were.
		/// </summary>
		private void resetAqSource()
		{
			try
			{
				if (DataAccessMode == EDataAccessMode.SqlServerInsert || DataAccessMode == EDataAccessMode.SqlServerReinsert || DataAccessMode == EDataAccessMode.SqlReinsert)
				{
					if (ObjectsData.Categ_1.ToLower().IndexOf("biology") > -1)
					{
						ParkLookupData parkData = new ParkLookupData();
						parkData.LoadByParkAcronym(ObjectsData.Cat1);
						ObjectsData.Aq_source = RedString.GetStackedEntry(parkData.Tbl_mem.Trim(), 3);
						((TextEdit)holderIMNetwork.ControlHandler.ControlHandled).EditValue = ObjectsData.Aq_source;
					}
				}
				
			}
			catch {}

		}

        /// <summary>
        /// Stores class2, then moves focus: PALEONTOLOGY or BIOLOGY in class1 goes to class3, and
        /// any other value, or none, goes to class4.
        /// </summary>
        private void class2_Leave(object sender, EventArgs e)
        {
            if (ObjectsData != null && ObjectsData.RowCount > 0)
            {
                if (class2.MainControl != null)
                    ObjectsData.s_Categ_2 = GetStringEditValue(class2);
            }

            if (class1MainControl.EditValue != null)
            {
                if (object.Equals(class1MainControl.EditValue.ToString().ToUpper(), "PALEONTOLOGY") || object.Equals(class1MainControl.EditValue.ToString().ToUpper(), "BIOLOGY"))
                {
                    Class3MainControl.Select();
                    return;
                }
                class4MainControl.Select();
                return;
            }
            class4MainControl.Select();
        }


		public void SetComponentParts()
		{
			// The link is enabled only when the value holds something besides hyphens and spaces;
			// "--" or " - " disables it. The supplementals are refreshed either way.
			if (((BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue == null || ((BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue.ToString().Replace("-", "").Trim() == string.Empty)
			{
				linkLabelComponentPart.Enabled = false;
				this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
				return;
			}
			linkLabelComponentPart.Enabled = true;
			this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
		}

		private void redControlHolder6_Leave(object sender, EventArgs e)
		{
			SetComponentParts();
		}

		private void redControlHolder16_Enter(object sender, EventArgs e)
		{
			string txt = ((RedControlHolder)sender).MainControl.Text;
			int right = -1;
			// TryParse sets right to 0 on failure, so non-numeric or empty text is stored as 0,
			// not -1.
			Int32.TryParse(txt, out right);
			tsnEntering = right;
		}

		private void redControlHolder16_Validating(object sender, CancelEventArgs e)
		{
			if (DataAccessMode != EDataAccessMode.SqlReinsert && DataAccessMode != EDataAccessMode.SqlServerReinsert && DataAccessMode != EDataAccessMode.SqlServerInsert)
				return;
			// tsn was just swallowed
			string text = ((RedControlHolder)sender).MainControl.Text;
			int right = 0;
			Int32.TryParse(text, out right);

			// Skipped only when the value was 0 on entry and is still 0. Any other value, even one
			// that is unchanged and non-zero, triggers a fresh lookup.
			if (tsnEntering == 0 && right == tsnEntering)
				return;

			string connectionString = ConnectionStringTools.DbfConnectionString;

			DataTable itisTable = Itis.GetTSNdata(right, connectionString);
			if (itisTable != null)
				backfill(right, itisTable, connectionString);
		}

		/// <summary>
		/// For each rank the method selects, the first row's trimmed unit_name1 goes into an editor
		/// and its row field, or both are cleared when no row matches. The mapping is rank 10 to
		/// class2, 30 to class3, 60 to class4, 100 to s_Categ_14 and 140 to s_Categ_18. It then
		/// sets the Linnaean taxon, the scientific name and the vernacular names. Each row field is
		/// read back from its editor, so it holds the edited value.
		/// </summary>
		private void backfill(int tsn, DataTable itisTable, string connectionString)
		{
			// An exception stops the remaining steps silently, and fields already written keep
			// their new values.
			try
			{
				DataRow[] kingdoms = itisTable.Select("rank_id = 10");
				if (kingdoms.Length > 0)
				{
					SetEditValue(class2, kingdoms[0]["unit_name1"].ToString().Trim());
					ObjectsData.s_Categ_2 = GetStringEditValue(class2);
				}
				else
				{
					SetEditValue(class2, String.Empty);
					ObjectsData.s_Categ_2 = string.Empty;
				}

				DataRow[] phylum = itisTable.Select("rank_id = 30");
				if (phylum.Length > 0)
				{
					SetEditValue(class3, phylum[0]["unit_name1"].ToString().Trim());
					ObjectsData.s_Categ_3 = GetStringEditValue(class3);
				}
				else
				{
					SetEditValue(class3, String.Empty);
					ObjectsData.s_Categ_3 = string.Empty;
				}

				DataRow[] classes = itisTable.Select("rank_id = 60");
				if (classes.Length > 0)
				{
					SetEditValue(class4, classes[0]["unit_name1"].ToString().Trim());
					ObjectsData.s_Categ_4 = GetStringEditValue(class4);
				}
				else
				{
					SetEditValue(class4, String.Empty);
					ObjectsData.s_Categ_4 = String.Empty;
				}

				DataRow[] orders = itisTable.Select("rank_id = 100");
				if (orders.Length > 0)
				{
					SetEditValue(redControlHolder1, orders[0]["unit_name1"].ToString().Trim());
					ObjectsData.s_Categ_14 = GetStringEditValue(redControlHolder1);
				}
				else
				{
					SetEditValue(redControlHolder1, String.Empty);
					ObjectsData.s_Categ_14 = String.Empty;
				}

				DataRow[] gens = itisTable.Select("rank_id = 140");
				if (gens.Length > 0)
				{
					SetEditValue(redControlHolder5, gens[0]["unit_name1"].ToString().Trim());
					ObjectsData.s_Categ_18 = GetStringEditValue(redControlHolder5);
				}
				else
				{
					SetEditValue(redControlHolder5, String.Empty);
					ObjectsData.s_Categ_18 = String.Empty;
				}

				string strLinnaeanTaxon = Itis.CreateLinnaeanTaxon(itisTable);
				SetEditValue(LinnaeanTaxon, strLinnaeanTaxon);
				ObjectsData.s_Intr_mem = GetStringEditValue(LinnaeanTaxon);

				// The current s_Cat_nam, with " __" appended, is passed in before it is
				// overwritten two lines below.
				String scientificNameLine = Itis.CreateSciName(itisTable, Class1MainControl.Text.ToString().Trim(), ObjectsData.s_Cat_nam + " __", string.Empty);

				SetEditValue(redCatNam, scientificNameLine);
				ObjectsData.s_Cat_nam = GetStringEditValue(redCatNam);

				string vernacularNames = Itis.GetVernacularNamesList(tsn, connectionString);
				this.SetEditValue(redControlHolder2, vernacularNames);
				ObjectsData.s_Form = GetStringEditValue(redControlHolder2);
			}
			catch {	}
		}

		private void linkLabelTsn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			int tsn = 0;
			// Cancelling the dialog changes nothing. On OK, backfill runs before the TSN is
			// written to redControlHolder16 and s_Tpq.
			FormBrowseITIS frm = new FormBrowseITIS();
			DialogResult dr = frm.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tsn = frm.tsn;
				string connectionString = ConnectionStringTools.DbfConnectionString;

				DataTable itisTable = Itis.GetTSNdata(tsn, connectionString);
				backfill(tsn, itisTable, connectionString);
				this.SetEditValue(redControlHolder16, tsn.ToString());
				ObjectsData.s_Tpq = tsn.ToString().Trim();

			}
		}

		private void SummaryViewObjectsQUABEVIKNaturalHistory_DataAccessModeChanged(object sender, EventArgs e)
		{
			// Matches the three modes in which redControlHolder16_Validating performs its lookup.
			this.linkLabelTsn.Enabled = DataAccessMode == EDataAccessMode.SqlReinsert || DataAccessMode == EDataAccessMode.SqlServerReinsert || DataAccessMode == EDataAccessMode.SqlServerInsert;
		}

			/// <summary>
			/// The four description editors share s_Obj_mem. Leaving any one of them stores its
			/// text, and ResetDescription copies it to the other three.
			/// </summary>
			private void redControlHolder13_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder13.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

			private void redControlHolder115_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder115.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

			private void redControlHolder117_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder117.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

			private void redControlHolder116_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder116.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

			/// <summary>
			/// Writes the row's s_Obj_mem back into all four description editors so they show the
			/// same text.
			/// </summary>
			private void ResetDescription()
			{
				this.redControlHolder115.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
				this.redControlHolder13.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
				this.redControlHolder116.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
				this.redControlHolder117.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
			}

		private void tableUpdateInformation1_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The three figured-specimen links all open the Publication supplemental through
		/// publicationSupp.
		/// </summary>
		private void linkLabelFiguredSpecimen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			publicationSupp();
		}

		private void linkLabelFiguredSpecimenPaleo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			publicationSupp();
		}

		private void linkLabelFiguredSpecimenBio_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			publicationSupp();
		}
		
		private void redControlHolder7_Leave(object sender, EventArgs e)
		{
			SetFiguredSpecimen();
		}

		private void redControlHolder71_Leave(object sender, EventArgs e)
		{
			SetFiguredSpecimen();
		}
		
		private void redControlHolder87_Leave(object sender, EventArgs e)
		{

			// Stores the editor value in Special.s_Spec_25 before SetFiguredSpecimen runs, so that
			// method sees the new value.
			this.Special.s_Spec_25 = ((BaseEdit)this.redControlHolder87.ControlHandler.ControlHandled).EditValue.ToString();
			SetFiguredSpecimen();
		}

		private void publicationSupp()
		{
			// Does nothing when no supplementals viewer is found.
			ISupplementalsViewer viewer = FindSupplementalViewer();
			if (viewer != null)
			{
				viewer.ViewSupplementals.CurrentType = this.DataDirectoryInfo.Supplementals[StandardSupps.Publication];
				viewer.ActivateSupplementalViewer();
			}
		}

	}
}
