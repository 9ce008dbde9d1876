/*
 * Edits a single dimension shown twice, once as metric text and once as English text, and keeps
 * the two in step. LoadUserControl must run before use: it stores the entity, data directory and
 * binding, binds both editors and captions to their columns, and sets the editors read-only or
 * editable based on the access mode. When focus leaves one editor, its text is checked by the
 * conversion object and any warnings are shown. If the text is valid and the other editor is
 * empty, it is converted and both columns are written to the entity. The two link labels force a
 * conversion in either direction, and clicking or hovering on the English caption raises
 * InControl.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.MetricEnglishConversion;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using ControlHolder=Alvavik.WinUIHybrid.Controls.RedControlHolder;
using FieldMetadata = Alvavik.BusinessHybrid.FieldMetadata;





namespace Alvavik.WinUIHybrid.Controls
{
  /// <summary>
  /// Summary description for DimensionsReverse.
  /// </summary>
  public class DimensionsReverse : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components;
    private RedControlHolder EnglishDim;
    private RedLabelCaption EnglishDimLabel;
    private RedLabelCaption MetricDimLabel;
    private RedControlHolder MetricDim;
    private System.Windows.Forms.LinkLabel FromMetric;
    private System.Windows.Forms.LinkLabel FromEnglish;

    protected override void Dispose( bool disposing )
    {
      // components is never assigned in InitializeComponent, so it stays null and only the base
      // disposal runs.
      if(disposing && components != null)
      {
        if(disposing)
          components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private MetricEnglishConversion metricEnglishConversion;
    private void InitializeComponent() 
    {
      this.FromMetric = (( System.Windows.Forms.LinkLabel ) ( new System.Windows.Forms.LinkLabel( )));
      this.FromEnglish = (( System.Windows.Forms.LinkLabel ) ( new System.Windows.Forms.LinkLabel( )));
      this.MetricDimLabel = (( RedLabelCaption ) ( new RedLabelCaption( )));
      this.MetricDim = (( ControlHolder ) ( new ControlHolder( )));
      this.EnglishDimLabel = (( RedLabelCaption ) ( new RedLabelCaption( )));
      this.EnglishDim = (( ControlHolder ) ( new ControlHolder( )));
      this.SuspendLayout();
      // 
      // FromMetric
      // 
      this.FromMetric.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
      this.FromMetric.AutoSize = true;
      this.FromMetric.Location = new System.Drawing.Point(560, 34);
      this.FromMetric.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.FromMetric.Name = "FromMetric";
      this.FromMetric.Size = new System.Drawing.Size(135, 17);
      this.FromMetric.TabIndex = 3;
      this.FromMetric.TabStop = true;
      this.FromMetric.Text = "Convert From Metric";
      this.FromMetric.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FromMetric_LinkClicked);
      // 
      // FromEnglish
      // 
      this.FromEnglish.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
      this.FromEnglish.AutoSize = true;
      this.FromEnglish.Location = new System.Drawing.Point(560, 5);
      this.FromEnglish.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.FromEnglish.Name = "FromEnglish";
      this.FromEnglish.Size = new System.Drawing.Size(143, 17);
      this.FromEnglish.TabIndex = 1;
      this.FromEnglish.TabStop = true;
      this.FromEnglish.Text = "Convert From English";
      this.FromEnglish.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FromEnglish_LinkClicked);
      // 
      // MetricDimLabel
      // 
      this.MetricDimLabel.BindingFieldName = "categ_19";
      this.MetricDimLabel.BindingTableName = "OBJECTS";
      this.MetricDimLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.MetricDimLabel.Location = new System.Drawing.Point(-3, 1);
      this.MetricDimLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.MetricDimLabel.Name = "MetricDimLabel";
      this.MetricDimLabel.Size = new System.Drawing.Size(119, 28);
      this.MetricDimLabel.TabIndex = 73;
      this.MetricDimLabel.Text = "Dim-Metric";
      // 
      // MetricDim
      // 
      this.MetricDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.MetricDim.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.MetricDim.Appearance.Options.UseBackColor = true;
      this.MetricDim.CarryOver = false;
      this.MetricDim.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.MetricDim.DataDirectoryInfo = null;
      this.MetricDim.FieldMetadata = null;
      this.MetricDim.FieldName = "categ_19";
      this.MetricDim.Lexicon = null;
      this.MetricDim.Location = new System.Drawing.Point(129, 4);
      this.MetricDim.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.MetricDim.LookAndFeel.UseDefaultLookAndFeel = false;
      this.MetricDim.Margin = new System.Windows.Forms.Padding(4);
      this.MetricDim.Name = "MetricDim";
      this.MetricDim.OverRideAuthority = "";
      this.MetricDim.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Core;
      this.MetricDim.ParentTerm = null;
      this.MetricDim.ReadOnly = false;
      this.MetricDim.Size = new System.Drawing.Size(425, 22);
      this.MetricDim.TabIndex = 0;
      this.MetricDim.TableName = "objects";
      this.MetricDim.Leave += new System.EventHandler(this.MetricDim_Leave);
      // 
      // EnglishDimLabel
      // 
      this.EnglishDimLabel.BindingFieldName = "weight";
      this.EnglishDimLabel.BindingTableName = "OBJECTS";
      this.EnglishDimLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.EnglishDimLabel.Location = new System.Drawing.Point(-3, 30);
      this.EnglishDimLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.EnglishDimLabel.Name = "EnglishDimLabel";
      this.EnglishDimLabel.Size = new System.Drawing.Size(119, 28);
      this.EnglishDimLabel.TabIndex = 71;
      this.EnglishDimLabel.Text = "Dim-English";
      // 
      // EnglishDim
      // 
      this.EnglishDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.EnglishDim.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.EnglishDim.Appearance.Options.UseBackColor = true;
      this.EnglishDim.CarryOver = false;
      this.EnglishDim.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.EnglishDim.DataDirectoryInfo = null;
      this.EnglishDim.FieldMetadata = null;
      this.EnglishDim.FieldName = "weight";
      this.EnglishDim.Lexicon = null;
      this.EnglishDim.Location = new System.Drawing.Point(129, 30);
      this.EnglishDim.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.EnglishDim.LookAndFeel.UseDefaultLookAndFeel = false;
      this.EnglishDim.Margin = new System.Windows.Forms.Padding(4);
      this.EnglishDim.Name = "EnglishDim";
      this.EnglishDim.OverRideAuthority = "";
      this.EnglishDim.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Core;
      this.EnglishDim.ParentTerm = null;
      this.EnglishDim.ReadOnly = false;
      this.EnglishDim.Size = new System.Drawing.Size(425, 22);
      this.EnglishDim.TabIndex = 2;
      this.EnglishDim.TableName = "objects";
      this.EnglishDim.Leave += new System.EventHandler(this.EnglishDim_Leave);
      // 
      // DimensionsReverse
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8, 16);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FromEnglish);
      this.Controls.Add(this.FromMetric);
      this.Controls.Add(this.MetricDimLabel);
      this.Controls.Add(this.MetricDim);
      this.Controls.Add(this.EnglishDimLabel);
      this.Controls.Add(this.EnglishDim);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "DimensionsReverse";
      this.Size = new System.Drawing.Size(717, 57);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    public MyGeneration.dOOdads.BusinessEntity Entity
    {
      get
      {
        return this.entity;
      }
      set
      {
        this.entity = value;
      } 
    }

    /// <summary>
    /// Subscribers are combined into the private ih delegate rather than a field-like event, so
    /// OnInControl invokes them through ih.
    /// </summary>
    public event System.EventHandler InControl
    {
      add
      {
        this.ih = (System.EventHandler) System.Delegate.Combine(this.ih, value);
      }
      remove
      {
        this.ih = (System.EventHandler) System.Delegate.Remove(this.ih, value);
      }
    }

    /// <summary>
    /// The caption handlers pass null for e, so subscribers must not rely on the event arguments.
    /// </summary>
    protected void OnInControl ( System.EventArgs e )
    {
      if ( this.ih != null )
      {
        this.ih ( this , e );
      }
    }

    public MyGeneration.dOOdads.BusinessEntity entity;
    private System.EventHandler ih;
    /// <summary>
    /// Passed unchanged to every edit and conversion call on metricEnglishConversion.
    /// </summary>
    public String SkipSubfields = "";
    private DataDirectoryInfo dataDirectoryInfo;
    private RedDataBinding redDataBinding1;
    private EDataAccessMode dataAccessMode;
    /// <summary>
    /// These defaults are used unless the five-argument LoadUserControl supplies both column names.
    /// </summary>
    private string englishColumn = "weight";
    private string metricColumn = "categ_19";
    public DimensionsReverse()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      // metricEnglishConversion is created only here; the Leave handlers and conversions
      // dereference it, so they need a non-design-mode instance.
      if(!this.DesignMode)
      {
        this.EnglishDimLabel.Click += new EventHandler(EnglishDimLabel_Click);
        this.EnglishDimLabel.MouseHover += new EventHandler(EnglishDimLabel_MouseHover);
        metricEnglishConversion = new Alvavik.BusinessHybrid.MetricEnglishConversion.MetricEnglishConversion();
      }
    }
    /// <summary>
    /// The column names are overridden only when both are non-empty: fieldName becomes the metric
    /// column and otherDimensionField the English one. If either is empty, both defaults stay.
    /// </summary>
    public void LoadUserControl(RedDataBinding RedDataBinding, BusinessEntity Entity, DataDirectoryInfo DataDirectoryInfo, EDataAccessMode DataAccessMode, string fieldName, string otherDimensionField)
    {
      // first things first... this is because if you are going to use this
      // directly in a designer, you can't call initilizeComponent.  Your stuck with using that in the constructor
      // and what you are told for the most part is that you can't add code to it... but you can change the
      // variables initialized there

      if(RedString.Empty(fieldName) == false && RedString.Empty(otherDimensionField) == false)
      {
        this.metricColumn = fieldName;
        this.englishColumn = otherDimensionField;
      }

      this.LoadUserControl(RedDataBinding, Entity, DataDirectoryInfo, DataAccessMode);


    }

    public void LoadUserControl(RedDataBinding RedDataBinding, BusinessEntity Entity, DataDirectoryInfo DataDirectoryInfo, EDataAccessMode DataAccessMode)
    {
      this.dataAccessMode = DataAccessMode;
      this.entity = Entity;
      this.dataDirectoryInfo = DataDirectoryInfo;


      EnglishDim.DataDirectoryInfo = this.dataDirectoryInfo;
      MetricDim.DataDirectoryInfo = this.dataDirectoryInfo;

      this.redDataBinding1 = RedDataBinding;

      // This indexes the directory by the entity's MappingName and then by column, so the entity,
      // the directory and both column entries must exist or the lookup fails before any binding is
      // set.
      FieldMetadata fm = this.dataDirectoryInfo[this.entity.MappingName].FieldData[englishColumn].DefaultFieldMetadata;

      this.EnglishDim.FieldMetadata = fm;
      this.redDataBinding1.SetBindingFieldName(EnglishDim, englishColumn);
      this.redDataBinding1.SetBindingTableName(EnglishDim, entity.MappingName);


      this.EnglishDimLabel.BindingFieldName = englishColumn;
      this.EnglishDimLabel.BindingTableName = entity.MappingName;
      this.redDataBinding1.SetBindingFieldName(EnglishDimLabel, englishColumn);
      this.redDataBinding1.SetBindingTableName(EnglishDimLabel, entity.MappingName);

      FieldMetadata fmm = this.dataDirectoryInfo[this.entity.MappingName].FieldData[metricColumn].DefaultFieldMetadata;


      this.MetricDim.FieldMetadata = fmm;
      this.redDataBinding1.SetBindingFieldName(MetricDim, metricColumn);
      this.redDataBinding1.SetBindingTableName(MetricDim, entity.MappingName);

      this.MetricDimLabel.BindingFieldName = metricColumn;
      this.MetricDimLabel.BindingTableName = entity.MappingName;
      this.redDataBinding1.SetBindingFieldName(MetricDimLabel, metricColumn);
      this.redDataBinding1.SetBindingTableName(MetricDimLabel, entity.MappingName);

      // Lookup, Print, Search, Utility and Remove leave the editors and links usable; every other
      // mode makes both editors read-only and disables both links.
      switch(DataAccessMode)
      {
        case EDataAccessMode.Lookup:
        case EDataAccessMode.Print:
        case EDataAccessMode.Search:
        case EDataAccessMode.Utility:
        case EDataAccessMode.Remove:
          enableFields();
          break;
        default:
          disableFields();
          break;
      }
    }

    public void ResetValues()
    {
      // anything done in this space, will
      // be done once, so nothing special can really happen
    }


    private void EnglishDimLabel_Click(object sender, EventArgs e)
    {
      this.OnInControl(null);
    }

    private void EnglishDimLabel_MouseHover(object sender, EventArgs e)
    {
      this.OnInControl(null);
    }

    private void EnglishDim_Leave(object sender, System.EventArgs e)
    {
      // In Remove mode, leaving the editor does no checking or conversion.
      if(this.dataAccessMode == EDataAccessMode.Remove)
        return;

      string results;

      results = this.metricEnglishConversion.EditEnglish(EnglishDim.ControlHandler.ControlHandled.Text, this.SkipSubfields);

      // EditEnglish returns an empty string when there are no warnings. Any other text is shown to
      // the user, and the metric side is then left as it is.
      if (results != string.Empty) // there are problems
      {
        Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("English dimensions warning(s)" + Environment.NewLine + results);
        return;
      }
      
      // Automatic conversion fills only an empty metric editor, so an existing metric value is
      // kept until the user clicks "Convert From Metric/English" explicitly.
      if (this.MetricDim.ControlHandler.ControlHandled.Text == string.Empty ) // the other one isn't being used at all
      {
        DoFromEnglish();
      }
    }

    private void MetricDim_Leave(object sender, System.EventArgs e)
    {
      if(this.dataAccessMode == EDataAccessMode.Remove)
        return;

      string results;

      results = this.metricEnglishConversion.EditMetric(this.MetricDim.ControlHandler.ControlHandled.Text, this.SkipSubfields);

      if (results != string.Empty) // there are problems
      {
        Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Metric dimensions warning(s)" + Environment.NewLine + results);
        return;
      }

      // The same rule applies in reverse: an English value that is already present is not
      // overwritten on leave.
      if (this.EnglishDim.ControlHandler.ControlHandled.Text == string.Empty) // the other one isn't being used at all
      {
        DoFromMetric();
      }
    }

    private void disableFields()
    {
      // The last assignments set the final state: both editors end read-only and both links are
      // disabled.
      this.MetricDim.ControlHandler.ReadOnly = false;
      this.EnglishDim.ControlHandler.ReadOnly = false;
      this.MetricDim.ControlHandler.ReadOnly = true;
      this.EnglishDim.ControlHandler.ReadOnly = true;

      this.FromEnglish.Enabled = false;
      this.FromMetric.Enabled = false;
    }

    private void enableFields()
    {
      // The final state here is the reverse of disableFields: both editors are editable and both
      // links are enabled.
      this.MetricDim.ControlHandler.ReadOnly = true;
      this.EnglishDim.ControlHandler.ReadOnly = true;
      this.MetricDim.ControlHandler.ReadOnly = false;
      this.EnglishDim.ControlHandler.ReadOnly = false;
      this.FromEnglish.Enabled = true;
      this.FromMetric.Enabled = true;
    }

    private void FromMetric_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.DoFromMetric();
    }

    private void FromEnglish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.DoFromEnglish();
    }
    private void DoFromMetric()
    {
      // first, take this from the other control
      // then, take the control that was just changed and set the
      // data base on the changed control

      try						
      {
        // The metric editor's EditValue is stored first, its Text is converted, and the result
        // goes into the English editor and column. If EditValue is null, ToString throws and the
        // empty catch stops the method before anything is written. If the conversion throws
        // instead, the metric column has already been written but the English column is unchanged.
        this.entity.SetColumn(this.metricColumn, ((DevExpress.XtraEditors.BaseEdit)this.MetricDim.ControlHandler.ControlHandled).EditValue.ToString());
        string results = this.metricEnglishConversion.MetricToEnglish(this.MetricDim.ControlHandler.ControlHandled.Text, this.SkipSubfields);
        ((DevExpress.XtraEditors.BaseEdit)this.EnglishDim.ControlHandler.ControlHandled).EditValue =results;
        this.entity.SetColumn(this.englishColumn, results);
      }
      catch{}
    }
    private void DoFromEnglish()
    {
      // first, take this from the other control
      // then, take the control that was just changed and set the
      // data base on the changed control

      try						
      {
        // This mirrors DoFromMetric: the English column is stored first, then the English text is
        // converted into the metric editor and metric column, with the same swallowed-exception
        // behaviour.
        this.entity.SetColumn(this.englishColumn, ((DevExpress.XtraEditors.BaseEdit)this.EnglishDim.ControlHandler.ControlHandled).EditValue.ToString());
        string results = this.metricEnglishConversion.EnglishToMetric(this.EnglishDim.ControlHandler.ControlHandled.Text, this.SkipSubfields);
        ((DevExpress.XtraEditors.BaseEdit)this.MetricDim.ControlHandler.ControlHandled).EditValue =results;
        this.entity.SetColumn(this.metricColumn, results);
      }
      catch{}
    }




  }
}
