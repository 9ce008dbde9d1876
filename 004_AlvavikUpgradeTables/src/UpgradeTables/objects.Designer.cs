namespace UpgradeTables {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("objects")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class objects : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class objectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecord_id = new global::System.Data.DataColumn("record_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecord_id);
                this.columnartist = new global::System.Data.DataColumn("artist", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnartist);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columncat_nbr = new global::System.Data.DataColumn("cat_nbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncat_nbr);
                this.columnparts = new global::System.Data.DataColumn("parts", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparts);
                this.columncat_nam = new global::System.Data.DataColumn("cat_nam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncat_nam);
                this.columncat_by = new global::System.Data.DataColumn("cat_by", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncat_by);
                this.columncat_dte = new global::System.Data.DataColumn("cat_dte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncat_dte);
                this.columnobj_mem = new global::System.Data.DataColumn("obj_mem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobj_mem);
                this.columnsite = new global::System.Data.DataColumn("site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsite);
                this.columnarea = new global::System.Data.DataColumn("area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columncontext = new global::System.Data.DataColumn("context", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontext);
                this.columnseq_nbr = new global::System.Data.DataColumn("seq_nbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseq_nbr);
                this.columnmaster = new global::System.Data.DataColumn("master", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaster);
                this.columnphase = new global::System.Data.DataColumn("phase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphase);
                this.columnobj_cnt = new global::System.Data.DataColumn("obj_cnt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobj_cnt);
                this.columnmaker = new global::System.Data.DataColumn("maker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaker);
                this.columncount = new global::System.Data.DataColumn("count", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncount);
                this.columnclass = new global::System.Data.DataColumn("class", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnclass.ExtendedProperties.Add("Generator_ColumnPropNameInTable", "classColumn");
                this.columnclass.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "columnclass");
                this.columnclass.ExtendedProperties.Add("Generator_UserColumnName", "class");
                base.Columns.Add(this.columnclass);
                this.columntype = new global::System.Data.DataColumn("type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnmaterial = new global::System.Data.DataColumn("material", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaterial);
                this.columnform = new global::System.Data.DataColumn("form", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnform);
                this.columncateg_1 = new global::System.Data.DataColumn("categ_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_1);
                this.columncateg_2 = new global::System.Data.DataColumn("categ_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_2);
                this.columncateg_3 = new global::System.Data.DataColumn("categ_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_3);
                this.columncateg_4 = new global::System.Data.DataColumn("categ_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_4);
                this.columncateg_5 = new global::System.Data.DataColumn("categ_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_5);
                this.columncateg_6 = new global::System.Data.DataColumn("categ_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_6);
                this.columncateg_7 = new global::System.Data.DataColumn("categ_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_7);
                this.columncateg_8 = new global::System.Data.DataColumn("categ_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_8);
                this.columncateg_9 = new global::System.Data.DataColumn("categ_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_9);
                this.columncateg_10 = new global::System.Data.DataColumn("categ_10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_10);
                this.columncateg_11 = new global::System.Data.DataColumn("categ_11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_11);
                this.columncateg_12 = new global::System.Data.DataColumn("categ_12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_12);
                this.columncateg_13 = new global::System.Data.DataColumn("categ_13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_13);
                this.columncateg_14 = new global::System.Data.DataColumn("categ_14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_14);
                this.columncateg_15 = new global::System.Data.DataColumn("categ_15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_15);
                this.columncateg_16 = new global::System.Data.DataColumn("categ_16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_16);
                this.columncateg_17 = new global::System.Data.DataColumn("categ_17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_17);
                this.columncateg_18 = new global::System.Data.DataColumn("categ_18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_18);
                this.columncateg_19 = new global::System.Data.DataColumn("categ_19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_19);
                this.columncateg_20 = new global::System.Data.DataColumn("categ_20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncateg_20);
                this.columnstyle = new global::System.Data.DataColumn("style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstyle);
                this.columncolor = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolor);
                this.columnweight = new global::System.Data.DataColumn("weight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweight);
                this.columnsize = new global::System.Data.DataColumn("size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsize);
                this.columnorigin = new global::System.Data.DataColumn("origin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigin);
                this.columneach_flg = new global::System.Data.DataColumn("each_flg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneach_flg);
                this.columnmanu_yyyy = new global::System.Data.DataColumn("manu_yyyy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanu_yyyy);
                this.columnfnd_dte = new global::System.Data.DataColumn("fnd_dte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfnd_dte);
                this.columntpq = new global::System.Data.DataColumn("tpq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntpq);
                this.columnstore_loc = new global::System.Data.DataColumn("store_loc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstore_loc);
                this.columnlocation = new global::System.Data.DataColumn("location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocation);
                this.columnslide_loc = new global::System.Data.DataColumn("slide_loc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnslide_loc);
                this.columnpic_loc = new global::System.Data.DataColumn("pic_loc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpic_loc);
                this.columnfile_name = new global::System.Data.DataColumn("file_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfile_name);
                this.columnintr_mem = new global::System.Data.DataColumn("intr_mem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnintr_mem);
                this.columnconser_sta = new global::System.Data.DataColumn("conser_sta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconser_sta);
                this.columnphoto_clr = new global::System.Data.DataColumn("photo_clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphoto_clr);
                this.columnphoto_bw = new global::System.Data.DataColumn("photo_bw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphoto_bw);
                this.columnstudy_col = new global::System.Data.DataColumn("study_col", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstudy_col);
                this.columndepos_dte = new global::System.Data.DataColumn("depos_dte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepos_dte);
                this.columnmanuf_dte = new global::System.Data.DataColumn("manuf_dte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanuf_dte);
                this.columnloan_to = new global::System.Data.DataColumn("loan_to", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnloan_to);
                this.columnloan_fr = new global::System.Data.DataColumn("loan_fr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnloan_fr);
                this.columnexhibt_id = new global::System.Data.DataColumn("exhibt_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexhibt_id);
                this.columncur_value = new global::System.Data.DataColumn("cur_value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncur_value);
                this.columnapp_date = new global::System.Data.DataColumn("app_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnapp_date);
                this.columnadd_by = new global::System.Data.DataColumn("add_by", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadd_by);
                this.columnadd_dte = new global::System.Data.DataColumn("add_dte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadd_dte);
                this.columnchange_by = new global::System.Data.DataColumn("change_by", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchange_by);
                this.columnchange_dte = new global::System.Data.DataColumn("change_dte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchange_dte);
                this.columnaccess_nbr = new global::System.Data.DataColumn("access_nbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccess_nbr);
                this.columnaq_source = new global::System.Data.DataColumn("aq_source", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaq_source);
                this.columnst_siteno = new global::System.Data.DataColumn("st_siteno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_siteno);
                this.columncsi_num = new global::System.Data.DataColumn("csi_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsi_num);
                this.columnunit = new global::System.Data.DataColumn("unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit);
                this.columnconser_cyc = new global::System.Data.DataColumn("conser_cyc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconser_cyc);
                this.columnregion = new global::System.Data.DataColumn("region", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregion);
                this.columnpark_nbr = new global::System.Data.DataColumn("park_nbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpark_nbr);
                this.columnphoto_nbr = new global::System.Data.DataColumn("photo_nbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphoto_nbr);
                this.columnsite_name = new global::System.Data.DataColumn("site_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsite_name);
                this.columnuser1 = new global::System.Data.DataColumn("user1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser1);
                this.columnuser2 = new global::System.Data.DataColumn("user2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser2);
                this.columnuser3 = new global::System.Data.DataColumn("user3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser3);
                this.columnuser4 = new global::System.Data.DataColumn("user4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser4);
                this.columnuser5 = new global::System.Data.DataColumn("user5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser5);
                this.columnuser6 = new global::System.Data.DataColumn("user6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser6);
                this.columnuser7 = new global::System.Data.DataColumn("user7", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser7);
                this.columnuser8 = new global::System.Data.DataColumn("user8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser8);
                this.columnuser9 = new global::System.Data.DataColumn("user9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser9);
                this.columnuser10 = new global::System.Data.DataColumn("user10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser10);
                this.columnartist.MaxLength = 2147483647;
                this.columnstatus.MaxLength = 1;
                this.columncat_nbr.MaxLength = 20;
                this.columnparts.MaxLength = 4;
                this.columncat_nam.MaxLength = 2147483647;
                this.columncat_by.MaxLength = 10;
                this.columnobj_mem.MaxLength = 2147483647;
                this.columnsite.MaxLength = 15;
                this.columnarea.MaxLength = 2;
                this.columncontext.MaxLength = 15;
                this.columnseq_nbr.MaxLength = 2;
                this.columnmaster.MaxLength = 15;
                this.columnphase.MaxLength = 15;
                this.columnmaker.MaxLength = 2147483647;
                this.columnclass.MaxLength = 2147483647;
                this.columntype.MaxLength = 2147483647;
                this.columnname.MaxLength = 2147483647;
                this.columnmaterial.MaxLength = 2147483647;
                this.columnform.MaxLength = 2147483647;
                this.columncateg_1.MaxLength = 2147483647;
                this.columncateg_2.MaxLength = 2147483647;
                this.columncateg_3.MaxLength = 2147483647;
                this.columncateg_4.MaxLength = 2147483647;
                this.columncateg_5.MaxLength = 2147483647;
                this.columncateg_6.MaxLength = 2147483647;
                this.columncateg_7.MaxLength = 2147483647;
                this.columncateg_8.MaxLength = 2147483647;
                this.columncateg_9.MaxLength = 2147483647;
                this.columncateg_10.MaxLength = 2147483647;
                this.columncateg_11.MaxLength = 2147483647;
                this.columncateg_12.MaxLength = 2147483647;
                this.columncateg_13.MaxLength = 2147483647;
                this.columncateg_14.MaxLength = 2147483647;
                this.columncateg_15.MaxLength = 2147483647;
                this.columncateg_16.MaxLength = 2147483647;
                this.columncateg_17.MaxLength = 2147483647;
                this.columncateg_18.MaxLength = 2147483647;
                this.columncateg_19.MaxLength = 2147483647;
                this.columncateg_20.MaxLength = 2147483647;
                this.columnstyle.MaxLength = 2147483647;
                this.columncolor.MaxLength = 2147483647;
                this.columnweight.MaxLength = 2147483647;
                this.columnsize.MaxLength = 30;
                this.columnorigin.MaxLength = 2147483647;
                this.columneach_flg.MaxLength = 1;
                this.columnmanu_yyyy.MaxLength = 9;
                this.columntpq.MaxLength = 9;
                this.columnstore_loc.MaxLength = 15;
                this.columnlocation.MaxLength = 2147483647;
                this.columnslide_loc.MaxLength = 10;
                this.columnpic_loc.MaxLength = 10;
                this.columnfile_name.MaxLength = 30;
                this.columnintr_mem.MaxLength = 2147483647;
                this.columnconser_sta.MaxLength = 10;
                this.columnphoto_clr.MaxLength = 1;
                this.columnphoto_bw.MaxLength = 1;
                this.columnstudy_col.MaxLength = 1;
                this.columndepos_dte.MaxLength = 9;
                this.columnmanuf_dte.MaxLength = 9;
                this.columnloan_to.MaxLength = 10;
                this.columnloan_fr.MaxLength = 10;
                this.columnexhibt_id.MaxLength = 10;
                this.columnadd_by.MaxLength = 6;
                this.columnchange_by.MaxLength = 6;
                this.columnaccess_nbr.MaxLength = 20;
                this.columnaq_source.MaxLength = 2147483647;
                this.columnst_siteno.MaxLength = 12;
                this.columncsi_num.MaxLength = 15;
                this.columnunit.MaxLength = 5;
                this.columnconser_cyc.MaxLength = 10;
                this.columnregion.MaxLength = 10;
                this.columnpark_nbr.MaxLength = 10;
                this.columnphoto_nbr.MaxLength = 2147483647;
                this.columnsite_name.MaxLength = 2147483647;
                this.columnuser1.MaxLength = 2147483647;
                this.columnuser2.MaxLength = 2147483647;
                this.columnuser3.MaxLength = 2147483647;
                this.columnuser4.MaxLength = 2147483647;
                this.columnuser5.MaxLength = 2147483647;
                this.columnuser8.MaxLength = 15;
                this.columnuser9.MaxLength = 15;
                this.columnuser10.MaxLength = 15;
                this.ExtendedProperties.Add("Generator_TablePropName", "_objects");
                this.ExtendedProperties.Add("Generator_UserTableName", "objects");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public objectsRow NewobjectsRow() {
                return ((objectsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new objectsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(objectsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.objectsRowChanged != null)) {
                    this.objectsRowChanged(this, new objectsRowChangeEvent(((objectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.objectsRowChanging != null)) {
                    this.objectsRowChanging(this, new objectsRowChangeEvent(((objectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.objectsRowDeleted != null)) {
                    this.objectsRowDeleted(this, new objectsRowChangeEvent(((objectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.objectsRowDeleting != null)) {
                    this.objectsRowDeleting(this, new objectsRowChangeEvent(((objectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveobjectsRow(objectsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                objects ds = new objects();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "objectsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class objectsRow : global::System.Data.DataRow {
            
            private objectsDataTable tableobjects;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal objectsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableobjects = ((objectsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal record_id {
                get {
                    try {
                        return ((decimal)(this[this.tableobjects.record_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'record_id\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.record_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string artist {
                get {
                    try {
                        return ((string)(this[this.tableobjects.artistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'artist\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.artistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string status {
                get {
                    try {
                        return ((string)(this[this.tableobjects.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cat_nbr {
                get {
                    try {
                        return ((string)(this[this.tableobjects.cat_nbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cat_nbr\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.cat_nbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string parts {
                get {
                    try {
                        return ((string)(this[this.tableobjects.partsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parts\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.partsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cat_nam {
                get {
                    try {
                        return ((string)(this[this.tableobjects.cat_namColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cat_nam\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.cat_namColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string cat_by {
                get {
                    try {
                        return ((string)(this[this.tableobjects.cat_byColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cat_by\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.cat_byColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.DateTime cat_dte {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableobjects.cat_dteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cat_dte\' in table \'objects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableobjects.cat_dteColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
