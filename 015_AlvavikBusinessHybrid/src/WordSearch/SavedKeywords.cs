/*
 * SavedKeywords holds saved word searches as rows of its _SavedKeywords base, which it queries,
 * creates and copies. The search settings themselves are kept in Data as a BinaryFormatter byte
 * array: SetKeywordsData writes it and GetKeywordsData reads it back. Every query method clears
 * the where clause before adding its filters, so filters from an earlier query never carry over.
 * GetForUsersOnly and GetForAll only forward to GetUsersOnly and GetAllScope. The
 * IPropertiesEntity members return fixed labels and column names, and forward null checks, row
 * count and row state to the base.
 */
namespace Alvavik.BusinessHybrid.WordSearch
{
	using System;
	using System.Data;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.IO;
	using MyGeneration.dOOdads;

	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Interfaces;

/// <summary>
/// A search persisted so it can be restored.
/// </summary>
public class SavedKeywords : _SavedKeywords, IPropertiesEntity
{
	public string PropertyTypeLabel
	{
		get 
		{
			return "Keywords";
		}
	}

	public bool SupportsBuiltIn
	{
		get 
		{
			return false;
		}
	}

	public string BuiltInOptionText
	{
		get 
		{
			return string.Empty;
		}
	}

	public string NamePropertyName
	{
		get 
		{
			return "Name";
		}
	}

	public string DescriptionPropertyName
	{
		get 
		{
			return "Description";
		}
	}

	public string TableNamePropertyName
	{
		get 
		{
			return "TableName";
		}
	}
	
	public void GetAllNonBuiltIn()
	{
		this.Where.WhereClauseReset();
		// ViewScope is compared as text, so this loads every row whose scope string differs from
		// the BuiltIn enum name.
		this.Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
		this.Where.ViewScope.Operator = WhereParameter.Operand.NotEqual;
		this.Query.Load();
	}
	
	public void GetForUsersOnly(string tableName, string currentUser)
	{
		GetUsersOnly( tableName, currentUser);
	}
	public void GetForAll(string tableName, string currentUser)
	{
		GetAllScope( tableName,  currentUser);
	}

	/// <summary>
	/// Adds a new SavedKeywords item to the db layer
	/// </summary>
	/// <param name="name">name for the seach</param>
	/// <param name="description">optional description for the search</param>
	/// <param name="tablename">table the Search is associated with</param>
	/// <param name="currentUser">user saving the search</param>
	/// <param name="scope">users only or all users</param>
	public void CreateNew(string name, string description, string tableName, string currentUser, RecordSetViewScope scope)
	{
		// AddNew starts a fresh current row, and the assignments below fill that row rather than
		// any row loaded earlier.
		this.AddNew();
		this.TableName = tableName;
		this.Creator = currentUser;
		// The scope is stored as its enum name so that query methods can match it with plain
		// string comparisons.
		this.ViewScope = scope.ToString();
		this.Name = name;
		this.Description = description;
		this.DateCreated = DateTime.Now;
		this.DateModified = DateTime.Now;
		this.Modifier = currentUser;
	}
	
	/// <summary>
	/// Get an serialized object containing the elements nesessary to re-create a search
	/// </summary>
	public AdvancedWordSearchSettings GetKeywordsData()
	{
		// An empty byte array gives null instead of a settings object.
		if(Data.Length>0)
		{
			BinaryFormatter f = new BinaryFormatter();
			MemoryStream ms = new MemoryStream( Data);

			return (AdvancedWordSearchSettings)f.Deserialize(ms);
		}
		return null;
	}

	public void GetUsersOnly(string tableName, string currentUser)
	{
		this.Where.WhereClauseReset();
		this.Where.TableName.Value = tableName;
		this.Where.TableName.Operator = WhereParameter.Operand.Equal;
		this.Where.Creator.Value = currentUser ;
		this.Where.Creator.Operator = WhereParameter.Operand.Equal;
		this.Query.Load();
	}

	public void GetByTableName(string tableName)
	{
		this.Where.WhereClauseReset();
		this.Where.TableName.Value = tableName ;
		this.Where.TableName.Operator = WhereParameter.Operand.Equal;
		this.Query.Load();
	}

	public void GetAllScope(string tableName, string currentUser)
	{
		this.Where.WhereClauseReset();
		this.Where.TableName.Value = tableName ;
		this.Where.TableName.Operator = WhereParameter.Operand.Equal;
		// This builds TableName = t AND (ViewScope = 'All' OR Creator = user), so a user gets the
		// shared searches for the table plus their own.
		this.Query.AddConjunction(WhereParameter.Conj.And);
		this.Query.OpenParenthesis();
		this.Where.ViewScope.Value = RecordSetViewScope.All.ToString() ;
		this.Where.ViewScope.Operator = WhereParameter.Operand.Equal;
		this.Where.ViewScope.Conjuction = WhereParameter.Conj.Or;
		this.Where.Creator.Value = currentUser ;
		this.Where.Creator.Operator = WhereParameter.Operand.Equal;
		this.Where.Creator.Conjuction = WhereParameter.Conj.Or;
		this.Query.CloseParenthesis();
		this.Query.Load();
	
	}

	public void SetKeywordsData( AdvancedWordSearchSettings settings)
	{
		BinaryFormatter f1 = new BinaryFormatter();
		MemoryStream ms = new MemoryStream();
		f1.Serialize( ms, settings);
		// GetBuffer returns the stream's internal array, which can be longer than the bytes
		// written; Deserialize stops at the end of the serialized object, so the extra capacity is
		// not read.
		this.Data = ms.GetBuffer();
	}
	
	public void AddNew(string user, string tableName, AdvancedWordSearchSettings settings)
	{
		this.AddNew();
		this.Creator = user;
		this.DateCreated = System.DateTime.Now;
		this.DateModified = System.DateTime.Now;
		this.Modifier = user;
		this.Name = "";
		this.TableName = tableName;
		this.Description = "";
		// Rows made by this overload start with an empty name and description and a user-only
		// scope, taken from the SavedKeywordsViewScope enum name.
		this.ViewScope = SavedKeywordsViewScope.UserOnly.ToString();
		SetKeywordsData(settings);
	}
	
	/// <summary>
	/// Get a non-persisted copy of the current item
	/// </summary>
	public SavedKeywords GetCopyOfCurrentItem(string user)
	{
		SavedKeywords r = new SavedKeywords();
		// The copy shares this connection string, so it can be saved to the same database.
		r.ConnectionString = this.ConnectionString;
		r.AddNew();
		r.Creator = this.Creator;
		r.DateCreated = System.DateTime.Now;
		// This second assignment decides the creator, so the copy belongs to the copying user.
		r.Creator = user;
		r.DateModified = System.DateTime.Now;
		r.Modifier = user;
		// For example, the name "Sales " becomes "Sales (Copy)".
		r.Name = this.Name.Trim() + " (Copy)";
		r.Description = this.Description;
		r.ViewScope = this.ViewScope;
		r.TableName = this.TableName;
		r.Data = this.Data;

		return r;
	}
	
	/// <summary>
	/// Only stamps the modifier and time on the current row; no persistence call is made here.
	/// </summary>
	public void Save(string User)
	{		
		Modifier = User;
		DateModified = DateTime.Now;	
	}

	/// <summary>
	/// Interface callers reach the base row's null checks through this forward.
	/// </summary>
	bool IPropertiesEntity.IsColumnNull(string a)
	{
		return base.IsColumnNull(a);
	}

	int IPropertiesEntity.RowCount
	{
		get { return base.RowCount; }
	}

	DataRowState IPropertiesEntity.RowState()
	{
		return base.RowState();
	}
}

}
