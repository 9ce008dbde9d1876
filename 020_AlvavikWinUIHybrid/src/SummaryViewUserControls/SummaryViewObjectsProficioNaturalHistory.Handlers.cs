using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System;

// The event handlers and helpers that the designer pieces of SummaryViewObjectsProficioNaturalHistory wire up; none of its pieces
// declares them. They are taken over from SummaryViewObjectsQUABEVIKNaturalHistory.5.cs, SummaryViewObjectsQUABEVIKNaturalHistory.cs, whose form this is a version of.
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsProficioNaturalHistory
    {
        public DevExpress.XtraEditors.TextEdit Class1MainControl
        {
            get { return class1MainControl; }
            set
            {
                // Handlers are attached only when a different control is assigned. Reassigning the
                // same control skips them, so repeated bind-finished calls do not stack duplicate
                // handlers. The handlers of a previously assigned control are never detached.
                if (class1MainControl != value)
                {
                    class1MainControl = value;
                    if (class1MainControl != null)
                    {
                        class1MainControl.EditValueChanged += new EventHandler(class1MainControl_EditValueChanged);
                        class1MainControl.Validated += new EventHandler(class1MainControl_Validated);
                        class1MainControl.Leave += new EventHandler(class1MainControl_Leave);
                    }
                }
            }
        }

        public DevExpress.XtraEditors.TextEdit Class2MainControl
        {
            get { return class2MainControl; }
            set
            {
                if (class2MainControl != value)
                {
                    class2MainControl = value;
                }
            }
        }

        public DevExpress.XtraEditors.TextEdit Class3MainControl
        {
            get { return class3MainControl; }
            set
            {
                if (class3MainControl != value)
                {
                    class3MainControl = value;
                }
            }
        }

        public DevExpress.XtraEditors.TextEdit Class4MainControl
        {
            get { return class4MainControl; }
            set
            {
                if (class4MainControl != value)
                {
                    class4MainControl = value;
                    if (class4MainControl != null)
                    {
                        class4MainControl.Validated += new EventHandler(class4MainControl_Validated);
                        class4MainControl.EditValueChanged += new EventHandler(class4MainControl_EditValueChanged);
                    }
                }
            }
        }

        private void EnableClassFields()
        {
            if (class1.MainControl != null && class2.MainControl != null && class3.MainControl != null && class4.MainControl != null)
            {
                // Reads the field rather than the class1.MainControl property checked above. The
                // two refer to the same editor only after OnBindDataControlsFinished has assigned
                // it.
                if (class1MainControl.EditValue != null)
                {
                    class4.ReadOnly = false;
                    // This is an exact match, unlike the substring test in SetVisibility. A value
                    // such as "Invertebrate Paleontology" shows the taxonomy fields but keeps
                    // class 2 read-only.
                    if (Object.Equals(Class1MainControl.EditValue.ToString().ToUpper(), "PALEONTOLOGY") ||
                        Object.Equals(Class1MainControl.EditValue.ToString().ToUpper(), "BIOLOGY"))
                    {
                        class2.ReadOnly = false;
                        class3.ReadOnly = true;
                    }
                    else
                    {
                        class2.ReadOnly = true;
                        class3.ReadOnly = true;
                    }
                }
            }
        }

        public string GetRecordType()
		{
			if (!RedString.Empty(class1.ControlHandler.ControlHandled.Text))
				return ObjectsEntities.GetRecordType(class1.ControlHandler.ControlHandled.Text, class4.ControlHandler.ControlHandled.Text);
			else
				return ObjectsEntities.GetRecordType(dataDirectoryInfo);
		}

        private Alvavik.BusinessHybrid.DataTools.ItisImport Itis = 
			new Alvavik.BusinessHybrid.DataTools.ItisImport();

        private void RebindForClasses()
		{
			BindDataControls();
		}

        private void ResetDescription()
			{
				this.redControlHolder115.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
				this.redControlHolder13.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
				this.redControlHolder116.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
				this.redControlHolder117.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
			}

        public void SetComponentParts()
		{
			// Dashes are stripped first, so a value made only of dashes and spaces counts as empty
			// and disables the component link. Supplementals are refreshed either way.
			if (((BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue == null || ((BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue.ToString().Replace("-", "").Trim() == string.Empty)
			{
				linkLabelComponentPart.Enabled = false;
				this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
				return;
			}
			linkLabelComponentPart.Enabled = true;
			this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
		}

        protected void SetEditValue(RedControlHolder holder, string stringValue)
		{
			((TextEdit)holder.MainControl).EditValue = stringValue;
			((TextEdit)holder.MainControl).DoValidate();
		}

        private void backfill(int tsn, DataTable itisTable, string connectionString)
		{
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

				// The current name is passed in with " __" appended, and the name builder receives
				// the discipline text from class1.
				String scientificNameLine = Itis.CreateSciName(itisTable, Class1MainControl.Text.ToString().Trim(), ObjectsData.s_Cat_nam + " __", string.Empty);

				SetEditValue(redCatNam, scientificNameLine);
				ObjectsData.s_Cat_nam = GetStringEditValue(redCatNam);

				string vernacularNames = Itis.GetVernacularNamesList(tsn, connectionString);
				this.SetEditValue(redControlHolder2, vernacularNames);
				ObjectsData.s_Form = GetStringEditValue(redControlHolder2);
			}
			catch {	}
		}

        bool bypassevent = false;

        DevExpress.XtraEditors.TextEdit class1MainControl;

        private void class1MainControl_EditValueChanged(object sender, EventArgs e)
        {
            // Skips everything while the base class is binding, so loading a record does not count
            // as a user edit and does not push values back into the row.
            if (!BindingData)
            {
                if (class1MainControl.EditValue != null)
                {
                    // Writes Categ_1 only when there is text and a row exists. An empty edit value
                    // leaves the stored category unchanged, and an empty data set is never written
                    // to.
                    if (class1MainControl.EditValue.ToString().Length > 0 && ObjectsData.RowCount > 0)
                        ((BusinessHybrid._objects)ObjectsData).s_Categ_1 = class1MainControl.EditValue.ToString();
                }
                // In Spawn mode the class fields are not re-enabled and the control is not
                // rebound. Only the stored Categ_1 is updated.
                if (DataAccessMode != EDataAccessMode.Spawn)
                {
                    EnableClassFields();
                    RebindForClasses();
                }
                // Puts the focus back on class 1, because the rebind above may have moved it to
                // another control.
                class1MainControl.Select();
            }
        }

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

        private void class1MainControl_Validated(object sender, EventArgs e)
		{
			if (!BindingData && ObjectsData != null && ObjectsData.RowCount > 0)
			{
				// Changing the discipline clears classes 2 to 4 in both the editors and the
				// record, because those values come from a discipline-specific lexicon.
				// originalClass1 is updated before rebinding, so this clearing happens once per
				// change.
				if (originalClass1 != ObjectsData.s_Categ_1.Trim())
				{
					SetEditValue(class2, "");
					SetEditValue(class3, "");
					SetEditValue(class4, "");
					// This is always true here, since the outer condition already requires rows.
					if (ObjectsData.RowCount > 0)
					{
						ObjectsData.s_Categ_2 = "";
						ObjectsData.s_Categ_3 = "";
						ObjectsData.s_Categ_4 = "";
					}
					originalClass1 = ObjectsData.s_Categ_1.Trim();
					BindDataControls();
				}
			}
		}

        DevExpress.XtraEditors.TextEdit class2MainControl;

        private void class2_Enter(object sender, EventArgs e)
		{
		}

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

        DevExpress.XtraEditors.TextEdit class3MainControl;

        private void class3_Enter(object sender, EventArgs e)
		{
			// At least three characters are needed because the sub-lexicon is the first three
			// characters of the discipline.
			if (class1MainControl.EditValue != null && class1MainControl.EditValue.ToString().Length > 2 )
			{
				if (class3.ControlHandler is RedLexiconHCOLookup)
					((RedLexiconHCOLookup)class3.ControlHandler).SubLexicon = class1MainControl.EditValue.ToString().Substring(0, 3);
			}
		}

        private void class3_Leave(object sender, EventArgs e)
		{
			if (ObjectsData != null && ObjectsData.RowCount > 0)
			{
				if (class4.MainControl != null)
					ObjectsData.s_Categ_3 = GetStringEditValue(class3);
			}
			okToBackFill = false;
		}

        DevExpress.XtraEditors.TextEdit class4MainControl;

        private void class4MainControl_EditValueChanged(object sender, EventArgs e)
		{

            // bypassevent is set while the record's class fields are written below, so changes
            // raised by those writes do not re-enter this handler.
            if (bypassevent)
                return;
			// upCaseing is cleared on first use, so exactly one change event is skipped after it
			// is set.
			if (upCaseing)
			{
				upCaseing = false;
				return;
			}
			try
			{
			// The first three characters of the discipline pick the sub-lexicon for class4. A
			// discipline of two characters or fewer clears it.
			if (class1MainControl.EditValue != null)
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
			}
			}
			catch
			{
				return;
			}

			// okToBackFill is set only on entering class4 while the discipline is editable, and
			// cleared on leaving class3 or class4, so typing there is the only thing that fills
			// the parent levels.
			if (okToBackFill)
			{
				String className = this.class4.ControlHandler.ControlHandled.Text;
				string scienceValue = class1MainControl.EditValue.ToString();
				

				hcoLexicon.GetParentlevels(className, scienceValue);

				// Paleontology and biology take only level 3 from the lexicon. Other disciplines
				// take levels 2 and 3 and also store class4.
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
                            ObjectsData.s_Categ_4 = class4.ControlHandler.ControlHandled.Text;
                            ObjectsData.s_Categ_2 = hcoLexicon.Level2;
                            ObjectsData.s_Categ_3 = hcoLexicon.Level3;
                            bypassevent = false;
                        }
				}
				EnableClassFields();
			}
		}

        private void class4MainControl_Validated(object sender, EventArgs e)
        {
            if (!BindingData)
            {
                if (ObjectsData != null)
                {
                    if (ObjectsData.RowCount > 0)
                    {
                        ((BusinessHybrid._objects)ObjectsData).s_Categ_4 = GetStringEditValue(Class4MainControl);
                        // Rebinds only when the record type differs from the one last bound.
                        // Rebinding on every validate would reload all the controls each time the
                        // user leaves class 4.
                        if (lastRecordType != GetRecordType())
                        {
                            BindDataControls();
                        }
                    }
                }
            }
        }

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
				// okToBackFill is cleared before the validated handler runs, so the rebind it
				// triggers cannot fill parent levels. It is set again at the end of this method.
				okToBackFill = false;
				class1MainControl_Validated(null, null);
				Class2MainControl.Select();
			}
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
			// or unused. Otherwise they come from the lexicon and are locked.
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

        Alvavik.WinUIHybrid.ApplicationFramework.HCOLexicon hcoLexicon;

        private void itemCount_Leave(object sender, EventArgs e)
		{
			if (itemCount.ReadOnly)
				return;

            if (((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue != null)
			{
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
                    // Convert.ToInt32 rounds, so a count of 0.4 is treated as 0 and falls through
                    // to the quantity check, while 0.6 counts as positive.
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

        string lastRecordType;

        private void linkLabelComponentPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ISupplementalsViewer viewer = FindSupplementalViewer();

			if (viewer != null)
			{
				viewer.ViewSupplementals.CurrentType = this.DataDirectoryInfo.Supplementals[StandardSupps.SchoodicCatalogCodedRelation];
				viewer.ActivateSupplementalViewer();
			}
		}

        private void linkLabelTsn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			int tsn = 0;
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

        bool okToBackFill = false;

        private string originalClass1 = "";

        private void quantity_Leave(object sender, EventArgs e)
		{
			if (itemCount.ReadOnly)
				return;

            if (((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue != null)
			{
				try
				{
                    // A positive quantity clears the item count in the editor only; the record's
                    // count is written when itemCount loses focus.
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

        private void redControlHolder115_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder115.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

        private void redControlHolder116_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder116.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

        private void redControlHolder117_Leave(object sender, EventArgs e)
			{
				this.ObjectsData.s_Obj_mem = this.redControlHolder117.ControlHandler.ControlHandled.Text;
				ResetDescription();
			}

        private void redControlHolder16_Enter(object sender, EventArgs e)
		{
			string txt = ((RedControlHolder)sender).MainControl.Text;
			int right = -1;
			// A non-numeric entry leaves tsnEntering at 0, because TryParse sets its out value to
			// 0 on failure.
			Int32.TryParse(txt, out right);
			tsnEntering = right;
		}

        private void redControlHolder16_Validating(object sender, CancelEventArgs e)
		{
			// The lookup and backfill run only in the insert and reinsert modes, the same modes
			// that enable the browse link.
			if (DataAccessMode != EDataAccessMode.SqlReinsert && DataAccessMode != EDataAccessMode.SqlServerReinsert && DataAccessMode != EDataAccessMode.SqlServerInsert)
				return;
			// tsn was just swallowed
			string text = ((RedControlHolder)sender).MainControl.Text;
			int right = 0;
			Int32.TryParse(text, out right);

			// A field that was empty or zero on entry and is still zero skips the lookup. Any
			// other value, including a changed value cleared to 0, runs the lookup.
			if (tsnEntering == 0 && right == tsnEntering)
				return;

			string connectionString = ConnectionStringTools.DbfConnectionString;

			DataTable itisTable = Itis.GetTSNdata(right, connectionString);
			if (itisTable != null)
				backfill(right, itisTable, connectionString);
		}

        private void redControlHolder1_Leave(object sender, EventArgs e)
		{
            if (ObjectsData != null && ObjectsData.RowCount > 0 && ((TextEdit)redCatNam.ControlHandler.ControlHandled).EditValue != null)
            {
                ObjectsData.s_Cat_nam = ((TextEdit)redCatNam.ControlHandler.ControlHandled).EditValue.ToString();
            }
		}

        private void redControlHolder6_Leave(object sender, EventArgs e)
		{
			SetComponentParts();
		}

        private void tableUpdateInformation1_Load(object sender, EventArgs e)
		{

		}

        int tsnEntering = 0;

        bool upCaseing = false;

            private void SummaryViewObjectsProficioNaturalHistory_DataAccessModeChanged(object sender, EventArgs e)
		{
			// As in the other natural history views: the ITIS browse link is open only in the insert
			// and reinsert modes, the modes in which the tsn backfills the record.
			this.linkLabelTsn.Enabled = DataAccessMode == EDataAccessMode.SqlReinsert || DataAccessMode == EDataAccessMode.SqlServerReinsert || DataAccessMode == EDataAccessMode.SqlServerInsert;
		}

        private void linkLabelAccessionNbr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// As the natural history views' accession link: both the acronym and the number part
			// must be given before the accession opens.
			if (EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc1) || EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc3))
			{
				QuickForms.NormalMessage("The Accession # is invalid.  It must have an acronym and nonzero number.");
				return;
			}
			EDataAccessMode mode = DataAccessMode == EDataAccessMode.SqlServerInsert || DataAccessMode == EDataAccessMode.SqlServerReinsert || DataAccessMode == EDataAccessMode.SqlReinsert ? EDataAccessMode.SqlServerInsert : EDataAccessMode.ReadOnly;
			FieldRecordLinker.LinkToRecordByReadablePrimaryKey(ObjectsData.Access_nbr, dataDirectoryInfo.Name, ModuleNames.Accessions.ToString(), mode, null);
		}

}
}
