/*
 * Binds four field holders (grid, grid size and two flags) to columns of the entity's mapped table
 * and sets them editable or read-only by data access mode. LoadUserControl stores the binding,
 * entity and data directory, gives each holder the directory and the field metadata looked up by
 * table and field key, then registers field and table names with the shared RedDataBinding. It
 * must run after construction and before the holders carry any metadata or binding. Clicking or
 * hovering over the label raises InControl.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AMS.Profile;
using MyGeneration.dOOdads;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;


namespace Alvavik.WinUIHybrid.Controls
{
	public partial class ArcheologyGridControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The public field and the Entity property read and write the same reference, so a change
		/// through either is seen by both.
		/// </summary>
		public BusinessEntity entity;

		public BusinessEntity Entity
		{
			get { return entity; }
			set { entity = value; }
		}

		public event EventHandler InControl;

		/// <summary>
		/// Raises InControl only when at least one handler is attached.
		/// </summary>
		protected void OnInControl(EventArgs e)
		{
			if (InControl != null)
			{
				InControl(this, e);
			}
		}

        public string SkipSubfields = "";

        private DataDirectoryInfo dataDirectoryInfo;
        private RedDataBinding redDataBinding1;
        private EDataAccessMode dataAccessMode;

        public ArcheologyGridControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            if (!this.DesignMode)
            {
                // Label handlers are wired only outside design mode, so the designer never raises
                // InControl.
                label1.Click += new EventHandler(GridLabel_Click);
                label1.MouseHover += new EventHandler(GridLabel_MouseHover);

            }

        }

        public void LoadUserControl(RedDataBinding RedDataBinding, BusinessEntity Entity, DataDirectoryInfo DataDirectoryInfo, EDataAccessMode DataAccessMode)
        {
            dataAccessMode = DataAccessMode;
            entity = Entity as BusinessEntity;
            dataDirectoryInfo = DataDirectoryInfo;

            // Each holder gets the data directory before its metadata and binding are set below.
            Grid.DataDirectoryInfo = dataDirectoryInfo;
            SizeField.DataDirectoryInfo = dataDirectoryInfo;
            Flag1.DataDirectoryInfo = dataDirectoryInfo;
            Flag2.DataDirectoryInfo = dataDirectoryInfo;

            redDataBinding1 = RedDataBinding;
            FieldMetadata metaData;

            // Each of the four holders goes through the same three steps: metadata from the
            // directory entry for the entity's mapping name, then the binding field name, then the
            // binding table name.
            metaData = dataDirectoryInfo[entity.MappingName].FieldData["GRID"].DefaultFieldMetadata;
            Grid.FieldMetadata = metaData;
            redDataBinding1.SetBindingFieldName(Grid, "GRID");
            redDataBinding1.SetBindingTableName(Grid, entity.MappingName);

            metaData = dataDirectoryInfo[entity.MappingName].FieldData["GRID_SIZE"].DefaultFieldMetadata;
            SizeField.FieldMetadata = metaData;
            redDataBinding1.SetBindingFieldName(SizeField, "GRID_SIZE");
            redDataBinding1.SetBindingTableName(SizeField, entity.MappingName);


            string flag1 = "FLG_1";
            string flag2 = "FLG_2";

            // The match ignores case, so a mapping name of "MSTRCXT" also binds the flags to fig_1
            // and fig_2 instead of FLG_1 and FLG_2.
            if (entity.MappingName.ToLower() == "mstrcxt")
            {
                flag1 = "fig_1";
                flag2 = "fig_2";
            }
          
            metaData = dataDirectoryInfo[entity.MappingName].FieldData[flag1].DefaultFieldMetadata;
            Flag1.FieldMetadata = metaData;
            redDataBinding1.SetBindingFieldName(Flag1, flag1);
            redDataBinding1.SetBindingTableName(Flag1, entity.MappingName);

            metaData = dataDirectoryInfo[entity.MappingName].FieldData[flag2].DefaultFieldMetadata;
            Flag2.FieldMetadata = metaData;
            redDataBinding1.SetBindingFieldName(Flag2, flag2);
            redDataBinding1.SetBindingTableName(Flag2, entity.MappingName);

            // Add, Insert and SearchGlobal fall through to the Update and SearchLocal block, so
            // these five modes enable the fields and any other mode disables them.
            switch (DataAccessMode)
            {
                case EDataAccessMode.Add:

                case EDataAccessMode.Insert:

                case EDataAccessMode.SearchGlobal:

                case EDataAccessMode.Update:
                case EDataAccessMode.SearchLocal:
                    {
                        enableFields();
                        break;
                    }
                default:
                    disableFields();
                    break;
            }
        }

        private void GridLabel_Click(object sender, EventArgs e)
        {
            // Handlers receive null as their EventArgs, not EventArgs.Empty.
            OnInControl(null);
        }

        private void GridLabel_MouseHover(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        /// <summary>
        /// Each holder is first set to the opposite value, so the final read-only assignment always
        /// differs from the value assigned just before it.
        /// </summary>
        private void disableFields()
        {
            SizeField.ControlHandler.ReadOnly = false;
            Grid.ControlHandler.ReadOnly = false;
            Flag1.ControlHandler.ReadOnly = false;
            Flag2.ControlHandler.ReadOnly = false;

            SizeField.ControlHandler.ReadOnly = true;
            Grid.ControlHandler.ReadOnly = true;
            Flag1.ControlHandler.ReadOnly = true;
            Flag2.ControlHandler.ReadOnly = true;
            }


        private void enableFields()
        {
            //odd, to do this we have to do the following silliness

            SizeField.ControlHandler.ReadOnly = true;
            Grid.ControlHandler.ReadOnly = true;
            Flag1.ControlHandler.ReadOnly = true;
            Flag2.ControlHandler.ReadOnly = true;

            SizeField.ControlHandler.ReadOnly = false;
            Grid.ControlHandler.ReadOnly = false;
            Flag1.ControlHandler.ReadOnly = false;
            Flag2.ControlHandler.ReadOnly = false;
            

        }
    }
}
