// DashboardSystemAdmin, DashboardColManagement, DashboardMuseumCol and DashboardArchiveCol: the tabs of the
// enterprise home page (HomeModuleEnterprise) for the user's directories of one area; no file held them,
// so they are written from that caller. Each lists the directories and their tables; a link opens the
// table in the main window.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.DashboardControls
{
    /// <summary>
    /// One group per directory, with a link to each of its tables the user may read.
    /// </summary>
    public class DashboardBase : XtraUserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();

        public DashboardBase(DataDirectoryInfo[] directories)
        {
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.WrapContents = false;
            Controls.Add(panel);
            foreach (DataDirectoryInfo directory in directories)
                AddDirectory(directory);
        }

        private void AddDirectory(DataDirectoryInfo directory)
        {
            Label caption = new Label();
            caption.Text = directory.Caption;
            caption.AutoSize = true;
            caption.Font = new Font(Font, FontStyle.Bold);
            caption.Margin = new Padding(3, 10, 3, 3);
            panel.Controls.Add(caption);
            DirectoryModuleInfo directoryInfo = ModuleInfoCollection.GetDirectoryModuleInfo(directory.Name);
            if (directoryInfo == null)
                return;
            foreach (ModuleInfoBase module in directoryInfo.ChildrenModuleInfoCollection)
            {
                if (!(module is TableModuleInfo) || !module.HasRights(Alvavik.CommonHybrid.EDataAccessMode.Read))
                    continue;
                LinkLabel link = new LinkLabel();
                link.Text = module.Caption;
                link.AutoSize = true;
                link.Margin = new Padding(20, 1, 3, 1);
                ModuleInfoBase target = module;
                link.LinkClicked += delegate
                {
                    if (MainForm.MainApplicationForm != null)
                        MainForm.MainApplicationForm.ShowModule(target);
                };
                panel.Controls.Add(link);
            }
        }
    }

    /// <summary>The system (Common) directories.</summary>
    public class DashboardSystemAdmin : DashboardBase
    {
        public DashboardSystemAdmin(DataDirectoryInfo[] directories) : base(directories) { }
    }

    /// <summary>The custom directories (collection management).</summary>
    public class DashboardColManagement : DashboardBase
    {
        public DashboardColManagement(DataDirectoryInfo[] directories) : base(directories) { }
    }

    /// <summary>The museum collections directories.</summary>
    public class DashboardMuseumCol : DashboardBase
    {
        public DashboardMuseumCol(DataDirectoryInfo[] directories) : base(directories) { }
    }

    /// <summary>The archives directories.</summary>
    public class DashboardArchiveCol : DashboardBase
    {
        public DashboardArchiveCol(DataDirectoryInfo[] directories) : base(directories) { }
    }
}
