/*
 * Specializes the shared summary view for the Aipcat entity set. CreateEntities supplies an
 * AipcatEntities container, and its master entity is exposed as AipcatData. The summary text is
 * built from whichever master row the binding context currently points at. On load, after the base
 * handler runs, the master entity's connection string is looked up by its mapping name.
 */
using System;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewAipcatBase : global::Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase
    {
        public override String SummaryText
        {
            get
            {
                // The binding manager for the master entity's default view supplies Current, which
                // is cast to DataRowView to reach its underlying row.
                if (BindingContext[Entities.MasterEntity.DefaultView] != null)
                {
                    return Entities.GetCaptionSummary(((System.Data.DataRowView)BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
                }
                else
                {
                    return "";
                }
            }
        }
        protected override EntitiesInfo CreateEntities()
        {
            return new AipcatEntities();
        }
        protected AipcatData AipcatDataInstance
        {
            get
            {
                // Throws InvalidCastException if MasterEntity holds anything other than
                // AipcatData.
                return (AipcatData)Entities.MasterEntity;
            }
            set
            {
                Entities.MasterEntity = value;
            }
        }
        public SummaryViewAipcatBase()
        {
            InitializeComponent();
        }
        public SummaryViewAipcatBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped when DataDirectoryInfo is null, leaving the connection string unchanged.
            if (DataDirectoryInfo != null) { AipcatDataInstance.ConnectionString = DataDirectoryInfo.ConnectionStrings[AipcatDataInstance.MappingName]; }
        }
    }
}
