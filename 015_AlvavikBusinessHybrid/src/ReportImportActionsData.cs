using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class ReportImportActionsData : _ReportImportActions
	{
		public const Actions DefaultAction = Actions.Copy;
		public const string DefaultReportNamePrefix = "_Client - ";
		public const string NoPrefixTag = "[NoPrefix]";
		public const string IfTheNoPrefixReportIsMissingTag = "[IfTheNoPrefixReportIsMissing]";
		public const string FileNameTag = "[FileName]";
		public const string ReportImportActionsXmlFileName = "ReportImportActions.XML";

		public enum Actions
		{
			Ignore = 0,
			Delete,
			Copy,
			Replace,
			// Values its callers (020, 018, 021, 004 ...) name.
			Append,
			CopyForce,
			PreviewAndCompare
		}

		static ReportImportActionsData instance;
		/// <summary>
		/// This is a singleton, so this is it.
		/// </summary>
		public static ReportImportActionsData Instance
		{
			get
			{
				return instance;
			}
		}

		static DataDirectoryInfo directoryInfo;
		public static DataDirectoryInfo DirectoryInfo
		{
			get
			{
				return directoryInfo;
			}
		}

		static bool veryFirstTime = true;
		static string initialRowFilter;
		public static string InitialRowFilter
		{
			get
			{
				return initialRowFilter;
			}
		}

		public ReportImportActionsData(){}

		public static void Initialize(DataDirectoryInfo _directoryInfo)
		{
			if( directoryInfo == _directoryInfo )
				return;
			directoryInfo = _directoryInfo;
			instance = new ReportImportActionsData(true);
			veryFirstTime = false;
		}

		/// <summary>
		/// This filters out ReportImportActions records so that only those pertaining to
		/// this directory appear.
		/// </summary>
		private ReportImportActionsData(bool staticInstance)
		{
			string reportActionsFile = System.IO.Path.Combine(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "Upgrade"), ReportImportActionsXmlFileName);
			string xml = FileIO.FromFile(reportActionsFile);
			if( RedString.Empty(xml) == false )
			{
				FromXml(xml);
				EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[]{"VisualDirectory", "TableName", "ReportBaseName"}, "Record_id");
			}
			initialRowFilter = DefaultView == null ? "" : DefaultView.RowFilter;
		}

		public void LoadByClientSystemId(int clientSystemId)
		{
			Where.ClientSystemId.Value = clientSystemId;
			Where.ClientSystemId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			Query.AddOrderBy("VisualDirectory", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			Query.AddOrderBy("TableName", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			Query.AddOrderBy("ReportBaseName", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

			Query.Load();
		}

		public void LoadByClientSystemIdDirectory(int clientSystemId, DataDirectoryInfo directoryInfo)
		{
			EntityTools.UpdateWhereClauseForCustomization(this, directoryInfo);
			Where.ClientSystemId.Value = clientSystemId;
			Where.ClientSystemId.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			Query.AddOrderBy("VisualDirectory", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			Query.AddOrderBy("TableName", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			Query.AddOrderBy("ReportBaseName", MyGeneration.dOOdads.WhereParameter.Dir.ASC);

			Query.Load();
			EntityTools.IgnoreRecordsThatDontBelong(this, directoryInfo, new string[]{"VisualDirectory", "TableName", "ReportBaseName"}, "Record_id");
		}
	}
}
