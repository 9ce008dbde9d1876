/*
 * Describes one step in a chain of connected tables for a report: which table to join, picked from
 * a fixed enum, and the field pairings that link it to the table before it. The designer
 * attributes make a property grid show the properties in a set order under one category, and
 * Relationships opens in its own editor. Clone builds a copy with a fresh clone of every
 * TableRelationship. ToString gives the table name, so lists and grids display it.
 */
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using System;
using System.Drawing.Design;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [Serializable]
    [TypeConverter(typeof(PropertySorter))]
    public class RelatedTable: ICloneable
    {
        /// <summary>
        /// Starts as Undefined, the enum's zero value, until a table is chosen.
        /// </summary>
        private SortedTableNames _relatedTableName;

        /// <summary>
        /// Null until assigned; Clone walks this array, so it must be set before cloning.
        /// </summary>
        private TableRelationship[] _relationships;

        /// <summary>
        /// Back-reference to the containing Relationship; it is hidden from the grid, and Clone
        /// does not copy it, so a copy starts with none.
        /// </summary>
        private Relationship _parentRelationship;

        [DisplayName("Related Table")]
        [Description("Change this value to select the related table to use.")]
        [DefaultValue("")]
        [Bindable(false)]
        [Category("Proficio Element: Connecting Tables")]
        [SRCategory(ReportStringId.CatData)]
        [PropertyOrder(1)]
        public SortedTableNames RelatedTableName
        {
            get { return _relatedTableName; }
            set { _relatedTableName = value; }
        }

        [SRCategory(ReportStringId.CatData)]
        [DefaultValue("")]
        [Bindable(false)]
        [Category("Proficio Element: Connecting Tables")]
        [DisplayName("Relationships")]
        [PropertyOrder(2)]
        [Description("Setup how the selected table is related to the previous.")]
        [Editor(typeof(UITableRelationshipEditor), typeof(UITypeEditor))]
        public TableRelationship[] Relationships
        {
            get { return _relationships; }
            set { _relationships = value; }
        }

        [Browsable(false)]
        public Relationship ParentRelationship
        {
            get { return _parentRelationship; }
            set { _parentRelationship = value; }
        }

        public object Clone()
        {
            RelatedTable table = new RelatedTable();
            table._relatedTableName = _relatedTableName;
            List<TableRelationship> rships = new List<TableRelationship>();
            // Each element is cloned separately, so editing the copy's relationships leaves the
            // source's pairings untouched.
            foreach (TableRelationship rship in _relationships)
            {
                rships.Add(rship.Clone() as TableRelationship);
            }
            table._relationships = rships.ToArray();
            return table;
        }

        /// <summary>
        /// Undefined lowercased gives "undefined", the same string the relationship field editors
        /// treat as meaning no table was chosen.
        /// </summary>
        public enum SortedTableNames
        {
            Undefined,
            Access,
            AipAcc,
            AipCat,
            AipCinv,
            AipCntl,
            AipSamp,
            Answer,
            Arcobjects,
            Artifact,
            Artist,
            Authorities,
            Base1996,
            Biblio,
            BELTALORYear,
            Conserv,
            Context,
            Cover,
            Deac,
            Exhibt,
            Facility,
            FileUnit,
            Gena,
            Genb,
            Group,
            Library,
            Maint,
            Marcxref,
            Mstrcxt,
            Multrel,
            Nagpra,
            Oloant,
            Oloanf,
            Objects,
            Patron,
            Projfile,
            Question,
            Restrict,
            Series,
            Site,
            Special,
            Tblfile,
            Users,
            UserSecurity,
            MultrelBiblio,
            MultrelFileUnit,
            MultrelGroup,
            MultrelSeries,
            MultrelArtifact,
            MultrelContext,
            MultrelArcObjects,
            MultrelMasterContext,
        }

        public override string ToString()
        {
            return _relatedTableName.ToString();
        }
    }
}
