/*
 * Extends the generated _RedTriggers entity with typed enum views over its string columns and with
 * canned queries. Each enum getter parses the stored text and falls back to an Undefined-style
 * value on any exception; each setter stores the value's name from ToString. Each query applies
 * UpdateWhereClauseForCustomization for the directory, adds its own Where filters, calls
 * Query.Load, then passes the loaded entity to IgnoreRecordsThatDontBelong with the same column
 * list and "Id". That order matters because Where values only take effect if set before Load, and
 * the last step works on rows already loaded.
 */
using System;

namespace Alvavik.BusinessHybrid
{
  public class RedTriggers : _RedTriggers
  {
    public Alvavik.CommonHybrid.PromptMode InitialPromptModeEnum
    {
      get
      {
        try
        {
          // Enum.Parse is case-sensitive and throws on null, empty or unknown text; the catch
          // turns all of these into Undefined. Comma-separated names are combined into one value.
          return (Alvavik.CommonHybrid.PromptMode) System.Enum.Parse(typeof(Alvavik.CommonHybrid.PromptMode), this.InitialPromptMode);
        }
        catch
        {
          return Alvavik.CommonHybrid.PromptMode.Undefined;
        }
      }
      // Storing the name lets the getter read back the same value, including combined values
      // written as comma-separated names.
      set { this.InitialPromptMode = value.ToString(); }
    }

    public Alvavik.CommonHybrid.PromptMode PromptModesEnum
    {
      get
      {
        try
        {
          // Same parse-and-fallback as InitialPromptModeEnum, over the PromptModes column.
          return (Alvavik.CommonHybrid.PromptMode) System.Enum.Parse(typeof(Alvavik.CommonHybrid.PromptMode), this.PromptModes);
        }
        catch
        {
          return Alvavik.CommonHybrid.PromptMode.Undefined;
        }
      }
      set { this.PromptModes = value.ToString(); }
    }

    public Alvavik.CommonHybrid.EDataAccessMode TriggerTableModesEnum
    {
      get
      {
        try
        {
          return (Alvavik.CommonHybrid.EDataAccessMode) System.Enum.Parse(typeof(Alvavik.CommonHybrid.EDataAccessMode), this.TriggerTableModes);
        }
        catch
        {
          // Falls back to ANotaDataAccessMode, not an Undefined member.
          return Alvavik.CommonHybrid.EDataAccessMode.ANotaDataAccessMode;
        }
      }
      set { this.TriggerTableModes = value.ToString(); }
    }

    public Alvavik.CommonHybrid.TriggerCondition TriggerConditionEnum
    {
      get
      {
        try
        {
          return (Alvavik.CommonHybrid.TriggerCondition)System.Enum.Parse(typeof(Alvavik.CommonHybrid.TriggerCondition), this.TriggerCondition);
        }
        catch
        {
          return Alvavik.CommonHybrid.TriggerCondition.Undefined;
        }
      }
      set { this.TriggerCondition = value.ToString(); }
    }

    public Alvavik.CommonHybrid.TriggerType TriggerTypeEnum
    {
      get
      {
        try
        {
          return (Alvavik.CommonHybrid.TriggerType)System.Enum.Parse(typeof(Alvavik.CommonHybrid.TriggerType), this.TriggerType);
        }
        catch
        {
          return Alvavik.CommonHybrid.TriggerType.Undefined;
        }
      }
      set { this.TriggerType = value.ToString(); }
    }

    public StandardSupps StandardSuppEnum
    {
      get
      {
        try
        {
          // Parsing is left to SupplementalMetadata.ParseStandardSupp; any exception it throws
          // becomes StandardSupps.Undefined, while the setter writes the plain enum name.
          return SupplementalMetadata.ParseStandardSupp(this.SupplementalName);
        }
        catch
        {
          return StandardSupps.Undefined;
        }
      }
      set { this.SupplementalName = value.ToString(); }
    }

    public void GetModuleToSupplementalTriggers(DataDirectoryInfo directoryInfo)
    {
      Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
      // The column holds enum names, so the filter compares against the same ToString text that
      // TriggerTypeEnum writes.
      this.Where.TriggerType.Value = Alvavik.CommonHybrid.TriggerType.ModuleToSupplemental.ToString();
      this.Where.TriggerType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();

      // Runs on the rows Load just fetched; every query in this class passes the same four columns
      // and "Id".
      Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[] { "TriggerType", "SupplementalName", "DestinationTable", "DestinationField" }, "Id");
    } 
    public void GetEventLogTriggers(DataDirectoryInfo directoryInfo)
    {
      Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
      this.Where.TriggerType.Value = Alvavik.CommonHybrid.TriggerType.EventLog.ToString();
      this.Where.TriggerType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();

      Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[] { "TriggerType", "SupplementalName", "DestinationTable", "DestinationField" }, "Id");
    }     public void GetByTriggerTable(DataDirectoryInfo directoryInfo, string triggerTableName)
    {
      // Besides the customization clause, the only filter is an exact trigger table match.
      Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
      this.Where.TriggerTable.Value = triggerTableName;
      this.Where.TriggerTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();

      Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[] { "TriggerType", "SupplementalName", "DestinationTable", "DestinationField" }, "Id");
    }    
    
    public void GetSupplementalToModuleTriggers(DataDirectoryInfo directoryInfo, string standardSupp)
    {
      Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
      this.Where.TriggerType.Value = Alvavik.CommonHybrid.TriggerType.SupplementalToModule.ToString();
      this.Where.TriggerType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      // A leading % with Like matches any SupplementalName ending in standardSupp, so "Abc"
      // matches both "Abc" and "XAbc"; LIKE wildcards inside standardSupp also take effect.
      this.Where.SupplementalName.Value = "%" + standardSupp;
      this.Where.SupplementalName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
      this.Query.Load();

      Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[] { "TriggerType", "SupplementalName", "DestinationTable", "DestinationField" }, "Id");
    }

    public void GetByDestinationTableAndStandardSupp(DataDirectoryInfo directoryInfo, string destinationTableName, string standardSupp)
    {
      Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
      this.Where.DestinationTable.Value = destinationTableName;
      this.Where.DestinationTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      // Same suffix match on SupplementalName, here paired with an exact destination table instead
      // of a trigger type.
      this.Where.SupplementalName.Value = "%" + standardSupp;
      this.Where.SupplementalName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
      this.Query.Load();

      Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[] { "TriggerType", "SupplementalName", "DestinationTable", "DestinationField" }, "Id");
    }    
    
    /// <summary>
    /// All three filters use Equal and apply together; triggerType is compared by its name, as
    /// TriggerTypeEnum stores it.
    /// </summary>
    public void GetByTypeTableAndDestinationTable(DataDirectoryInfo directoryInfo, Alvavik.CommonHybrid.TriggerType triggerType, string triggerTableName, string destinationTableName)
    {
      Alvavik.BusinessHybrid.Entities.EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
      this.Where.TriggerType.Value = triggerType.ToString();
      this.Where.TriggerType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Where.TriggerTable.Value = triggerTableName;
      this.Where.TriggerTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Where.DestinationTable.Value = destinationTableName;
      this.Where.DestinationTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();

      Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[] { "TriggerType", "SupplementalName", "DestinationTable", "DestinationField" }, "Id");
    }
  }
}
