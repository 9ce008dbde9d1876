using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.Imaging;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Mobile
{
    public partial class MobileModify : Alvavik.WinUIHybrid.Controls.RedViewBase
    {
        //fields
        private Alvavik.BusinessHybrid.Imaging.RedPhoto redPhoto;
        /// <summary>
        /// Image lookup entity created in LoadUserControl; ShowRecordDetails loads it by the
        /// record's image link value to decide whether a picture is shown.
        /// </summary>
        private BusinessHybrid.Imaging.ImagingData imaging;
        /// <summary>
        /// Tag set name passed to LoadUserControl; a non-empty value makes LoadTagSetRecords look
        /// the set up by this name together with the master table name.
        /// </summary>
        private string tagSetName;
        /// <summary>
        /// Holds the matching tag set rows; only the id of the first row is used, to filter
        /// tagSetRecords.
        /// </summary>
        private BusinessHybrid.TagSets tagSets;
        /// <summary>
        /// Records of the chosen tag set; each row's reckey column is the primary key that
        /// LoadRecord(int) loads, and the row count bounds currentRecordIndex.
        /// </summary>
        private Alvavik.BusinessHybrid.TagSetRecords tagSetRecords;
        /// <summary>
        /// Set only when the tag set exists and has at least one record; it switches Next and
        /// Previous from table queries to stepping through tagSetRecords, and is the only case in
        /// which updateCurrentRecordIndex does anything.
        /// </summary>
        private bool usingTagSet;
        /// <summary>
        /// record_id of the archive-level record on screen; GetNextRecord and GetPrevRecord reload
        /// it when no neighbour is found, so the screen stays on the same record.
        /// </summary>
        int currentKey = 0;
        /// <summary>
        /// Entities for the conserv table, loaded with a single row for objects and handed to
        /// catalogNumber1 as its data source.
        /// </summary>
        BusinessHybrid.Entities.EntitiesInfo conserv;
        /// <summary>
        /// Reads the MobileFields table parameters that list which fields become editable rows; a
        /// new instance is made each time AddFieldsAndLabels runs.
        /// </summary>
        private Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions redInternetFunctions;
        /// <summary>
        /// Field values as they were when the record was last drawn, filled by ShowRecordDetails
        /// and compared with the screen by DidAnyThingChange; slot i belongs to parameter
        /// Field{i+1}.
        /// </summary>
        private string[] SavedValues;
        /// <summary>
        /// Column name for each MobileFields parameter, slot i for parameter Field{i+1}, including
        /// entries that SkipField filters out; same length as SavedValues.
        /// </summary>
        private string[] FieldNames;
        /// <summary>
        /// When true, the save and cancel links are hidden and every generated field row is made
        /// read-only.
        /// </summary>
        bool viewOnly = false;
        /// <summary>
        /// Re-entrancy guard for MainControl_TextChanged, because ShowRecordDetails writes into the
        /// same text box whose change event reloads the record.
        /// </summary>
        bool inhere = false;

        /// <summary>
        /// Creating the control shows no data; LoadUserControl must be called afterwards to set the
        /// data directory, the entities and the first record.
        /// </summary>
        public MobileModify()
        {
            InitializeComponent();

            Alvavik.WinUIHybrid.ApplicationFramework.ControlSettingManagement.RegisterBarManager(this.barManager1);
        }


        /// <summary>
        /// Sets the control up for one table and loads its first record. readableKey is used only
        /// when TagSetName is empty; with a null readableKey GetNextRecord starts from empty key
        /// fields, so it asks for the first key greater than an empty string.
        /// </summary>
        public void LoadUserControl
        (
            Alvavik.BusinessHybrid.DataDirectoryInfo DataDirectoryInfo,
             Alvavik.BusinessHybrid.Entities.EntitiesInfo entities,
               string TagSetName,
               string[] readableKey,
               bool ViewOnly
        )
        {
            // In view-only mode the title is replaced and moved 60 pixels left for the longer
            // text, and the save and cancel links are hidden so no edit can be written back from
            // this screen.
            viewOnly = ViewOnly;


            if (viewOnly)
            {
                labelControl2.Text="Docent/Researcher View";
                labelControl2.Location = new System.Drawing.Point(labelControl2.Location.X - 60, labelControl2.Location.Y);
                linkCancel.Visible = false;
                linkSave.Visible = false;
            }


            // dataDirectoryInfo and Entities must be set before AddFieldsAndLabels, which reads
            // the data directory name and category and the master table name.
            dataDirectoryInfo = DataDirectoryInfo;
            Entities = entities;
            tagSetName = TagSetName;
            // Records the starting table so simpleButton1_Click can tell when browsing switched to
            // another archive table and the field rows need rebuilding.
            previousTable = Entities.MasterEntityTableName;
            AddFieldsAndLabels();

            dataDirectoryInfo = DataDirectoryInfo;
            // The image entity uses the DBF connection string from ConnectionStringTools rather
            // than a connection string from the data directory.
            imaging = new Alvavik.BusinessHybrid.Imaging.ImagingData();
            ((MyGeneration.dOOdads.BusinessEntity)imaging).ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

            // For objects the key is edited through catalogNumber1, which needs a loaded entity;
            // conserv is queried with Top = 1 to fetch one row, and Top is set back to -1 so that
            // one-row limit does not stay on the entity's query.
            if (Entities.MasterEntityTableName.ToLower() == "objects")
            {
                conserv = BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("conserv");
                conserv.ConnectionString = dataDirectoryInfo.ConnectionStrings["conserv"];
                conserv.MasterEntity.Query.Top = 1;
                conserv.MasterEntity.Query.Load();
                conserv.MasterEntity.Query.Top = -1;

                RedDataBinding oRedDataBinding = new RedDataBinding();
                catalogNumber1.LoadUserControl(oRedDataBinding, conserv.MasterEntity, dataDirectoryInfo, CommonHybrid.EDataAccessMode.ReadWrite);
                // Any change of catalog number reloads the record through the parameterless
                // LoadRecord.
                catalogNumber1.CatNumberChanged += new System.EventHandler(this.catalogNumber1_CatNumberChanged);
            }

            // For biblio in a Vault-style collection the item number is typed into
            // redControlHolderBiblio, set up with the metadata of conserv.cat_nbr; typing into it
            // reloads the record through MainControl_TextChanged.
            if (Entities.MasterEntityTableName.ToLower() == "biblio"
                && this.dataDirectoryInfo.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Vault)
            {
                setUpOneField(this.redControlHolderBiblio, "conserv", "cat_nbr", "");
                redControlHolderBiblio.Visible = true;
                textEditBiblioNbr.Visible = false;
                this.redControlHolderBiblio.MainControl.TextChanged += new System.EventHandler(this.MainControl_TextChanged);
            }

            // Library records always use the editable key box for the call number, whatever the
            // collection style.
            if (Entities.MasterEntityTableName.ToLower() == "library")
            {
                setUpOneField(this.redControlHolderBiblio, "conserv", "cat_nbr", "");
                redControlHolderBiblio.Visible = true;
                textEditBiblioNbr.Visible = false;
                this.redControlHolderBiblio.MainControl.TextChanged += new System.EventHandler(this.MainControl_TextChanged);
            }

            // Chooses which header panel and key boxes are visible for the master table.
            MakePanelVisible();


            tagSetName = TagSetName;
            // Exactly one loading route runs here: a named tag set, an explicit readable key, or
            // the first record of the table.
            if (tagSetName != string.Empty)
            {
                LoadTagSetRecords();
                // With an increment of 0 this only writes the counter label, e.g. Tag Set Record 1
                // of 12 for a set of 12 records; it does nothing if LoadTagSetRecords found no
                // records.
                updateCurrentRecordIndex(0);

            }
            else if (readableKey == null)
            {
                // GetNextRecord only queries; ShowRecordDetails must follow to draw the row and to
                // update the key fields that the next query starts from.
                GetNextRecord();
                ShowRecordDetails();
            }
            else
            {
                LoadRecord(readableKey);
            }

            // The record counter label is only meaningful while stepping through a tag set.
            if (!usingTagSet)
            {
                labelControl1.Visible = false;
            }
            else
            {
                labelControl1.Visible = true;
            }


            // The first tag set record is loaded here, after the counter label's visibility is
            // set. If the tag set was missing or empty, usingTagSet stays false and no record is
            // loaded at all.
            if (usingTagSet)
            {
                LoadRecord(currentRecordIndex);
            }

            // The archive tree behind the Browse button is filled only for Museum-style
            // collections.
            if (this.dataDirectoryInfo.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Museum)
            {
                archivesTreeControl1.LoadData(dataDirectoryInfo);
            }
        }


        /// <summary>
        /// Reloads the record whenever the text of redControlHolderBiblio changes. For biblio the
        /// text is parsed into archive numbers and looked up by the resulting readable key array;
        /// otherwise the whole text is the readable primary key. inhere is raised first because
        /// ShowRecordDetails writes back into the same text box, which would otherwise raise this
        /// handler again.
        /// </summary>
        private void MainControl_TextChanged(object sender, EventArgs e)
        {
            if (inhere) return;
            inhere = true;
            if (Entities.MasterEntityTableName.ToLower() == "biblio")
            {
                Alvavik.BusinessHybrid.Archives.ArchiveNumbers numbers = new Alvavik.BusinessHybrid.Archives.ArchiveNumbers(redControlHolderBiblio.MainControl.Text);
                Entities.LoadByReadableKeyArray(numbers.GetReadableKey());
            }
            else
            {
                Entities.LoadByReadablePrimaryKey(redControlHolderBiblio.MainControl.Text);
            }
            ShowRecordDetails();
            inhere = false;
        }
        /// <summary>
        /// Fires when catalogNumber1 reports a new catalog number; the record is looked up by that
        /// number.
        /// </summary>
        private void catalogNumber1_CatNumberChanged(object sender, System.EventArgs e)
        {
            LoadRecord();
        }

        /// <summary>
        /// Deletes the generated field rows from panel2 so a new set can be built; controls of
        /// other types stay. Walking the collection from the end keeps the indices of the remaining
        /// controls valid while items are removed.
        /// </summary>
        private void RemoveFieldsAndLabels()
        {
            for (int i = panel2.Controls.Count - 1; i > -1; i--)
            {
                Control C = panel2.Controls[i];
                if (C is Alvavik.WinUIHybrid.Controls.RedControlHolder || C is Alvavik.WinUIHybrid.Controls.RedLabel)
                    panel2.Controls.Remove(C);
            }
        }

        /// <summary>
        /// Builds one caption and one editor per entry of the MobileFields table parameters. Keys
        /// are numbered from Field1 upwards and the first key whose value is empty ends the scan,
        /// so a gap in the numbering stops it. For objects the keys carry no prefix; for other
        /// tables they start with the table name, e.g. biblioField1 when the table is biblio.
        /// </summary>
        private void AddFieldsAndLabels()
        {
            RemoveFieldsAndLabels();

            redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions(dataDirectoryInfo.Name, dataDirectoryInfo.Category);

            string prefix = "";

            if (Entities.MasterEntityTableName.ToLower() != "objects")
            {
                prefix = Entities.MasterEntityTableName;
            }

            // nextFieldNumber counts parameter keys read, fieldCounter counts rows actually added;
            // they drift apart once an entry is malformed or filtered out.
            int nextFieldNumber = 1;

            int fieldCounter = 1;

            while (true)
            {
                string s = redInternetFunctions.GetTableParameter("MobileFields", prefix + "Field" + nextFieldNumber.ToString());
                if (s == string.Empty)
                {
                    break;
                }
                else
                {
                    // Each value has the form name:prompt. An entry that does not split into
                    // exactly two parts, for example one whose prompt itself contains a colon, is
                    // passed over without a row.
                    string[] parts = s.Split(new char[] { ':' });
                    if (parts.Length != 2)
                    {
                        nextFieldNumber++;
                        continue;
                    }
                    else
                    {
                        // Key columns are shown in the header boxes, so they never get a row here.
                        if (SkipField(parts[0]))
                        {
                            nextFieldNumber++;
                            continue;
                        }
                        RedLabelCaption oLabel = new RedLabelCaption();
                        RedControlHolder oField = new RedControlHolder();
                        // fieldCounter, not nextFieldNumber, sets the row position and the control
                        // name Field{n}, so the rows stay packed with no empty gaps.
                        AddOneFieldAndLabel(parts[0], parts[1], fieldCounter, ref oLabel, ref oField);
                        fieldCounter++;
                        panel2.Controls.Add(oLabel);
                        panel2.Controls.Add(oField);
                        nextFieldNumber++;
                    }
                }
            }

            // When the scan ends, nextFieldNumber is the number of the first empty key, e.g. 4
            // after Field1 to Field3; the arrays get that length, one slot more than there are
            // entries.
            SavedValues = new string[nextFieldNumber];
            FieldNames = new string[nextFieldNumber];

            // Re-reads the parameters to store each entry's column name at its parameter position;
            // skipped and malformed entries still get their first part stored, and the final slot
            // stays null because the loop breaks on the empty key.
            for (int i = 0; i < nextFieldNumber; i++)
            {
                fieldCounter = i + 1;
                string s = redInternetFunctions.GetTableParameter("MobileFields", prefix + "Field" + fieldCounter.ToString());
                if (s == string.Empty)
                {
                    break;
                }
                else
                {
                    string[] parts = s.Split(new char[] { ':' });
                    FieldNames[i] = parts[0];

                }
            }

            // panel2 holds the rows and is brought in front of the other panels that overlap it.
            panel2.BringToFront();
            panel2.Visible = true;


        }

        /// <summary>
        /// Returns true for the key columns (catalog number, call number and the four archive
        /// number levels), matching case-insensitively, so Group_Nbr also counts. Those columns get
        /// no row and ShowRecordDetails takes no snapshot of them.
        /// </summary>
        private bool SkipField(string fieldName)
        {
            if (fieldName.ToLower() == "cat_nbr"
                || fieldName.ToLower() == "group_nbr"
                || fieldName.ToLower() == "series_nbr"
                || fieldName.ToLower() == "fileunit_nbr"
                || fieldName.ToLower() == "biblio_nbr"
                || fieldName.ToLower() == "callnbr"
                )

            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Configures a caption and a memo editor for one field at row i, counted from 1. Rows are
        /// 50 pixels apart starting at y = 2, so row 1 sits at 2 and row 3 at 102; the caption is
        /// at x = 1 and the editor at x = 140 on the same line. The editor's name Field{i} is what
        /// DidAnyThingChange finds it by.
        /// </summary>
        private void AddOneFieldAndLabel(string fieldName, string fieldPrompt, int i,
            ref RedLabelCaption redLabel, ref RedControlHolder redField)
        {

            redLabel.AutoSize = false;
            redLabel.BindingFieldName = fieldName;
            redLabel.BindingTableName = Entities.MasterEntityTableName;
            redLabel.Font = new System.Drawing.Font("Verdana", 10F,
                            System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,
                                         ((byte)(0)));
            int heightOfLabel = (i - 1) * 50;
            heightOfLabel = heightOfLabel + 2;
            redLabel.Location = new System.Drawing.Point(1, heightOfLabel);
            redLabel.Name = "redLabelCaption" + i.ToString();
            redLabel.Size = new System.Drawing.Size(111, 26);
            // Caption tab indexes are 100 + i, e.g. 101 for the first row, while every generated
            // editor gets 75.
            redLabel.TabIndex = 100 + i;
            redLabel.Text = fieldPrompt;

            redField.Appearance.BackColor = System.Drawing.Color.Transparent;
            redField.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F,
                          System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                          ((byte)(0)));
            redField.Appearance.Options.UseBackColor = true;
            redField.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(redField, fieldName);
            this.redDataBinding1.SetBindingTableName(redField, Entities.MasterEntityTableName);

            redField.CarryOver = false;
            redField.CarryOverFromParent = false;
            // Generated rows always use a memo editor, whatever the column type; the metadata
            // applied by setUpOneField supplies the editor options.
            redField.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            redField.DataDirectoryInfo = null;
            redField.FieldMetadata = null;

            redField.FieldName = fieldName;
            redField.Lexicon = null;
            redField.Location = new System.Drawing.Point(140, heightOfLabel);
            redField.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            redField.LookAndFeel.UseDefaultLookAndFeel = false;
            redField.Name = "Field" + i.ToString();
            redField.OverRideAuthority = "";
            redField.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            redField.ParentTerm = null;
            redField.ReadOnly = false;

            // The editor is stretched to the mobile screen width less its 140-pixel left offset
            // and a 100-pixel margin; a width of 800 gives 560.
            int w = Alvavik.WinUIHybrid.Controls.MobileMenu.MobileWidth - redField.Location.X - 100;
            redField.Size = new System.Drawing.Size(w, 30);
            redField.TabIndex = 75;
            redField.TableName = Entities.MasterEntityTableName;

            // Leaving any row re-runs change detection, which enables or disables Save and Cancel.
            redField.Leave += new EventHandler(Field_Leave);
            // ReadOnly is first set false along with the other defaults and only then forced true
            // for view-only use.
            if (viewOnly)
            {
                redField.ReadOnly = true;
            }
            // Binds metadata from the data directory and clears the editor; the record's value is
            // filled in later by UpdateScreenFields.
            setUpOneField(redField, Entities.MasterEntityTableName, fieldName, fieldPrompt);
        }

        /// <summary>
        /// Looks up the tag set whose table name equals the master table and whose name equals
        /// tagSetName, then loads the record list of the first match. usingTagSet and
        /// currentRecordIndex change only when that list is non-empty, so a missing or empty tag
        /// set leaves navigation on the table itself.
        /// </summary>
        private void LoadTagSetRecords()
        {
            tagSets = new Alvavik.BusinessHybrid.TagSets();
            ((MyGeneration.dOOdads.BusinessEntity)tagSets).ConnectionString = dataDirectoryInfo.ConnectionStrings["TagSets"];
            ((Alvavik.BusinessHybrid._TagSets)tagSets).Where.TableName.Value = Entities.MasterEntityTableName;
            ((Alvavik.BusinessHybrid._TagSets)tagSets).Where.TableName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            ((Alvavik.BusinessHybrid._TagSets)tagSets).Where.Name.Value = tagSetName;
            ((Alvavik.BusinessHybrid._TagSets)tagSets).Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            ((Alvavik.BusinessHybrid._TagSets)tagSets).Where.Name.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            ((MyGeneration.dOOdads.BusinessEntity)tagSets).Query.Load();
            // With several matching tag sets only the first row's id is used.
            if (((MyGeneration.dOOdads.BusinessEntity)tagSets).DefaultView.Count > 0)
            {
                tagSetRecords = new Alvavik.BusinessHybrid.TagSetRecords();
                ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).ConnectionString = dataDirectoryInfo.ConnectionStrings["TagSetRecords"];
                ((Alvavik.BusinessHybrid._TagSetRecords)tagSetRecords).Where.TagSetsID.Value = ((MyGeneration.dOOdads.BusinessEntity)tagSets).DefaultView[0]["id"];
                ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).Query.Load();
                if (((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count > 0)
                {
                    usingTagSet = true;
                    currentRecordIndex = 0;
                }
            }
        }


        /// <summary>
        /// Loads the record at the given position of the tag set list by the primary key stored in
        /// its reckey column. The parameter hides the field of the same name, so callers update the
        /// field first and then pass it. An out-of-range position, or a key that matches no row,
        /// leaves the screen as it was.
        /// </summary>
        private void LoadRecord(int currentRecordIndex)
        {
            if (currentRecordIndex < ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count)
            {
                // reckey is cast straight to int, so the column must hold an integer value.
                int K = (int)((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView[currentRecordIndex]["reckey"];

                Entities.LoadByPrimaryKey(K);
                if (Entities.MasterEntity.DefaultView.Count > 0)
                {
                    // The header catalog number is set before drawing; ShowRecordDetails sets it
                    // again for objects.
                    catalogNumber1.Cat_Nbr = Entities.MasterEntity.DefaultView[0][Entities.ReadablePrimaryKeyColumn].ToString();
                    ShowRecordDetails();
                }
            }
        }
        /// <summary>
        /// Looks up a record by a readable key array, as passed to LoadUserControl; when nothing
        /// matches, the screen is not redrawn.
        /// </summary>
        private void LoadRecord(string[] ReadableKey)
        {
            Entities.LoadByReadableKeyArray(ReadableKey);
            if (Entities.MasterEntity.DefaultView.Count > 0)
            {
                catalogNumber1.Cat_Nbr = Entities.MasterEntity.DefaultView[0][Entities.ReadablePrimaryKeyColumn].ToString();
                ShowRecordDetails();
            }
        }

        string savedLocation = "";
        string savedCondition = "";
        string savedCondDescription = "";
        string LastRecordType = "";
        /// <summary>
        /// Position in tagSetRecords; -1 until LoadTagSetRecords finds records, then kept between 0
        /// and count - 1 by updateCurrentRecordIndex.
        /// </summary>
        int currentRecordIndex = -1;
        /// <summary>
        /// Readable key of the object or library record on screen; GetNextRecord and GetPrevRecord
        /// compare against it, so ShowRecordDetails must refresh it after each load.
        /// </summary>
        string currentReadableKey = "";
        /// <summary>
        /// currentReadablePart1 to 4 hold the group, series, file unit and item numbers of the
        /// archive record on screen; lower levels are blank for higher-level tables, and the
        /// navigation queries concatenate them.
        /// </summary>
        string currentReadablePart1 = "";
        string currentReadablePart2 = "";
        string currentReadablePart3 = "";
        string currentReadablePart4 = "";
        /// <summary>
        /// Master table name at the time the field rows were last built; simpleButton1_Click
        /// rebuilds them when the table differs.
        /// </summary>
        string previousTable = "";

        /// <summary>
        /// Draws the first row of the master entity's default view: summary text, header key boxes,
        /// field rows and image. It also takes the snapshot that change detection compares against
        /// and disables Save and Cancel, so every load that should count as unchanged must go
        /// through here.
        /// </summary>
        private void ShowRecordDetails()
        {
            int i = 0;

            string recordType = "";

            ResetChangesFlag();
            if (Entities.MasterEntity.DefaultView.Count > 0)
            {

                // Each table has its own summary columns and key handling; recordType comes from
                // the entity and selects per-type field metadata in UpdateScreenFields. Other
                // table names only clear the summary and leave recordType empty.
                switch (Entities.MasterEntityTableName.ToLower())
                {
                    case "objects":
                        recordType = ((BusinessHybrid.Entities.ObjectsEntities)Entities).GetRecordType(dataDirectoryInfo);
                        memoEditObjectInfo.Text = Entities.MasterEntity.DefaultView[0]["cat_nam"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["obj_mem"].ToString();
                        // The catalog number becomes the starting key for the next or previous
                        // query.
                        currentReadableKey = Entities.MasterEntity.DefaultView[0]["cat_nbr"].ToString();
                        catalogNumber1.Cat_Nbr = Entities.MasterEntity.DefaultView[0][Entities.ReadablePrimaryKeyColumn].ToString();
                        break;
                    case "library":
                        recordType = ((BusinessHybrid.Entities.LibraryEntities)Entities).GetRecordType(dataDirectoryInfo);
                        memoEditObjectInfo.Text = Entities.MasterEntity.DefaultView[0]["Callnbr"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["Author"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["Publisher"].ToString();
                        currentReadableKey = Entities.MasterEntity.DefaultView[0]["Callnbr"].ToString();
                        // Writing the holder's text can raise its TextChanged handler, which
                        // reloads by this key; the inhere flag keeps that from recursing when the
                        // change started in the handler itself.
                        redControlHolderBiblio.MainControl.Text = Entities.MasterEntity.DefaultView[0][Entities.ReadablePrimaryKeyColumn].ToString();

                        break;
                    case "biblio":
                        recordType = ((Alvavik.BusinessHybrid.Entities.BiblioEntities)Entities).GetRecordType(dataDirectoryInfo);
                        memoEditObjectInfo.Text = Entities.MasterEntity.DefaultView[0]["title"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["category"].ToString() +
                                                Entities.MasterEntity.DefaultView[0]["edition"].ToString();
                        // The archive number parts are kept both as navigation state and for the
                        // header boxes.
                        currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                        currentReadablePart2 = Entities.MasterEntity.DefaultView[0]["series_nbr"].ToString();
                        currentReadablePart3 = Entities.MasterEntity.DefaultView[0]["fileunit_nbr"].ToString();
                        currentReadablePart4 = Entities.MasterEntity.DefaultView[0]["biblio_nbr"].ToString();
                        // record_id is read as an int and kept as the fallback key for navigation
                        // at the ends of the list.
                        currentKey = (int)Entities.MasterEntity.DefaultView[0]["record_id"];
                        textEditGroupNbr.Text = currentReadablePart1;
                        textEditSeriesNbr.Text = currentReadablePart2;
                        textEditFileUnitNbr.Text = currentReadablePart3;
                        textEditBiblioNbr.Text = currentReadablePart4;
                        // The editable item box shows only the item number part.
                        redControlHolderBiblio.MainControl.Text = currentReadablePart4;

                        break;
                    case "fileunit":
                        recordType = ((Alvavik.BusinessHybrid.Entities.FileUnitEntities)Entities).GetRecordType(dataDirectoryInfo);
                        memoEditObjectInfo.Text = Entities.MasterEntity.DefaultView[0]["title"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["author"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["category"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["publisher"].ToString();
                        currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                        currentReadablePart2 = Entities.MasterEntity.DefaultView[0]["series_nbr"].ToString();
                        currentReadablePart3 = Entities.MasterEntity.DefaultView[0]["fileunit_nbr"].ToString();
                        // A file unit has no item level; blanking the fourth part keeps an earlier
                        // item number out of the header.
                        currentReadablePart4 = "";
                        currentKey = (int)Entities.MasterEntity.DefaultView[0]["record_id"];
                        textEditGroupNbr.Text = currentReadablePart1;
                        textEditSeriesNbr.Text = currentReadablePart2;
                        textEditFileUnitNbr.Text = currentReadablePart3;
                        textEditBiblioNbr.Text = currentReadablePart4;
                        break;
                    case "series":
                        recordType = ((Alvavik.BusinessHybrid.Entities.SeriesEntities)Entities).GetRecordType(dataDirectoryInfo);
                        memoEditObjectInfo.Text = Entities.MasterEntity.DefaultView[0]["series_nam"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["find_aids"].ToString();
                        currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                        currentReadablePart2 = Entities.MasterEntity.DefaultView[0]["series_nbr"].ToString();
                        currentReadablePart3 = "";
                        currentReadablePart4 = "";
                        currentKey = (int)Entities.MasterEntity.DefaultView[0]["record_id"];
                        textEditGroupNbr.Text = currentReadablePart1;
                        textEditSeriesNbr.Text = currentReadablePart2;
                        textEditFileUnitNbr.Text = "";
                        textEditBiblioNbr.Text = "";
                        break;
                    case "group":
                        recordType = ((Alvavik.BusinessHybrid.Entities.GroupEntities)Entities).GetRecordType(dataDirectoryInfo);
                        memoEditObjectInfo.Text = Entities.MasterEntity.DefaultView[0]["group_nam"].ToString() + Environment.NewLine +
                                                Entities.MasterEntity.DefaultView[0]["Abstract"].ToString();
                        currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                        currentReadablePart2 = "";
                        currentReadablePart3 = "";
                        currentReadablePart4 = "";
                        currentKey = (int)Entities.MasterEntity.DefaultView[0]["record_id"];
                        textEditGroupNbr.Text = currentReadablePart1;
                        textEditSeriesNbr.Text = "";
                        textEditFileUnitNbr.Text = "";
                        textEditBiblioNbr.Text = "";
                        break;
                    default:
                        memoEditObjectInfo.Text = "";
                        break;
                }

            }
            i = 0;
            // Snapshots the current value of every configured field into SavedValues at the same
            // index as FieldNames; key columns and the empty trailing slot are skipped and keep
            // whatever they held before.
            foreach (string fieldName in FieldNames)
            {
                if (fieldName != string.Empty && fieldName != null && !SkipField(fieldName))
                {
                    SavedValues[i] = Entities.MasterEntity.DefaultView[0][fieldName].ToString();
                }
                i++;

            }

            UpdateScreenFields(recordType);

            // The picture box stays hidden unless an image row is found for the record's image
            // link value.
            if (Entities.SupportsImages)
            {
                pictureEdit1.Visible = false;
                if (Entities.MasterEntity.DefaultView.Count > 0)
                {
                    string key = Entities.MasterEntity.DefaultView[0][Entities.ImageLinkColumn].ToString();
                    imaging.LoadByImageKey(key);
                    if (((MyGeneration.dOOdads.BusinessEntity)imaging).DefaultView.Count > 0)
                    {
                        pictureEdit1.Visible = true;
                        Alvavik.BusinessHybrid.Imaging.RedPhoto rp = new Alvavik.BusinessHybrid.Imaging.RedPhoto(imaging);
                        System.Drawing.Image Im = rp.GetFullImage();
                        if (Im != null)
                        {
                            try
                            {
                                int width = pictureEdit1.Width;
                                int height = pictureEdit1.Height;
                                // The full image is scaled to the picture box's current size; any
                                // failure while resizing is ignored and the box keeps its previous
                                // image.
                                Im = Alvavik.Imaging.RedImageLibrary.GetResizedImage(width, height, Im, Alvavik.Imaging.ThumbnailOption.Normal);
                                pictureEdit1.Image = Im;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            else
            {
                pictureEdit1.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes every generated field row from the current record. For each RedControlHolder
        /// in panel2 the metadata is re-applied for the record type, which clears the editor, and
        /// then the column named by its FieldName is copied in as text. An error on one row, such
        /// as a missing column or no current row, is ignored and that row gets no new value.
        /// </summary>
        private void UpdateScreenFields(string recordType)
        {
            foreach (Control control in panel2.Controls)
            {
                if (control is RedControlHolder)
                {
                    try
                    {
                        setUpOneFieldType((RedControlHolder)control, Entities.MasterEntityTableName, ((RedControlHolder)control).FieldName, "", recordType);
                        ((RedControlHolder)control).ControlHandler.ControlHandled.Text
                                    = Entities.MasterEntity.DefaultView[0][((RedControlHolder)control).FieldName].ToString();

                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Moves the tag set position by increment, clamps it to 0 .. count - 1 and rewrites the
        /// counter label. With 5 records at position 4, an increment of 1 gives 5, which is pulled
        /// back to 4 and shows Tag Set Record 5 of 5. It loads nothing; callers call
        /// LoadRecord(int) afterwards.
        /// </summary>
        private void updateCurrentRecordIndex(int increment)
        {
            if (!usingTagSet) return;
            currentRecordIndex = currentRecordIndex + increment;


            if (currentRecordIndex < 0) currentRecordIndex = 0;
            // Reaching or passing the count means the last entry.
            if (currentRecordIndex == ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count
                || currentRecordIndex > ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count)
            {
                currentRecordIndex = ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count - 1;
            }
            labelControl1.Text = "Tag Set Record " + (currentRecordIndex + 1).ToString() + " of " + ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count;



        }
        private void AddFields()
        {

        }
        /// <summary>
        /// Applies the data-directory metadata of TableName.FieldName to a field holder, replacing
        /// the label with FieldLabel when one is given, and clears its editor. The editor options
        /// are looked up under the master table with the same field name, even when TableName is
        /// another table, as for conserv.cat_nbr. MainControl is cast to TextEdit, so the holder's
        /// main control must be a TextEdit or derive from it.
        /// </summary>
        private void setUpOneField(RedControlHolder OneField, string TableName, string FieldName, string FieldLabel)
        {
            OneField.DataDirectoryInfo = dataDirectoryInfo;
            Alvavik.BusinessHybrid.FieldMetadata oFieldMetadata = dataDirectoryInfo[TableName].FieldData[FieldName].DefaultFieldMetadata;
            if (FieldLabel != string.Empty)
            {
                oFieldMetadata.FieldLabel = FieldLabel;
            }
            OneField.FieldMetadata = oFieldMetadata;
            RedControlOptionsProvider.SetFieldMetadata(OneField.ControlHandler.ControlHandled, dataDirectoryInfo[Entities.MasterEntityTableName].FieldData[FieldName]);
            ((DevExpress.XtraEditors.TextEdit)OneField.MainControl).EditValue = "";
        }
        /// <summary>
        /// Same steps as setUpOneField, but the metadata is taken for the given record type through
        /// GetFieldMetadata, so one column can be set up differently per record type.
        /// </summary>
        private void setUpOneFieldType(RedControlHolder OneField, string TableName, string FieldName, string FieldLabel, string recordType)
        {
            OneField.DataDirectoryInfo = dataDirectoryInfo;
            Alvavik.BusinessHybrid.FieldMetadata oFieldMetadata = dataDirectoryInfo[TableName].FieldData[FieldName].GetFieldMetadata(recordType);
            if (FieldLabel != string.Empty)
            {
                oFieldMetadata.FieldLabel = FieldLabel;
            }
            OneField.FieldMetadata = oFieldMetadata;
            RedControlOptionsProvider.SetFieldMetadata(OneField.ControlHandler.ControlHandled, dataDirectoryInfo[Entities.MasterEntityTableName].FieldData[FieldName]);
            ((DevExpress.XtraEditors.TextEdit)OneField.MainControl).EditValue = "";
        }

        /// <summary>
        /// Reloads the record whose readable key is the catalog number currently in catalogNumber1,
        /// passed as a one-element key array, and redraws it.
        /// </summary>
        private void LoadRecord()
        {
            Entities.LoadByReadableKeyArray(new object[] { catalogNumber1.Cat_Nbr });
            ShowRecordDetails();
        }

        private void linkLabelLocation_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Shows the header that fits the master table: the catalog number panel for objects, or
        /// the archive number panel with only the levels that table has. For library only the item
        /// row remains, captioned Call Nbr and edited in redControlHolderBiblio. Table names not
        /// listed keep whatever visibility they had.
        /// </summary>
        private void MakePanelVisible()
        {
            switch (Entities.MasterEntityTableName.ToLower())
            {
                case "objects":
                    panelControl3.Visible = true;
                    panelControl4.Visible = false;
                    break;
                case "library":
                    panelControl3.Visible = false;
                    panelControl4.Visible = true; ;
                    textEditGroupNbr.Visible = false;
                    textEditSeriesNbr.Visible = false;
                    textEditFileUnitNbr.Visible = false;
                    redLabelCaption3.Visible = false;
                    redLabelCaption4.Visible = false;
                    redLabelCaption5.Visible = false;
                    redLabelCaption6.Visible = true;
                    redLabelCaption6.Text = "Call Nbr";
                    simpleButtonFind.Visible = false;
                    textEditBiblioNbr.Enabled = false;

                    redControlHolderBiblio.Visible = true;
                    textEditBiblioNbr.Visible = false;
                    break;

                case "biblio":
                    panelControl3.Visible = false;
                    panelControl4.Visible = true; ;
                    textEditGroupNbr.Visible = true;
                    textEditSeriesNbr.Visible = true;
                    textEditFileUnitNbr.Visible = true;
                    textEditBiblioNbr.Visible = true;
                    redLabelCaption3.Visible = true;
                    redLabelCaption4.Visible = true;
                    redLabelCaption5.Visible = true;
                    redLabelCaption6.Visible = true;
                    // Vault-style collections edit the item number in redControlHolderBiblio
                    // instead of the disabled text box and have no Browse button.
                    if (this.dataDirectoryInfo.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Vault)
                    {
                        simpleButtonFind.Visible = false;
                        textEditBiblioNbr.Enabled = false;
                        redControlHolderBiblio.Visible = true;
                        textEditBiblioNbr.Visible = false;
                    }
                    break;

                case "fileunit":
                    panelControl3.Visible = false;
                    panelControl4.Visible = true; ;
                    textEditGroupNbr.Visible = true;
                    textEditSeriesNbr.Visible = true;
                    textEditFileUnitNbr.Visible = true;
                    textEditBiblioNbr.Visible = false;
                    redLabelCaption3.Visible = true;
                    redLabelCaption4.Visible = true;
                    redLabelCaption5.Visible = true;
                    redLabelCaption6.Visible = false;
                    break;

                case "series":
                    panelControl3.Visible = false;
                    panelControl4.Visible = true; ;
                    textEditGroupNbr.Visible = true;
                    textEditSeriesNbr.Visible = true;
                    textEditFileUnitNbr.Visible = false;
                    textEditBiblioNbr.Visible = false;
                    redLabelCaption3.Visible = true;
                    redLabelCaption4.Visible = true;
                    redLabelCaption5.Visible = false;
                    redLabelCaption6.Visible = false;
                    break;

                case "group":
                    panelControl3.Visible = false;
                    panelControl4.Visible = true; ;
                    textEditGroupNbr.Visible = true;
                    textEditSeriesNbr.Visible = false;
                    textEditFileUnitNbr.Visible = false;
                    textEditBiblioNbr.Visible = false;
                    redLabelCaption3.Visible = true;
                    redLabelCaption4.Visible = false;
                    redLabelCaption5.Visible = false;
                    redLabelCaption6.Visible = false;
                    break;
            }

            // panel2 is raised last so the field rows stay in front of the header panels.
            panel2.BringToFront();
            panel2.Visible = true;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes empty and each quote is
        /// doubled, so A'1 becomes A''1.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the record that follows the one on screen into the master entity, without drawing
        /// it. Object and library tables query for the first key greater than the current readable
        /// key; archive tables compare the concatenated number parts as text. When nothing follows,
        /// a message is shown and the current record is reloaded, so the entity keeps the current
        /// record.
        /// </summary>
        private void GetNextRecord()
        {
            string sql = "";
            switch (Entities.MasterEntityTableName.ToLower())
            {
                // Where is reset first so conditions from earlier loads do not pile up; the order
                // is ascending by catalog number and only one row is fetched.
                case "objects":
                    ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.AddOrderBy("cat_nbr", (MyGeneration.dOOdads.WhereParameter.Dir)MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                    ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Value = this.currentReadableKey;
                    ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Top = 1;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Load();
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        // At the end of the list the same catalog number is loaded by equality so
                        // the entity holds the current record again.
                        System.Windows.Forms.MessageBox.Show("You are at the end of the list.");
                        ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Value = this.currentReadableKey;
                        ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Top = 1;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Load();
                    }

                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Top = -1;
                    break;

                // Library navigation works the same way on the Callnbr column.
                case "library":
                    ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.AddOrderBy("Callnbr", (MyGeneration.dOOdads.WhereParameter.Dir)MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                    ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Value = this.currentReadableKey;
                    ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Top = 1;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Load();
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the end of the list.");
                        ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Value = this.currentReadableKey;
                        ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Top = 1;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Load();
                    }

                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Top = -1;
                    break;

                case "biblio":
                    // The comparison is on the concatenated text of the number columns, e.g. parts
                    // A, 2, 10 and 3 give A2103, and a row with a greater concatenation is
                    // fetched. The query relies on the index_readableKey hint rather than an ORDER
                    // BY. The parts go through SqlText because they are placed inside the SQL
                    // text.
                    sql = "SELECT TOP 1 * FROM [biblio] with (INDEX(index_readableKey)) where group_nbr + series_nbr + fileunit_nbr + biblio_nbr > '" + SqlText(currentReadablePart1 + currentReadablePart2 +
                                currentReadablePart3 + currentReadablePart4) + "'";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the end of the list.");
                        // currentKey is an int, so it goes into the SQL directly as a number.
                        sql = "SELECT * FROM [biblio] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    // currentKey follows the loaded row, so the next fallback reloads this record.
                    currentKey = ((Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Record_id;

                    break;
                case "fileunit":
                    // File units compare on three levels, series on two and groups on one, in the
                    // same way as the biblio query.
                    sql = "SELECT TOP 1 * FROM [fileunit] with (INDEX(index_readableKey)) where group_nbr + series_nbr + fileunit_nbr  > '" + SqlText(currentReadablePart1 + currentReadablePart2 +
                                currentReadablePart3) + "'";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the end of the list.");
                        sql = "SELECT * FROM [fileunit] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Record_id;
                    break;

                case "series":
                    sql = "SELECT TOP 1 * FROM [series] with (INDEX(index_readableKey)) where group_nbr + series_nbr   > '" + SqlText(currentReadablePart1 + currentReadablePart2) + "'";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the end of the list.");
                        sql = "SELECT * FROM [series] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Record_id;
                    break;

                case "group":
                    sql = "SELECT TOP 1 * FROM [group] with (INDEX(index_readableKey)) where group_nbr   > '" + SqlText(currentReadablePart1) + "'";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the end of the list.");
                        sql = "SELECT * FROM [group] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.GroupData)Entities.MasterEntity).Record_id;

                    break;
            }

        }
        /// <summary>
        /// Mirror of GetNextRecord: it loads the record before the current one, using descending
        /// order and less-than comparisons, and at the start of the list shows a message and
        /// reloads the current record. The archive queries here sort explicitly by the concatenated
        /// key in descending order.
        /// </summary>
        private void GetPrevRecord()
        {
            string sql = "";
            switch (Entities.MasterEntityTableName.ToLower())
            {
                case "objects":
                    ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.AddOrderBy("cat_nbr", (MyGeneration.dOOdads.WhereParameter.Dir)MyGeneration.dOOdads.WhereParameter.Dir.DESC);
                    ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Value = this.currentReadableKey;
                    ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Top = 1;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Load();
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the top of the list.");
                        ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Value = this.currentReadableKey;
                        ((Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Where.Cat_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Top = 1;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Load();
                    }
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.ObjectsData)Entities.MasterEntity).Query.Top = -1;
                    break;

                case "library":
                    ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.AddOrderBy("Callnbr", (MyGeneration.dOOdads.WhereParameter.Dir)MyGeneration.dOOdads.WhereParameter.Dir.DESC);
                    ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Value = this.currentReadableKey;
                    ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Top = 1;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Load();
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the top of the list.");
                        ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Value = this.currentReadableKey;
                        ((Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Where.Callnbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Top = 1;
                        ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Load();
                    }
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.LibraryData)Entities.MasterEntity).Query.Top = -1;
                    break;

                case "biblio":
                    // With current parts concatenating to A2103, the row with the greatest
                    // concatenation below A2103 is returned.
                    sql = "SELECT TOP 1 * FROM [biblio]  where group_nbr + series_nbr + fileunit_nbr + biblio_nbr < '" + SqlText(currentReadablePart1 + currentReadablePart2 +
                                currentReadablePart3 + currentReadablePart4) + "' order by group_nbr + series_nbr + fileunit_nbr + biblio_nbr desc";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the top of the list.");
                        sql = "SELECT * FROM [biblio] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Record_id;

                    break;
                case "fileunit":
                    sql = "SELECT TOP 1 * FROM [fileunit]  where group_nbr + series_nbr + fileunit_nbr  < '" + SqlText(currentReadablePart1 + currentReadablePart2 +
                                currentReadablePart3) + "' order by group_nbr + series_nbr + fileunit_nbr + biblio_nbr desc";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the top of the list.");
                        sql = "SELECT * FROM [fileunit] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Record_id;
                    break;

                case "series":
                    sql = "SELECT TOP 1 * FROM [series]  where group_nbr + series_nbr  < '" + SqlText(currentReadablePart1 + currentReadablePart2) + "' order by group_nbr + series_nbr  desc";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the top of the list.");
                        sql = "SELECT * FROM [series] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Record_id;
                    break;

                case "group":
                    sql = "SELECT TOP 1 * FROM [group]  where group_nbr  < '" + SqlText(currentReadablePart1) + "' order by group_nbr desc";
                    Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    if (Entities.MasterEntity.DefaultView.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You are at the top of the list.");
                        sql = "SELECT * FROM [group] where record_id = " + currentKey;
                        Entities.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
                    }
                    currentKey = ((Alvavik.BusinessHybrid.Archives.GroupData)Entities.MasterEntity).Record_id;

                    break;
            }

        }

        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel4_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Next link. Within a tag set it refuses to go past the last entry, e.g. position 11 in a
        /// list of 12, before moving; otherwise it queries the table for the following record and
        /// redraws.
        /// </summary>
        private void linkLabel6_Click(object sender, System.EventArgs e)
        {
            if (usingTagSet)
            {
                if (currentRecordIndex + 1 >= ((MyGeneration.dOOdads.BusinessEntity)tagSetRecords).DefaultView.Count)
                {
                    System.Windows.Forms.MessageBox.Show("You are at the end of the Tag Set.");
                    return;
                }
                updateCurrentRecordIndex(1);
                // LoadRecord(int) already redraws through ShowRecordDetails.
                LoadRecord(currentRecordIndex);

            }
            else
            {
                GetNextRecord();
                ShowRecordDetails();
            }
        }

        /// <summary>
        /// Previous link, the mirror of Next; at position 0 of a tag set it shows a message instead
        /// of moving.
        /// </summary>
        private void linkLabel5_Click(object sender, System.EventArgs e)
        {
            if (usingTagSet)
            {
                if (currentRecordIndex < 1)
                {
                    System.Windows.Forms.MessageBox.Show("You are at the top of the Tag Set.");
                    return;
                }
                updateCurrentRecordIndex(-1);
                LoadRecord(currentRecordIndex);
                ShowRecordDetails();
            }
            else
            {
                GetPrevRecord();
                ShowRecordDetails();
            }
        }

        /// <summary>
        /// Compares each snapshot in SavedValues with the text of the editor named Field{i+1} in
        /// panel2 and stops at the first difference. A missing editor is skipped rather than
        /// counted as a change. Save and Cancel are enabled only when a difference was found.
        /// </summary>
        private void DidAnyThingChange()
        {
            SomethingChanged = false;
            for (int i = 0; i < SavedValues.Length; i++)
            {
                int j = i + 1;
                if (panel2.Controls["Field" + j.ToString()] != null
                    && SavedValues[i]
                        != ((RedControlHolder)panel2.Controls["Field" + j.ToString()]).ControlHandler.ControlHandled.Text)
                {
                    SomethingChanged = true;
                    break;
                }
            }
            if (SomethingChanged)
            {
                linkSave.Enabled = true;
                linkCancel.Enabled = true;
            }
            else
            {
                linkSave.Enabled = false;
                linkCancel.Enabled = false;
            }
        }

        /// <summary>
        /// Marks the screen as unchanged; called whenever a record is drawn and after every save
        /// attempt.
        /// </summary>
        private void ResetChangesFlag()
        {
            SomethingChanged = false;
            linkSave.Enabled = false;
            linkCancel.Enabled = false;
        }

        private void Location_Leave(object sender, EventArgs e)
        {
            DidAnyThingChange();
        }

        /// <summary>
        /// Copies the text of every generated editor into the same-named column of the first row of
        /// the master entity's default view. All values are written as strings, whatever the column
        /// type, and nothing reaches the database until a save.
        /// </summary>
        private void UpdateEntities()
        {
            foreach (Control control in panel2.Controls)
            {
                if (control is RedControlHolder)
                {
                    Entities.MasterEntity.DefaultView[0][((RedControlHolder)control).FieldName]
                                = ((RedControlHolder)control).ControlHandler.ControlHandled.Text;
                }
            }
        }
        /// <summary>
        /// Writes the screen into the entity, then saves through FormMobile.DoSave with the current
        /// user's name. When the save reports failure the record is reloaded by the catalog number
        /// so the screen shows the stored values again. Either way Save and Cancel are disabled
        /// afterwards.
        /// </summary>
        private void linkSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            UpdateEntities();
            if (FormMobile.DoSave(Entities, dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name))
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Changes saved");
            }
            else
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Changes not saved");
                LoadRecord();
                ShowRecordDetails();
            }
            ResetChangesFlag();
        }
        /// <summary>
        /// Saves the entities with trigger handling and returns whether it finished without an
        /// exception. Trigger lists are gathered and the user is prompted before Save, and triggers
        /// are applied only after the save. Ordinary triggers are skipped for entities that
        /// implement ISubmodule; event triggers run only when the event list is non-empty and use
        /// the selection returned by the prompt. Any exception from these steps returns false.
        /// </summary>
        public static bool DoSave(Alvavik.BusinessHybrid.Entities.EntitiesInfo Entities, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
        {
            try
            {
                Alvavik.WinUIHybrid.Modules.TableModuleBase TableModule = new Alvavik.WinUIHybrid.Modules.TableModuleBase();
                TableModule.Entities = Entities;
                System.Collections.ArrayList aList = Entities.GetTriggerInfoList(dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name, false);
                System.Collections.ArrayList eList = Entities.GetEventTriggerInfoList(dataDirectoryInfo);
                System.Collections.ArrayList eList2 = new System.Collections.ArrayList();
                if (!(Entities is Alvavik.BusinessHybrid.Interfaces.ISubmodule))
                {
                    TableModule.PromptForTriggersIfAppropriate(aList, dataDirectoryInfo);
                }
                if (eList.Count > 0)
                {
                    eList2 = TableModule.PromptForEventTriggers(eList, dataDirectoryInfo);
                }

                // Save runs between the prompts and the trigger application, so an exception here
                // leaves the triggers unapplied.
                Entities.Save(dataDirectoryInfo, true, ((System.Security.Principal.GenericIdentity)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name);
                if (!(Entities is Alvavik.BusinessHybrid.Interfaces.ISubmodule))
                {
                    Entities.ApplyTriggers(aList, dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name);
                }
                if (eList.Count > 0)
                {
                    Entities.ApplyEventTriggers(eList2, dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name);
                }

                return true;
            }
            catch
            {
            }
            // Reached only through the catch block; the exception itself is not reported to the
            // caller.
            return false;

        }

        /// <summary>
        /// Discards edits by redrawing from the entity row, which still holds the loaded values
        /// because edits reach it only on save. Confirmation is asked only when change detection
        /// found a difference; any answer but Yes keeps the edits.
        /// </summary>
        private void linkCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (SomethingChanged)
            {
                System.Windows.Forms.DialogResult dlgRes = Alvavik.WinUIHybrid.Forms.QuickForms.Sure("Are you sure you want to lose your changes?");
                if (dlgRes != System.Windows.Forms.DialogResult.Yes) return;
            }
            SomethingChanged = false;
            ShowRecordDetails();
        }

        private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            LoadRecord();
        }

        /// <summary>
        /// Leaving the catalog number box reloads the record for the number typed there.
        /// </summary>
        private void catalogNumber1_Leave_1(object sender, System.EventArgs e)
        {
            LoadRecord();
        }

        /// <summary>
        /// Attached to every generated editor in AddOneFieldAndLabel.
        /// </summary>
        private void Field_Leave(object sender, System.EventArgs e)
        {
            DidAnyThingChange();
        }

        private void linkLabel7_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string wasFoundValue = "N";

            System.Windows.Forms.DialogResult dlgRes = Alvavik.WinUIHybrid.Forms.QuickForms.Sure("Was the object found?");
            if (dlgRes == System.Windows.Forms.DialogResult.Yes)
            {
                wasFoundValue = "Y";
            }

            Alvavik.BusinessHybrid.SupplementalDataBase sd = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(Entities.MasterEntityTableName, dataDirectoryInfo);
            ((MyGeneration.dOOdads.BusinessEntity)sd).ConnectionString = Entities.ConnectionString;
            sd.AddNew((int)Entities.PrimaryKeyValue,  dataDirectoryInfo.Supplementals["INVENTORY"], wasFoundValue, DateTime.Now, dataDirectoryInfo);

            ((MyGeneration.dOOdads.BusinessEntity)sd).DefaultView[0]["cat_fld1"] = wasFoundValue;
            ((MyGeneration.dOOdads.BusinessEntity)sd).DefaultView[0]["dte_fld1"] = DateTime.Now;
            ((MyGeneration.dOOdads.BusinessEntity)sd).DefaultView[0]["cat_fld2"] = ((BusinessHybrid._Users)BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
            sd.SaveAndReclassify( dataDirectoryInfo, true);
            // update the main record

            System.Data.DataRow oRow = Entities.MasterEntity.GetCurrentDataRow();
            oRow[Entities.ChangeByColumn] = ((BusinessHybrid._Users)BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
            oRow[Entities.ChangeDateColumn] = DateTime.Now;
            ((MyGeneration.dOOdads.BusinessEntity)Entities.MasterEntity).Save();
            Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Inventory Supplemental record added!");
        }

        /// <summary>
        /// Browse button: shows the archive tree panel over the screen and asks the tree to locate
        /// the archive number built from the four header boxes, at item level.
        /// </summary>
        private void simpleButtonFind_Click(object sender, System.EventArgs e)
        {
            panelControl5.Visible = true;
            panelControl5.BringToFront();
            Alvavik.BusinessHybrid.Archives.ArchiveNumbers AN = new Alvavik.BusinessHybrid.Archives.ArchiveNumbers(textEditGroupNbr.Text, textEditSeriesNbr.Text, textEditFileUnitNbr.Text, textEditBiblioNbr.Text);
            archivesTreeControl1.FindArchiveRecord(AN, null, Alvavik.BusinessHybrid.ArchiveLevels.BiblioNbr);
        }
        /// <summary>
        /// Select button in the tree panel. The chosen tree entry's number is split into parts and
        /// copied to the header boxes, the tree panel is hidden, and the entity is pointed at the
        /// table for the number's level. The record is then loaded by equality on each number part
        /// and its parts are kept for navigation.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            Alvavik.BusinessHybrid.Archives.ArchiveNumbers AN = new Alvavik.BusinessHybrid.Archives.ArchiveNumbers(archivesTreeControl1.ArchiveNumberText);
            textEditGroupNbr.Text = AN.GroupNbr;
            textEditSeriesNbr.Text = AN.SeriesNbr;
            textEditFileUnitNbr.Text = AN.FileUnitNbr;
            textEditBiblioNbr.Text = AN.BiblioNbr;
            panelControl5.Visible = false;
            panelControl5.SendToBack();
            // The level of the selected number decides which archive table is queried, e.g. the
            // BiblioNbr level queries biblio.
            Alvavik.BusinessHybrid.ArchiveLevels aL = AN.GetLevel();
            switch (aL)
            {
                case Alvavik.BusinessHybrid.ArchiveLevels.BiblioNbr:
                    if (Entities.MasterEntityTableName.ToLower() != "biblio")
                    {
                        // Switching tables replaces Entities with a new one for that table, using
                        // that table's own connection string.
                        Entities = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("biblio");
                        Entities.ConnectionString = dataDirectoryInfo.ConnectionStrings["biblio"];
                    }
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Group_nbr.Value = AN.GroupNbr;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Group_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Series_nbr.Value = AN.SeriesNbr;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Series_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Series_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Fileunit_nbr.Value = AN.FileUnitNbr;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Fileunit_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Fileunit_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Biblio_nbr.Value = AN.BiblioNbr;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Biblio_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._biblio)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Where.Biblio_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.Archives.BiblioData)Entities.MasterEntity).Query.Load();
                    // Row 0 is read directly, so the selected number must match a record.
                    currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                    currentReadablePart2 = Entities.MasterEntity.DefaultView[0]["series_nbr"].ToString();
                    currentReadablePart3 = Entities.MasterEntity.DefaultView[0]["fileunit_nbr"].ToString();
                    currentReadablePart4 = Entities.MasterEntity.DefaultView[0]["biblio_nbr"].ToString();
                    break;
                case Alvavik.BusinessHybrid.ArchiveLevels.FileUnitNbr:
                    if (Entities.MasterEntityTableName.ToLower() != "fileunit")
                    {
                        Entities = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("fileunit");
                        Entities.ConnectionString = dataDirectoryInfo.ConnectionStrings["fileunit"];
                    }
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Group_nbr.Value = AN.GroupNbr;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Group_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Series_nbr.Value = AN.SeriesNbr;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Series_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Series_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Fileunit_nbr.Value = AN.FileUnitNbr;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Fileunit_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._fileunit)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Where.Fileunit_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.Archives.FileUnitData)Entities.MasterEntity).Query.Load();
                    currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                    currentReadablePart2 = Entities.MasterEntity.DefaultView[0]["series_nbr"].ToString();
                    currentReadablePart3 = Entities.MasterEntity.DefaultView[0]["fileunit_nbr"].ToString();
                    break;
                case Alvavik.BusinessHybrid.ArchiveLevels.SeriesNbr:
                    if (Entities.MasterEntityTableName.ToLower() != "series")
                    {
                        Entities = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("series");
                        Entities.ConnectionString = dataDirectoryInfo.ConnectionStrings["series"];
                    }
                    ((Alvavik.BusinessHybrid._series)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((Alvavik.BusinessHybrid._series)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Where.Group_nbr.Value = AN.GroupNbr;
                    ((Alvavik.BusinessHybrid._series)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Where.Group_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._series)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Where.Series_nbr.Value = AN.SeriesNbr;
                    ((Alvavik.BusinessHybrid._series)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Where.Series_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((Alvavik.BusinessHybrid._series)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Where.Series_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.Archives.SeriesData)Entities.MasterEntity).Query.Load();
                    currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                    currentReadablePart2 = Entities.MasterEntity.DefaultView[0]["series_nbr"].ToString();
                    break;
                case Alvavik.BusinessHybrid.ArchiveLevels.GroupNbr:
                    if (Entities.MasterEntityTableName.ToLower() != "group")
                    {
                        Entities = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("group");
                        Entities.ConnectionString = dataDirectoryInfo.ConnectionStrings["group"];
                    }
                    ((Alvavik.BusinessHybrid._group)(Alvavik.BusinessHybrid.Archives.GroupData)Entities.MasterEntity).Where.WhereClauseReset();
                    ((Alvavik.BusinessHybrid._group)(Alvavik.BusinessHybrid.Archives.GroupData)Entities.MasterEntity).Where.Group_nbr.Value = AN.GroupNbr;
                    ((Alvavik.BusinessHybrid._group)(Alvavik.BusinessHybrid.Archives.GroupData)Entities.MasterEntity).Where.Group_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    ((MyGeneration.dOOdads.BusinessEntity)(Alvavik.BusinessHybrid.Archives.GroupData)Entities.MasterEntity).Query.Load();
                    currentReadablePart1 = Entities.MasterEntity.DefaultView[0]["group_nbr"].ToString();
                    break;
            }
            // Header visibility is recomputed for the possibly new table, and the field rows are
            // rebuilt only when the table actually changed, tracked through previousTable.
            MakePanelVisible();
            if (Entities.MasterEntityTableName != previousTable)
            {
                previousTable = Entities.MasterEntityTableName;
                AddFieldsAndLabels();
            }
        }

        /// <summary>
        /// Close link: asks the host to close this view by raising CloseFormRequested; with no
        /// subscriber nothing happens.
        /// </summary>
        private void linkLabel4_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (CloseFormRequested != null)
            {
                CloseFormRequested(this, e);
            }
        }
    }
}
