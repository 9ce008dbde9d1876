// The rest of the typed DataSet "objects" whose table builder and first row accessors stand in
// objects.Designer.cs: the data set itself, the table's column fields, constructor, enumerator
// and row events, and the row-change event class those pieces call. Written from what that
// piece uses; table and column names are the ones its InitClass builds.
namespace UpgradeTables {
    
    public partial class objects : global::System.Data.DataSet {
        
        private objectsDataTable tableobjects;
        
        public objects() {
            this.DataSetName = "objects";
            this.tableobjects = new objectsDataTable();
            base.Tables.Add(this.tableobjects);
        }
        
        public objectsDataTable _objects {
            get {
                return this.tableobjects;
            }
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(stream);
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(stream, null);
        }
        
        public delegate void objectsRowChangeEventHandler(object sender, objectsRowChangeEvent e);
        
        public partial class objectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnrecord_id;
            private global::System.Data.DataColumn columnartist;
            private global::System.Data.DataColumn columnstatus;
            private global::System.Data.DataColumn columncat_nbr;
            private global::System.Data.DataColumn columnparts;
            private global::System.Data.DataColumn columncat_nam;
            private global::System.Data.DataColumn columncat_by;
            private global::System.Data.DataColumn columncat_dte;
            private global::System.Data.DataColumn columnobj_mem;
            private global::System.Data.DataColumn columnsite;
            private global::System.Data.DataColumn columnarea;
            private global::System.Data.DataColumn columncontext;
            private global::System.Data.DataColumn columnseq_nbr;
            private global::System.Data.DataColumn columnmaster;
            private global::System.Data.DataColumn columnphase;
            private global::System.Data.DataColumn columnobj_cnt;
            private global::System.Data.DataColumn columnmaker;
            private global::System.Data.DataColumn columncount;
            private global::System.Data.DataColumn columnclass;
            private global::System.Data.DataColumn columntype;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnmaterial;
            private global::System.Data.DataColumn columnform;
            private global::System.Data.DataColumn columncateg_1;
            private global::System.Data.DataColumn columncateg_2;
            private global::System.Data.DataColumn columncateg_3;
            private global::System.Data.DataColumn columncateg_4;
            private global::System.Data.DataColumn columncateg_5;
            private global::System.Data.DataColumn columncateg_6;
            private global::System.Data.DataColumn columncateg_7;
            private global::System.Data.DataColumn columncateg_8;
            private global::System.Data.DataColumn columncateg_9;
            private global::System.Data.DataColumn columncateg_10;
            private global::System.Data.DataColumn columncateg_11;
            private global::System.Data.DataColumn columncateg_12;
            private global::System.Data.DataColumn columncateg_13;
            private global::System.Data.DataColumn columncateg_14;
            private global::System.Data.DataColumn columncateg_15;
            private global::System.Data.DataColumn columncateg_16;
            private global::System.Data.DataColumn columncateg_17;
            private global::System.Data.DataColumn columncateg_18;
            private global::System.Data.DataColumn columncateg_19;
            private global::System.Data.DataColumn columncateg_20;
            private global::System.Data.DataColumn columnstyle;
            private global::System.Data.DataColumn columncolor;
            private global::System.Data.DataColumn columnweight;
            private global::System.Data.DataColumn columnsize;
            private global::System.Data.DataColumn columnorigin;
            private global::System.Data.DataColumn columneach_flg;
            private global::System.Data.DataColumn columnmanu_yyyy;
            private global::System.Data.DataColumn columnfnd_dte;
            private global::System.Data.DataColumn columntpq;
            private global::System.Data.DataColumn columnstore_loc;
            private global::System.Data.DataColumn columnlocation;
            private global::System.Data.DataColumn columnslide_loc;
            private global::System.Data.DataColumn columnpic_loc;
            private global::System.Data.DataColumn columnfile_name;
            private global::System.Data.DataColumn columnintr_mem;
            private global::System.Data.DataColumn columnconser_sta;
            private global::System.Data.DataColumn columnphoto_clr;
            private global::System.Data.DataColumn columnphoto_bw;
            private global::System.Data.DataColumn columnstudy_col;
            private global::System.Data.DataColumn columndepos_dte;
            private global::System.Data.DataColumn columnmanuf_dte;
            private global::System.Data.DataColumn columnloan_to;
            private global::System.Data.DataColumn columnloan_fr;
            private global::System.Data.DataColumn columnexhibt_id;
            private global::System.Data.DataColumn columncur_value;
            private global::System.Data.DataColumn columnapp_date;
            private global::System.Data.DataColumn columnadd_by;
            private global::System.Data.DataColumn columnadd_dte;
            private global::System.Data.DataColumn columnchange_by;
            private global::System.Data.DataColumn columnchange_dte;
            private global::System.Data.DataColumn columnaccess_nbr;
            private global::System.Data.DataColumn columnaq_source;
            private global::System.Data.DataColumn columnst_siteno;
            private global::System.Data.DataColumn columncsi_num;
            private global::System.Data.DataColumn columnunit;
            private global::System.Data.DataColumn columnconser_cyc;
            private global::System.Data.DataColumn columnregion;
            private global::System.Data.DataColumn columnpark_nbr;
            private global::System.Data.DataColumn columnphoto_nbr;
            private global::System.Data.DataColumn columnsite_name;
            private global::System.Data.DataColumn columnuser1;
            private global::System.Data.DataColumn columnuser2;
            private global::System.Data.DataColumn columnuser3;
            private global::System.Data.DataColumn columnuser4;
            private global::System.Data.DataColumn columnuser5;
            private global::System.Data.DataColumn columnuser6;
            private global::System.Data.DataColumn columnuser7;
            private global::System.Data.DataColumn columnuser8;
            private global::System.Data.DataColumn columnuser9;
            private global::System.Data.DataColumn columnuser10;
            
            public objectsDataTable() {
                this.TableName = "objects";
                this.InitClass();
            }
            
            public global::System.Data.DataColumn artistColumn {
                get {
                    return this.columnartist;
                }
            }

            public global::System.Data.DataColumn cat_byColumn {
                get {
                    return this.columncat_by;
                }
            }

            public global::System.Data.DataColumn cat_dteColumn {
                get {
                    return this.columncat_dte;
                }
            }

            public global::System.Data.DataColumn cat_namColumn {
                get {
                    return this.columncat_nam;
                }
            }

            public global::System.Data.DataColumn cat_nbrColumn {
                get {
                    return this.columncat_nbr;
                }
            }

            public global::System.Data.DataColumn partsColumn {
                get {
                    return this.columnparts;
                }
            }

            public global::System.Data.DataColumn record_idColumn {
                get {
                    return this.columnrecord_id;
                }
            }

            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }

            public event objectsRowChangeEventHandler objectsRowChanging;
            
            public event objectsRowChangeEventHandler objectsRowChanged;
            
            public event objectsRowChangeEventHandler objectsRowDeleting;
            
            public event objectsRowChangeEventHandler objectsRowDeleted;
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        public class objectsRowChangeEvent : global::System.EventArgs {
            
            private objectsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public objectsRowChangeEvent(objectsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public objectsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
