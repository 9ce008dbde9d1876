using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Archeology
{
	/// <summary>
	/// The artifact table: archeological artifacts, numbered for people by site, context and
	/// artifact id.
	/// </summary>
	public class ArtifactData : _Artifact
	{
		public DataDirectoryInfo DataDirectoryInfo;

		public ArtifactData()
		{
		}

		/// <summary>The artifact's number (site, context, artifact id); null without a current row.</summary>
		public ArcheologyNumbers GetArcheologyNumber()
		{
			if (DataRow == null)
				return null;
			return new ArcheologyNumbers(EntityTableNames.Artifact, s_Site, s_Context, s_Art_id);
		}

		/// <summary>The full artifact number, "" without a current row. Assignments are ignored: it is derived.</summary>
		public string FullNumber
		{
			get
			{
				ArcheologyNumbers number = GetArcheologyNumber();
				return number == null ? "" : number.FullNumber;
			}
			set { }
		}

		public bool LoadByReadablePrimaryKey(string site, string context, string artifactId)
		{
			Where.Site.Value = site;
			Where.Site.Operator = WhereParameter.Operand.Equal;
			Where.Context.Value = context;
			Where.Context.Operator = WhereParameter.Operand.Equal;
			Where.Art_id.Value = artifactId;
			Where.Art_id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("site");
			Query.AddResultColumn("context");
			Query.AddResultColumn("art_id");
			Query.AddResultColumn("master");
			Query.AddResultColumn("descriptio");
		}
	}
}
