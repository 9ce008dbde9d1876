// LimitRecordsReturned: the row-limit picker of AdvancedFilter; no file held it, so it is written from
// that caller (IncludeAll, SetTopComboBox, SelectedItem.Rows).
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Picks how many records a filter returns: all (-1, BusinessConstants.DefaultRowsToReturnValue)
    /// or the top 10 ... 10000.
    /// </summary>
    public class LimitRecordsReturned : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>One choice of the list.</summary>
        public class LimitItem
        {
            public readonly int Rows;
            public LimitItem(int rows) { Rows = rows; }
            public override string ToString()
            {
                return Rows < 0 ? "All records" : "Top " + Rows + " records";
            }
        }

        private static readonly int[] Limits = { 10, 25, 50, 100, 250, 500, 1000, 5000, 10000 };
        private readonly Label label = new Label();
        private readonly ComboBox comboTop = new ComboBox();
        private bool includeAll = true;

        public LimitRecordsReturned()
        {
            label.Text = "Records returned:";
            label.AutoSize = true;
            label.Dock = DockStyle.Left;
            comboTop.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTop.Dock = DockStyle.Left;
            comboTop.Width = 160;
            Controls.Add(comboTop);
            Controls.Add(label);
            Fill();
        }

        /// <summary>Whether "All records" is one of the choices.</summary>
        public bool IncludeAll
        {
            get { return includeAll; }
            set
            {
                if (includeAll == value)
                    return;
                includeAll = value;
                Fill();
            }
        }

        /// <summary>The choice picked; the first when none is.</summary>
        public LimitItem SelectedItem
        {
            get { return (LimitItem)(comboTop.SelectedItem ?? comboTop.Items[0]); }
        }

        /// <summary>
        /// Selects the choice for count rows; a count not in the list is added to it.
        /// </summary>
        public void SetTopComboBox(int count)
        {
            if (count < 0 && includeAll)
            {
                comboTop.SelectedIndex = 0;
                return;
            }
            foreach (LimitItem item in comboTop.Items)
            {
                if (item.Rows == count)
                {
                    comboTop.SelectedItem = item;
                    return;
                }
            }
            if (count > 0)
            {
                LimitItem added = new LimitItem(count);
                comboTop.Items.Add(added);
                comboTop.SelectedItem = added;
            }
        }

        private void Fill()
        {
            comboTop.Items.Clear();
            if (includeAll)
                comboTop.Items.Add(new LimitItem(BusinessConstants.DefaultRowsToReturnValue));
            foreach (int rows in Limits)
                comboTop.Items.Add(new LimitItem(rows));
            comboTop.SelectedIndex = 0;
        }
    }
}
