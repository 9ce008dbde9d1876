using System.Data;

// The plain typed DataSets of the legacy FoxPro tables that TableInterface's Init methods fill
// (their designer files are not in the tree). Each data set and its one table carry the table's
// name, and the table holds the columns the Init method maps, named as it names them. A column
// keeps whatever value the .dbf field gives (typeof(object)), as the provider hands it over.
namespace Alvavik.UpgradeTables
{
    /// <summary>
    /// One legacy table: the data set named after the table, holding that table with the given columns.
    /// </summary>
    public class LegacyTableDataSet : DataSet
    {
        public LegacyTableDataSet(string tableName, params string[] columnNames)
        {
            this.DataSetName = tableName;
            DataTable table = this.Tables.Add(tableName);
            foreach (string columnName in columnNames)
            {
                table.Columns.Add(columnName, typeof(object));
            }
        }
    }

    /// <summary>The access table (TableInterface.AccessInit).</summary>
    public class access : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public access()
            : base("access",
                "access_nbr", "aq_source", "aq_name", "aq_status", "aq_dte", "rtn_dte", "aq_terms",
                "title_sta", "prop_by", "prop_dte", "appr_by", "appr_dte", "kaq_memo", "aq_memo", "aq_price",
                "aq_value", "review_dte", "action_req", "add_by", "add_dte", "upd_by", "upd_dte", "user_1",
                "user_2", "user_3", "user_4", "user_5", "user_6", "user_7", "user_8", "user_9", "user_10")
        {
        }
    }

    /// <summary>The aipacc table (TableInterface.AipaccInit).</summary>
    public class aipacc : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public aipacc()
            : base("aipacc",
                "acc_nmbr", "obj_loc", "status", "condition", "used", "rec_found", "catalog", "obj_found",
                "damaged", "rand_num", "directory")
        {
        }
    }

    /// <summary>The aipcat table (TableInterface.AipcatInit).</summary>
    public class aipcat : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public aipcat()
            : base("aipcat",
                "obj_loc", "status", "cat_nmbr", "obj_name", "condition", "used", "ctrl_prop", "obj_found",
                "rec_found", "loc_blu", "locancs", "form_ok", "damaged", "directory")
        {
        }
    }

    /// <summary>The aipcinv table (TableInterface.AipcinvInit).</summary>
    public class aipcinv : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public aipcinv()
            : base("aipcinv",
                "obj_loc", "cat_nmbr", "obj_name", "status", "condition", "used", "ctrl_prop", "obj_found",
                "rec_found", "loc_blu", "locancs", "form_ok", "damaged", "ancs", "directory")
        {
        }
    }

    /// <summary>The aipcntl table (TableInterface.AipcntlInit).</summary>
    public class aipcntl : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public aipcntl()
            : base("aipcntl",
                "park", "year", "directory", "high_cat", "high_acc", "rand_inv", "ctrl_inv", "access_inv",
                "add_by", "add_dte", "change_by", "change_dte")
        {
        }
    }

    /// <summary>The aipsamp table (TableInterface.AipsampInit).</summary>
    public class aipsamp : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public aipsamp()
            : base("aipsamp",
                "lst_num", "samp_sz")
        {
        }
    }

    /// <summary>The coldef table (TableInterface.ColdefInit).</summary>
    public class coldef : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public coldef()
            : base("coldef",
                "lib_name", "dir_name", "drive_name", "head_ing", "onselect")
        {
        }
    }

    /// <summary>The cover table (TableInterface.CoverInit).</summary>
    public class cover : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public cover()
            : base("cover",
                "acronym", "fackey", "parkname", "add1", "street", "city", "state", "zip", "telephone",
                "telext", "fax", "faxext", "comp1", "compdt1", "title1", "comp2", "compdt2", "title2",
                "approved", "dateappr", "sortkey", "prev_cover")
        {
        }
    }

    /// <summary>The facility table (TableInterface.FacilityInit).</summary>
    public class facility : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public facility()
            : base("facility",
                "acronym", "fackey", "typespace", "parkname", "yesno", "done", "add1", "street", "city",
                "state", "zip", "telephone", "telext", "fax", "faxext", "comp1", "compdt1", "title1",
                "comp2", "compdt2", "title2")
        {
        }
    }

    /// <summary>The images table (TableInterface.ImagesInit).</summary>
    public class images : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public images()
            : base("images",
                "image_key", "image_seq", "image_desc", "image_pic", "thumb_pic", "image_gen", "thumb_gen")
        {
        }
    }

    /// <summary>The libdef table (TableInterface.LibdefInit).</summary>
    public class libdef : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public libdef()
            : base("libdef",
                "lib_name", "dir_name", "drive_name", "head_ing", "onselect", "scrn_no")
        {
        }
    }

    /// <summary>The media table (TableInterface.MediaInit).</summary>
    public class media : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public media()
            : base("media",
                "record_id", "media")
        {
        }
    }

    /// <summary>The nagpra table (TableInterface.NagpraInit).</summary>
    public class nagpra : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public nagpra()
            : base("nagpra",
                "record_id", "context_id", "action", "action_dte", "action_nam", "contxt_syn", "sd_date",
                "sd_name", "sd_comment", "rec_by", "tribe", "cat_nbr", "hr_catno", "afo_catno", "hrafo_name",
                "hrafo_date", "evidence", "evi_type", "evi_desc", "directory", "add_by", "add_dte", "upd_by",
                "upd_dte")
        {
        }
    }

    /// <summary>The oartist table (TableInterface.OartistInit).</summary>
    public class oartist : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public oartist()
            : base("oartist",
                "record_id", "artist_nam", "comments")
        {
        }
    }

    /// <summary>The oloanf table (TableInterface.OloanfInit).</summary>
    public class oloanf : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public oloanf()
            : base("oloanf",
                "loan_id", "loan_typ", "loan_from", "loan_stat", "start_dte", "end_dte", "loan_desc",
                "loan_memo", "loan_pers", "pers_phone", "loan_appr", "appr_dte", "loan_prep", "prep_dte",
                "shipper", "ship_dte", "recv_by", "recv_dte", "shelf_by", "shelf_dte", "cost_amt",
                "loan_cost", "charge_amt", "add_by", "add_dte", "upd_by", "upd_dte", "dir_names",
                "rel_items", "credit_lin", "insurer", "policy", "carry_ins", "carry_ship", "special",
                "user_1", "user_2", "user_3", "user_4", "user_5", "user_6", "user_7", "user_8", "user_9",
                "user_10")
        {
        }
    }

    /// <summary>The oloant table (TableInterface.OloantInit).</summary>
    public class oloant : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public oloant()
            : base("oloant",
                "loan_id", "loan_typ", "loan_pat", "loan_stat", "start_dte", "end_dte", "loan_desc",
                "loan_memo", "loan_pers", "pers_phone", "loan_appr", "appr_dte", "loan_prep", "prep_dte",
                "shipper", "ship_dte", "recv_by", "recv_dte", "shelf_by", "shelf_dte", "cost_amt",
                "loan_cost", "charge_amt", "add_by", "add_dte", "upd_by", "upd_dte", "dir_names",
                "rel_items", "credit_lin", "insurer", "policy", "carry_ins", "carry_ship", "special",
                "user_1", "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The patron table (TableInterface.PatronInit).</summary>
    public class patron : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public patron()
            : base("patron",
                "patron_nbr", "patron_fst", "patron_lst", "pat_title", "pat_prefix", "patron_cmp",
                "patron_a1", "patron_a2", "patron_a3", "patron_a4", "patron_a5", "pat_state", "pat_zip",
                "patron_a1a", "patron_a2a", "patron_a3a", "patron_a4a", "patron_a5a", "pat_astate",
                "pat_azip", "date_added", "patron_sta", "patron_pho", "patron_fax", "patron_typ",
                "patron_mem", "patron_c1", "patron_c2", "patron_c3", "patron_c4", "patron_c5", "add_by",
                "add_dte", "upd_by", "upd_dte", "user_1", "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The quickent table (TableInterface.QuickentInit).</summary>
    public class quickent : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public quickent()
            : base("quickent",
                "database", "report", "fld_names", "header", "length", "total_it", "number", "t_total",
                "descript", "config")
        {
        }
    }

    /// <summary>The quickrpt table (TableInterface.QuickrptInit).</summary>
    public class quickrpt : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public quickrpt()
            : base("quickrpt",
                "database", "report", "fld_names", "header", "length", "total_it", "number", "t_total",
                "descript", "config")
        {
        }
    }

    /// <summary>The restrict table (TableInterface.RestrictInit).</summary>
    public class restrict : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public restrict()
            : base("restrict",
                "res_nbr", "access", "pub", "dup", "donor", "deed", "user1", "user2", "user3", "user4",
                "user5", "user6", "user7", "user8", "user_1", "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The s_action table (TableInterface.SactionInit).</summary>
    public class s_action : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public s_action()
            : base("s_action",
                "supp_id", "updatetime", "nagprec_id", "a_action", "a_date", "a_name")
        {
        }
    }

    /// <summary>The s_nag_ev table (TableInterface.SnagevInit).</summary>
    public class s_nag_ev : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public s_nag_ev()
            : base("s_nag_ev",
                "supp_id", "updatetime", "nagprec_id", "e_source", "e_type", "e_descript")
        {
        }
    }

    /// <summary>The s_obj_na table (TableInterface.SobjnaInit).</summary>
    public class s_obj_na : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public s_obj_na()
            : base("s_obj_na",
                "supp_id", "updatetime", "objrec_id", "other_cat", "nagprec_id", "hierarchy")
        {
        }
    }

    /// <summary>The site table (TableInterface.SiteInit).</summary>
    public class site : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public site()
            : base("site",
                "site_id", "area", "sitename", "alt_name", "site_descr", "location", "chief", "phase",
                "units", "unit_size", "flg_1", "flg_2", "flg_3", "state", "st_forms", "client", "cl_type",
                "period", "topo", "soil", "op_datum", "cl_datum", "gis_tag", "gis_pos", "utm", "struct",
                "eval", "rel_sites", "recmnd", "notes", "photo_nbr", "quad", "taxa", "add_by", "add_dte",
                "change_by", "change_dte", "file_name")
        {
        }
    }

    /// <summary>The tagfile table (TableInterface.TagfileInit).</summary>
    public class tagfile : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public tagfile()
            : base("tagfile",
                "reckey", "score")
        {
        }
    }
}

namespace UpgradeTables
{
    /// <summary>The artist table (TableInterface.ArtistInit).</summary>
    public class artist : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public artist()
            : base("artist",
                "author_nam", "title", "type", "birth_year", "death_year", "prod_years", "dates", "nation",
                "notes", "accompl", "headings", "add_by", "add_dte", "upd_by", "upd_dte", "user_1", "user_2",
                "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The biblio table (TableInterface.BiblioInit).</summary>
    public class biblio : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public biblio()
            : base("biblio",
                "record_id", "local_nbr", "title", "author", "subjects", "publisher", "origin", "copy_date",
                "abstract", "edition", "callnbr", "ncount", "category", "isbn", "biblo", "library",
                "location", "status", "refer_dte", "notes", "ckout_dte", "due_dte", "patron_nbr", "chk_days",
                "file_name", "categ_1", "categ_2", "categ_3", "categ_4", "categ_5", "categ_6", "categ_7",
                "categ_8", "categ_9", "categ_10", "cat_nbr", "access_nbr", "add_by", "add_dte", "upd_by",
                "upd_dte", "cat_by", "sub_pers", "sub_corp", "sub_geo", "sub_topic", "material", "user_1",
                "user_2", "user_3", "user_4", "user_5", "copies")
        {
        }
    }

    /// <summary>The conserv table (TableInterface.ConservInit).</summary>
    public class conserv : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public conserv()
            : base("conserv",
                "conserv_id", "cat_nbr", "cons_due", "cons_cpt", "cons_proj", "add_by", "add_dte", "upd_by",
                "upd_dte", "cons_desc", "cons_memo", "orig_st", "cons_by", "cons_dte", "cons_hrs", "est_hrs",
                "cons_amt", "cons_mat", "stor_med", "stor_dte", "appr_by", "appr_dte", "results", "user_1",
                "user_2", "user_3", "user_4", "user_5", "cons_1", "cons_2", "cons_3", "cons_4", "cons_5",
                "cons_6", "cons_7", "cons_8", "cons_9", "cons_10", "file_name")
        {
        }
    }

    /// <summary>The deac table (TableInterface.DeacInit).</summary>
    public class deac : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public deac()
            : base("deac",
                "deac_nbr", "destatus", "park", "type", "disp", "total", "value", "comment", "disp_doc",
                "recip", "notes", "super", "deac_dte", "ship_by", "ship_dte", "dir_names", "user1", "user2",
                "user3", "user4", "user5", "flag1", "flag2", "flag3", "flag4", "user_1", "user_2", "user_3",
                "user_4", "user_5", "add_by", "add_dte", "change_by", "change_dte")
        {
        }
    }

    /// <summary>The defaults table (TableInterface.DefaultsInit).</summary>
    public class defaults : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public defaults()
            : base("defaults",
                "database", "field_name", "field_type", "field_len", "field_lbl", "field_fmt", "field_calc",
                "field_sym", "carry_over", "order", "x_position", "y_position", "marked", "format", "number",
                "header", "length", "total_it", "user_help", "skip_for", "fmt_memo", "word_type", "field_skip")
        {
        }
    }

    /// <summary>The deftype table (TableInterface.DeftypeInit).</summary>
    public class deftype : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public deftype()
            : base("deftype",
                "database", "field_name", "rec_type", "field_type", "field_len", "field_lbl", "field_fmt",
                "field_calc", "field_sym", "carry_over", "order", "x_position", "y_position", "marked",
                "format", "number", "header", "length", "total_it", "user_help", "skip_for", "fmt_memo",
                "word_type", "field_skip")
        {
        }
    }

    /// <summary>The exhibt table (TableInterface.ExhibtInit).</summary>
    public class exhibt : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public exhibt()
            : base("exhibt",
                "exhibt_id", "exhibt_typ", "exb_sta", "start_dte", "end_dte", "exhibt_dsc", "exhibt_mem",
                "exhibt_mgr", "exhibt_prp", "prp_dte", "shelf_by", "shelf_dte", "cost_amt", "charge_amt",
                "add_by", "add_dte", "upd_by", "upd_dte", "dir_names", "rel_items", "special", "user_1",
                "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The export table (TableInterface.ExportInit).</summary>
    public class export : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public export()
            : base("export",
                "database", "report", "fld_names", "header", "length", "total_it", "number", "t_total",
                "descript", "config")
        {
        }
    }

    /// <summary>The fileunit table (TableInterface.FileunitInit).</summary>
    public class fileunit : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public fileunit()
            : base("fileunit",
                "record_id", "local_nbr", "title", "author", "publisher", "origin", "copy_date", "abstract",
                "edition", "callnbr", "ncount", "category", "isbn", "biblo", "library", "location", "status",
                "refer_dte", "notes", "ckout_dte", "due_dte", "patron_nbr", "chk_days", "file_name",
                "categ_1", "categ_2", "categ_3", "categ_4", "categ_5", "categ_6", "categ_7", "categ_8",
                "categ_9", "categ_10", "cat_nbr", "access_nbr", "add_by", "add_dte", "upd_by", "upd_dte",
                "cat_by", "sub_pers", "sub_corp", "sub_geo", "sub_topic", "material", "user_1", "user_2",
                "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The gena table (TableInterface.GenaInit).</summary>
    public class gena : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public gena()
            : base("gena",
                "gen_id", "gen_desc", "gen_fld1", "gen_fld2", "gen_fld3", "gen_fld4", "gen_fld5", "gen_fld6",
                "gen_fld7", "gen_fld8", "gen_fld9", "gen_fld10", "gen_fld11", "gen_fld12", "gen_fld13",
                "gen_fld14", "gen_fld15", "gen_fld16", "user_1", "user_2", "user_3", "user_4", "user_5",
                "file_name")
        {
        }
    }

    /// <summary>The genb table (TableInterface.GenbInit).</summary>
    public class genb : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public genb()
            : base("genb",
                "gen_id", "gen_desc", "gen_fld1", "gen_fld2", "gen_fld3", "gen_fld4", "gen_fld5", "gen_fld6",
                "gen_fld7", "gen_fld8", "gen_fld9", "gen_fld10", "gen_fld11", "gen_fld12", "gen_fld13",
                "gen_fld14", "gen_fld15", "gen_fld16", "user_1", "user_2", "user_3", "user_4", "user_5",
                "file_name")
        {
        }
    }

    /// <summary>The group table (TableInterface.GroupInit).</summary>
    public class group : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public group()
            : base("group",
                "group_nam", "group_nbr", "record_id", "author", "access_nbr", "cat_nbr", "inc_dte",
                "bulk_dte", "volume", "items", "cat_level", "location", "history", "scope", "arrangemnt",
                "find_aids", "referenced", "restrict", "sub_pers", "sub_geo", "sub_corp", "sub_topic",
                "materials", "cat_by", "cat_dte", "add_by", "add_dte", "change_by", "change_dte", "user_1",
                "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The maint table (TableInterface.MaintInit).</summary>
    public class maint : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public maint()
            : base("maint",
                "cat_nbr", "maint_nbr", "purpose", "type", "schedule", "resources", "method", "auth_by",
                "auth_title", "auth_dte", "assgn_to", "due_dte", "comp_by", "comp_title", "comp_dte",
                "notes", "user_1", "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The marcfmt table (TableInterface.MarcfmtInit).</summary>
    public class marcfmt : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public marcfmt()
            : base("marcfmt",
                "header", "seq_nbr", "record_id", "marc_fld")
        {
        }
    }

    /// <summary>The multrel table (TableInterface.MultrelInit).</summary>
    public class multrel : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public multrel()
            : base("multrel",
                "record_id", "type_nbr", "cat_fld1", "cat_fld2", "cat_fld3", "num_fld1", "num_fld2",
                "dte_fld1", "dte_fld2", "pat_fld1", "mult_desc", "updatetime")
        {
        }
    }

    /// <summary>The net_term table (TableInterface.NetTermInit).</summary>
    public class net_tem : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public net_tem()
            : base("net_term",
                "term", "term_id", "scope_note", "appr_term", "see_ref", "cn", "lexicon", "see_also")
        {
        }
    }

    /// <summary>The netclass table (TableInterface.NetclassInit).</summary>
    public class netclass : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public netclass()
            : base("netclass",
                "class_id", "class_name", "ab", "locked")
        {
        }
    }

    /// <summary>The netrelat table (TableInterface.NetrelatInit).</summary>
    public class netrelat : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public netrelat()
            : base("netrelat",
                "term1", "term2", "relation", "class")
        {
        }
    }

    /// <summary>The projfile table (TableInterface.ProjfileInit).</summary>
    public class projfile : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public projfile()
            : base("projfile",
                "proj_nbr", "cont_card", "verified", "map_idx", "location", "reason", "supervisor", "crew",
                "field_date", "rel_proj", "proj_type", "area_surv", "intensity", "nbr_sites", "nbr_tested",
                "site_nbrs", "arti_acces", "phot_acces", "archives", "report_avl", "folder_avl", "map_avl",
                "forms_avl", "other_avl", "base_map", "clearance", "status", "report", "rpt_dte", "author",
                "notes", "add_dte", "add_by", "change_dte", "change_by", "user_1", "user_2", "user_3",
                "user_4", "user_5", "nagpra", "yoseno", "tot_sites")
        {
        }
    }

    /// <summary>The series table (TableInterface.SeriesInit).</summary>
    public class series : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public series()
            : base("series",
                "series_nbr", "record_id", "series_nam", "access_nbr", "items", "cat_lvl", "cat_nbr",
                "inc_dte", "bulk_dte", "volume", "contents", "subseries", "arrangemnt", "rel_series",
                "find_aids", "title", "source", "restrict", "last_date", "location", "sub_pers", "sub_corp",
                "sub_geo", "sub_topic", "materials", "cat_by", "cat_dte", "add_by", "add_dte", "change_by",
                "change_dte", "user_1", "user_2", "user_3", "user_4", "user_5")
        {
        }
    }

    /// <summary>The special table (TableInterface.SpecialInit).</summary>
    public class special : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public special()
            : base("special",
                "record_id", "spec_1", "spec_2", "spec_3", "spec_4", "spec_5", "spec_6", "spec_7", "spec_8",
                "spec_9", "spec_10", "spec_11", "spec_12", "spec_13", "spec_14", "spec_15", "spec_16",
                "spec_17", "spec_18", "spec_19", "spec_20", "spec_21", "spec_22", "spec_23", "spec_24",
                "spec_25", "spec_26", "spec_27", "spec_28", "spec_29")
        {
        }
    }

    /// <summary>The tblfile table (TableInterface.TblfileInit).</summary>
    public class tblfile : Alvavik.UpgradeTables.LegacyTableDataSet
    {
        public tblfile()
            : base("tblfile",
                "tbl_key", "tbl_header", "tbl_value", "tbl_desc", "tbl_mem")
        {
        }
    }
}
