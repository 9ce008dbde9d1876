using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Controls
{
  public class PopupContainerEditorPanel : RedUserControlBase
  {
    private readonly bool _provideAllSelection;
    private readonly bool _returnAll;
    private string[] _revertSelection;
    private IContainer components;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton _cancelButton;
    private DevExpress.XtraEditors.SimpleButton _okButton;
    private DevExpress.XtraEditors.CheckedListBoxControl _checkedListBox;

    public PopupContainerEditorPanel(string[] options, bool provideAllSelection, bool returnAll)
    {
      this.InitializeComponent();
      this._returnAll = returnAll;
      this._provideAllSelection = provideAllSelection;
      foreach (string str in options)
        this._checkedListBox.Items.Add((object) str);
      if (provideAllSelection)
      {
        this._checkedListBox.Items.Add((object) "All");
        this._checkedListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.OnItemCheckChanged);
      }
      this._checkedListBox.CheckOnClick = true;
    }

    public void SetCurrentSelection(string[] currentSelection)
    {
      bool flag1 = currentSelection.Length > 0 && currentSelection[0].ToLower() == "all";
      bool flag2 = true;
      int num = this._provideAllSelection ? this._checkedListBox.Items.Count - 1 : this._checkedListBox.Items.Count;
      for (int index = 0; index < num; ++index)
      {
        bool flag3 = Enumerable.Contains<string>(currentSelection, this._checkedListBox.Items[index].ToString()) || flag1;
        this._checkedListBox.SetItemChecked(index, flag3);
        flag2 &= flag3;
      }
      if (this._provideAllSelection)
        this._checkedListBox.SetItemChecked(this._checkedListBox.Items.Count - 1, flag2);
      this._revertSelection = currentSelection;
    }

    public override string ToString()
    {
      bool flag = true;
      string str = "";
      int num = this._provideAllSelection ? this._checkedListBox.Items.Count - 1 : this._checkedListBox.Items.Count;
      for (int index = 0; index < num; ++index)
      {
        if (this._checkedListBox.GetItemChecked(index))
          str = str + this._checkedListBox.Items[index].ToString() + ",";
        else
          flag = false;
      }
      if (str.LastIndexOf(',') > -1)
        str = str.Remove(str.LastIndexOf(','));
      if (flag && this._returnAll)
        str = "All";
      return str;
    }

    private void OnItemCheckChanged(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
      if (e.Index < this._checkedListBox.Items.Count - 1)
      {
        if (e.State != CheckState.Unchecked)
          return;
        this._checkedListBox.SetItemChecked(this._checkedListBox.Items.Count - 1, false);
      }
      else
      {
        if (e.State != CheckState.Checked)
          return;
        for (int index = 0; index < this._checkedListBox.Items.Count - 1; ++index)
          this._checkedListBox.SetItemChecked(index, true);
      }
    }

    private void OnOkClick(object sender, EventArgs e)
    {
      (this.Parent as DevExpress.XtraEditors.PopupContainerControl).OwnerEdit.ClosePopup();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
      this.SetCurrentSelection(this._revertSelection);
      (this.Parent as DevExpress.XtraEditors.PopupContainerControl).OwnerEdit.CancelPopup();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        ((IDisposable) this.components).Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
      this._okButton = new DevExpress.XtraEditors.SimpleButton();
      this._checkedListBox = new DevExpress.XtraEditors.CheckedListBoxControl();
      ((ISupportInitialize) this.panelControl1).BeginInit();
      this.panelControl1.SuspendLayout();
      ((ISupportInitialize) this._checkedListBox).BeginInit();
      this.SuspendLayout();
      this.panelControl1.BorderStyle = BorderStyles.NoBorder;
      this.panelControl1.Controls.Add((Control) this._cancelButton);
      this.panelControl1.Controls.Add((Control) this._okButton);
      this.panelControl1.Dock = DockStyle.Bottom;
      this.panelControl1.Location = new Point(0, 99);
      this.panelControl1.Margin = new Padding(0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new Size(207, 32);
      this.panelControl1.TabIndex = 0;
      this._cancelButton.Location = new Point(117, 6);
      this._cancelButton.Name = "_cancelButton";
      this._cancelButton.Size = new Size(75, 23);
      this._cancelButton.TabIndex = 1;
      this._cancelButton.Text = "Cancel";
      this._cancelButton.Click += new EventHandler(this.OnCancelClick);
      this._okButton.Location = new Point(14, 6);
      this._okButton.Name = "_okButton";
      this._okButton.Size = new Size(75, 23);
      this._okButton.TabIndex = 0;
      this._okButton.Text = "OK";
      this._okButton.Click += new EventHandler(this.OnOkClick);
      this._checkedListBox.Dock = DockStyle.Fill;
      this._checkedListBox.Location = new Point(0, 0);
      this._checkedListBox.Name = "_checkedListBox";
      this._checkedListBox.Size = new Size(207, 99);
      this._checkedListBox.TabIndex = 1;
      this.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new SizeF(7f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this._checkedListBox);
      this.Controls.Add((Control) this.panelControl1);
      this.Name = "PopupContainerEditorPanel";
      this.Size = new Size(207, 131);
      ((ISupportInitialize) this.panelControl1).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((ISupportInitialize) this._checkedListBox).EndInit();
      this.ResumeLayout(false);
    }
  }
}
