/*
 * A saved properties record with name, description, table, creator, scope and dates. It can be
 * listed for the current user or for all, created new, and loaded by key.
 */
using System;
using System.Data;

namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface IPropertiesEntity
	{
        string PropertyTypeLabel { get; }
        bool SupportsBuiltIn { get; }
        string BuiltInOptionText { get; }

        string NamePropertyName { get; }
        string DescriptionPropertyName { get; }
        string TableNamePropertyName { get; }

        int Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string TableName { get; set; }
        string Creator { get; set; }
        /// <summary>
        /// ViewScope is a string here, while CreateNew takes a RecordSetViewScope.
        /// </summary>
        string ViewScope { get; set; }
        DateTime DateCreated { get; set; }
        DateTime DateModified { get; set; }
        string Modifier { get; set; }

        void GetAllNonBuiltIn();
        void GetForUsersOnly(string tableName, string currentUser);
        void GetForAll(string tableName, string currentUser);
        void CreateNew(string name, string description, string tableName, string currentUser, RecordSetViewScope scope);
        bool LoadByPrimaryKey(int Id);
        /// <summary>
        /// IsColumnNull, RowCount and RowState report on the loaded data.
        /// </summary>
        bool IsColumnNull(string columnName);
        int RowCount { get; }
        DataRowState RowState();

	}
}
