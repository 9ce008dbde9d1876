using System;
using System.Collections;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The changes of the trigger table a trigger fires on.
	/// </summary>
	[Flags]
	public enum TriggerTableModesEnum
	{
		None = 0x0,
		Insert = 0x1,
		Update = 0x2,
		Delete = 0x4,
	}

	/// <summary>
	/// One trigger (a RedTriggers row) as a record change applies it: what fires it, where its
	/// value goes, and the values worked out for the record (automatic, original and the one
	/// to apply), with the user's choice of prompt and cancellation.
	/// </summary>
	public class RedTriggerInfo : ICloneable
	{
		public int Id;
		public TriggerType TriggerType;
		public string TriggerTable = string.Empty;
		public TriggerTableModesEnum TriggerTableModes;
		public string TriggerField = string.Empty;
		public TriggerCondition TriggerCondition;
		public string AutomaticValue = string.Empty;
		public PromptMode PromptModes;
		public PromptMode InitialPromptMode;
		public PromptMode ActivePromptMode;
		public string StandardSupp = string.Empty;
		public string DestinationTable = string.Empty;
		public string DestinationField = string.Empty;

		public string ActualValue;
		public string ActualAutomaticValue;
		public string ActualOriginalValue;
		public bool IsCanceled;

		public RedTriggerInfo()
		{
		}

		/// <summary>
		/// Takes the trigger of the current row of a RedTriggers entity. Text that does not parse
		/// leaves the member at its zero value.
		/// </summary>
		public RedTriggerInfo(RedTriggers triggers)
		{
			this.Id = triggers.Id;
			this.TriggerType = Parse<TriggerType>(triggers.s_TriggerType);
			this.TriggerTable = triggers.s_TriggerTable.Trim();
			this.TriggerTableModes = Parse<TriggerTableModesEnum>(triggers.s_TriggerTableModes);
			this.TriggerField = triggers.s_TriggerField.Trim();
			this.TriggerCondition = Parse<TriggerCondition>(triggers.s_TriggerCondition);
			this.AutomaticValue = triggers.s_AutomaticValue.Trim();
			this.PromptModes = Parse<PromptMode>(triggers.s_PromptModes);
			this.InitialPromptMode = Parse<PromptMode>(triggers.s_InitialPromptMode);
			this.ActivePromptMode = this.InitialPromptMode;
			this.StandardSupp = SupplementalMetadata.GetStandardSuppAsKey(triggers.s_SupplementalName);
			this.DestinationTable = triggers.s_DestinationTable.Trim();
			this.DestinationField = triggers.s_DestinationField.Trim();
		}

		private static T Parse<T>(string text)
		{
			if (RedString.Empty(text))
				return default(T);
			try
			{
				return (T)Enum.Parse(typeof(T), text.Trim(), true);
			}
			catch (ArgumentException)
			{
				return default(T);
			}
		}

		public StandardSupps StandardSuppEnum
		{
			get { return SupplementalMetadata.ParseStandardSupp(this.StandardSupp); }
		}

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#region Loading

		private static ArrayList ToList(RedTriggers triggers)
		{
			ArrayList list = new ArrayList();
			if (triggers.RowCount > 0)
			{
				triggers.Rewind();
				do
				{
					list.Add(new RedTriggerInfo(triggers));
				} while (triggers.MoveNext());
			}
			return list;
		}

		private static RedTriggers CreateTriggers(DataDirectoryInfo dataDirectoryInfo)
		{
			RedTriggers triggers = new RedTriggers();
			triggers.ConnectionString = dataDirectoryInfo.ConnectionString;
			return triggers;
		}

		/// <summary>
		/// The triggers of a standard supplemental that write into a table.
		/// </summary>
		public static ArrayList GetByDestinationTableAndStandardSupp(DataDirectoryInfo dataDirectoryInfo, string destinationTableName, string standardSupp)
		{
			RedTriggers triggers = CreateTriggers(dataDirectoryInfo);
			triggers.GetByDestinationTableAndStandardSupp(dataDirectoryInfo, destinationTableName, standardSupp);
			return ToList(triggers);
		}

		/// <summary>
		/// The triggers of a standard supplemental that write into the table of a module.
		/// </summary>
		public static ArrayList GetSupplementalToModuleTriggers(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo mainModuleEntities, string standardSupp)
		{
			RedTriggers triggers = CreateTriggers(dataDirectoryInfo);
			triggers.GetSupplementalToModuleTriggers(dataDirectoryInfo, standardSupp);
			ArrayList list = new ArrayList();
			foreach (RedTriggerInfo triggerInfo in ToList(triggers))
			{
				if (mainModuleEntities == null
					|| string.Compare(triggerInfo.DestinationTable, mainModuleEntities.MasterEntityTableName, true) == 0)
					list.Add(triggerInfo);
			}
			return list;
		}

		public static ArrayList GetByTypeTableAndDestinationTable(DataDirectoryInfo dataDirectoryInfo, TriggerType triggerType, string triggerTableName, string destinationTableName)
		{
			RedTriggers triggers = CreateTriggers(dataDirectoryInfo);
			triggers.GetByTypeTableAndDestinationTable(dataDirectoryInfo, triggerType, triggerTableName, destinationTableName);
			return ToList(triggers);
		}

		/// <summary>
		/// The trigger of a list that writes a field (of a table, or of any table when
		/// destinationTable is null); null when none does.
		/// </summary>
		public static RedTriggerInfo GetTriggerInfo(string destinationTable, string destinationField, ArrayList triggers)
		{
			if (triggers == null)
				return null;
			foreach (RedTriggerInfo triggerInfo in triggers)
			{
				if (string.Compare(triggerInfo.DestinationField, destinationField, true) == 0
					&& (destinationTable == null || string.Compare(triggerInfo.DestinationTable, destinationTable, true) == 0))
					return triggerInfo;
			}
			return null;
		}

		#endregion Loading

		/// <summary>
		/// The user may pick the trigger's prompt mode: it is neither hidden nor set never to
		/// prompt.
		/// </summary>
		public bool ShouldDisplayPromptModeComboBox
		{
			get { return (this.InitialPromptMode & (PromptMode.NoPrompt | PromptMode.Hidden)) == 0; }
		}

		#region Values

		/// <summary>
		/// True when a trigger of the list that is not canceled wants the user to see or enter its
		/// value before it is applied (a manual prompt or a cancellable one).
		/// </summary>
		public static bool ShouldPromptUser(ArrayList triggers)
		{
			if (triggers == null)
				return false;
			foreach (RedTriggerInfo triggerInfo in triggers)
			{
				if (triggerInfo.IsCanceled)
					continue;
				PromptMode mode = triggerInfo.ActivePromptMode == PromptMode.Undefined ? triggerInfo.InitialPromptMode : triggerInfo.ActivePromptMode;
				if ((mode & PromptMode.NoPrompt) != 0)
					continue;
				if ((mode & (PromptMode.Manual | PromptMode.AllowCancel)) != 0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Works out automatic values that do not come from record data: &lt;CurrentDate/&gt;,
		/// &lt;CurrentUser/&gt; and &lt;UserSetting/&gt; (the value the user last entered for this
		/// trigger). Returns false for any other automatic value.
		/// </summary>
		public static bool UpdateActualAutomaticValueForNonDataCases(RedTriggerInfo triggerInfo, DataDirectoryInfo dataDirectoryInfo, string userName)
		{
			if (RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue, "CurrentDate"))
			{
				triggerInfo.ActualAutomaticValue = DateTime.Today.ToShortDateString();
				return true;
			}
			if (RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue, "CurrentUser"))
			{
				triggerInfo.ActualAutomaticValue = userName;
				return true;
			}
			if (RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue, "UserSetting"))
			{
				string value = Settings.GetString(userName, triggerInfo.TriggerTable,
					dataDirectoryInfo.Directory + triggerInfo.DestinationTable + triggerInfo.StandardSupp,
					triggerInfo.DestinationField);
				triggerInfo.ActualAutomaticValue = value == null ? string.Empty : value;
				return true;
			}
			return false;
		}

		#endregion Values
	}
}
