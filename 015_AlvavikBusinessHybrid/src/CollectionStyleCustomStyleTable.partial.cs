/*
 * Keeps RedUrl objects keyed by Url, each with an integer index, and answers grouped queries
 * through a lazily built nested Hashtable: collection style, then custom sub-style, then
 * lowercased directory name, then lowercased table name, ending in a SortedList that maps each
 * RedUrl's index to its int primary key. Add and Remove change only the two flat tables and set a
 * dirty flag. Every query except GetRedUrlCollectionSubset first calls
 * InitializeCollectionsIfNecessary, which rebuilds the whole tree when that flag is set.
 * CollectionStyleCustomStyleTable carries one style, sub-style and table triple plus a Key used to
 * merge and sort them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

namespace Alvavik.BusinessHybrid
{
  public class RedUrlCollection
  {
    private System.Collections.Hashtable redUrlsHashtable;
    /// <summary>
    /// Index for each Url, kept in step with redUrlsHashtable by Add and Remove; it becomes the
    /// SortedList key in the tree, so it fixes the order of primary keys.
    /// </summary>
    private System.Collections.Hashtable redUrlIndexesHashtable;
    /// <summary>
    /// Used by the one-argument Add; it equals largestIndex + 1 after any Add that stores, and 0
    /// before the first.
    /// </summary>
    private int nextIndex;
    private System.Collections.Hashtable hierarchicalCollection;
    /// <summary>
    /// Starts at -1 so a first Add at index 0 sets it to 0 and nextIndex to 1; nothing ever lowers
    /// it, not even Remove.
    /// </summary>
    private int largestIndex = -1;
    private bool collectionsDirty = true;

    public RedUrlCollection()
    {
      this.redUrlsHashtable = new System.Collections.Hashtable();
      this.redUrlIndexesHashtable = new System.Collections.Hashtable();
    }

    /// <summary>
    /// One entry per distinct Key, so directories sharing style, sub-style and table name yield a
    /// single entry, ordered by Key; table names come out lowercased because the tree stores them
    /// that way.
    /// </summary>
    public CollectionStyleCustomStyleTable[] CollectionStyleCustomStyleTablesRepresented
    {
      get
      {
        this.InitializeCollectionsIfNecessary();

        System.Collections.SortedList sortedList = new System.Collections.SortedList();

        foreach (ECollectionStyle collectionStyle in this.hierarchicalCollection.Keys)
        {
          System.Collections.Hashtable customCollectionSubStyleHashtable = (System.Collections.Hashtable) this.hierarchicalCollection[collectionStyle];

          foreach (string customCollectionSubStyle in customCollectionSubStyleHashtable.Keys)
          {
            System.Collections.Hashtable directoryHashtable = (System.Collections.Hashtable) customCollectionSubStyleHashtable[customCollectionSubStyle];

            foreach (string directoryName in directoryHashtable.Keys)
            {
              System.Collections.Hashtable tableHashtable = (System.Collections.Hashtable) directoryHashtable[directoryName];

              foreach (string tableName in tableHashtable.Keys)
              {
                CollectionStyleCustomStyleTable group = new CollectionStyleCustomStyleTable(collectionStyle, customCollectionSubStyle, tableName);
                // SortedList.Add throws on a repeated key, and the same triple is reached once per
                // directory that holds it.
                if (sortedList.Contains(group.Key) == false)
                  sortedList.Add(group.Key, group);
              }
            }
          }
        }

        CollectionStyleCustomStyleTable[] ret = new CollectionStyleCustomStyleTable[sortedList.Count];
        int i = 0;
        foreach (CollectionStyleCustomStyleTable group in sortedList.Values)
          ret[i++] = group;

        return ret;
      }
    }

    public ECollectionStyle[] CollectionStylesRepresented
    {
      get
      {
        this.InitializeCollectionsIfNecessary();
        // Order follows Hashtable enumeration, which is not defined.
        ECollectionStyle[] ret = new ECollectionStyle[this.hierarchicalCollection.Count];
        int i = 0;
        foreach (ECollectionStyle collectionStyle in this.hierarchicalCollection.Keys)
          ret[i++] = collectionStyle;

        return ret;
      }
    }

    /// <summary>
    /// Ignores grouping.TableName and returns whichever directory the Hashtable enumerates first,
    /// looked up by its lowercased name in SystemMetadata.Instance; null when the style or
    /// sub-style is absent. The sub-style lookup is case-sensitive, since the tree stores
    /// sub-styles as given.
    /// </summary>
    public DataDirectoryInfo GetAnyRepresentedDirectory(CollectionStyleCustomStyleTable grouping)
    {
      this.InitializeCollectionsIfNecessary();
      System.Collections.Hashtable subStyleHashtable = this.hierarchicalCollection[grouping.CollectionStyle] as System.Collections.Hashtable;
      if (subStyleHashtable == null) 
        return null;

      System.Collections.Hashtable directoryHashtable = subStyleHashtable[grouping.CustomStyle] as System.Collections.Hashtable;
      if (directoryHashtable == null)
        return null;

      foreach (string directoryName in directoryHashtable.Keys)
        return SystemMetadata.Instance[directoryName];
      return null;
    }

    public DataDirectoryInfo[] DirectoriesRepresented
    {
      get
      {
        this.InitializeCollectionsIfNecessary();
        // Counts first so the array is sized exactly, then fills it with the same enumeration; a
        // directory name listed under several styles or sub-styles appears once for each.
        int count = 0;
        foreach (System.Collections.Hashtable customSubStyleHashtable in this.hierarchicalCollection.Values)
          foreach (System.Collections.Hashtable directoryHashtable in customSubStyleHashtable.Values)
            count += directoryHashtable.Count;

        DataDirectoryInfo[] ret = new DataDirectoryInfo[count];
        int i = 0;
        foreach (System.Collections.Hashtable customSubStyleHashtable in this.hierarchicalCollection.Values)
          foreach (System.Collections.Hashtable directoryHashtable in customSubStyleHashtable.Values)
            foreach (string directoryName in directoryHashtable.Keys)
              ret[i++] = SystemMetadata.Instance[directoryName];

        return ret;
      }
    }

    public string[] GetTables(DataDirectoryInfo directoryInfo)
    {
      this.InitializeCollectionsIfNecessary();
      System.Collections.Hashtable customSubStyleHashtable = this.hierarchicalCollection[directoryInfo.CollectionStyle] as System.Collections.Hashtable;
      if (customSubStyleHashtable == null) 
        return null;

      System.Collections.Hashtable directoryHashtable = customSubStyleHashtable[directoryInfo.CustomCollectionSubStyle] as System.Collections.Hashtable;
      if (directoryHashtable == null)
        return null;

      // Lowercased to match the keys written during the build. Returns lowercased table names,
      // null if any level is missing, and an empty array when all the directory's RedUrls lacked a
      // table name.
      System.Collections.Hashtable tableHashtable = directoryHashtable[directoryInfo.Name.ToLower()] as System.Collections.Hashtable;
      if (tableHashtable == null)
        return null;

      string[] ret = new string[tableHashtable.Count];
      int i = 0;
      foreach (string tableName in tableHashtable.Keys)
        ret[i++] = tableName;

      return ret;
    }

    /// <summary>
    /// Returns the table's int primary keys ordered by index: RedUrls at indexes 5 and 2 with keys
    /// 10 and 20 give [20, 10]. Null for an empty table name or any missing level.
    /// </summary>
    public int[] GetPrimaryKeyValues(DataDirectoryInfo directoryInfo, string tableName)
    {
      this.InitializeCollectionsIfNecessary();
      System.Collections.Hashtable customSubStyleHashtable = this.hierarchicalCollection[directoryInfo.CollectionStyle] as System.Collections.Hashtable;
      if (customSubStyleHashtable == null) 
        return null;

      System.Collections.Hashtable directoryHashtable = customSubStyleHashtable[directoryInfo.CustomCollectionSubStyle] as System.Collections.Hashtable;
      if (directoryHashtable == null)
        return null;

      System.Collections.Hashtable tableHashtable = directoryHashtable[directoryInfo.Name.ToLower()] as System.Collections.Hashtable;
      if (tableHashtable == null)
        return null;

      if (Alvavik.SystemFramework.RedString.Empty(tableName))
        return null;
      System.Collections.SortedList keysHashtableSortedByIndex = tableHashtable[tableName.ToLower()] as System.Collections.SortedList;
      if (keysHashtableSortedByIndex == null)
        return null;

      int[] ret = new int[keysHashtableSortedByIndex.Count];
      int i = 0;
      foreach (int id in keysHashtableSortedByIndex.Values)
        ret[i++] = id;

      return ret;
    }

    /// <summary>
    /// Scans the flat table rather than the tree, so no rebuild is needed; sub-style and table are
    /// compared ignoring case.
    /// </summary>
    public Alvavik.BusinessHybrid.RedUrlCollection GetRedUrlCollectionSubset(CollectionStyleCustomStyleTable grouping)
    {
      Alvavik.BusinessHybrid.RedUrlCollection ret = new RedUrlCollection();
      foreach (Alvavik.BusinessHybrid.RedUrl redUrl in this.redUrlsHashtable.Values)
      {
        if (redUrl.DirectoryInfo.CollectionStyle == grouping.CollectionStyle &&
            redUrl.DirectoryInfo.CustomCollectionSubStyle.ToLower() == grouping.CustomStyle.ToLower() &&
            redUrl.TableName.ToLower() == grouping.TableName.ToLower())
          ret.Add(redUrl, (int) this.redUrlIndexesHashtable[redUrl.Url]);
      }
      return ret;
    }

    /// <summary>
    /// RedUrls without DirectoryInfo are left out; one with a directory but an empty table name
    /// still creates the directory node, so the directory shows in DirectoriesRepresented with no
    /// tables.
    /// </summary>
    private void InitializeCollectionsIfNecessary()
    {
      if (this.collectionsDirty == false)
        return;

      this.hierarchicalCollection = new System.Collections.Hashtable();

      foreach (Alvavik.BusinessHybrid.RedUrl redUrl in this.redUrlsHashtable.Values)
      {
        if (redUrl.DirectoryInfo == null)
          continue;

        System.Collections.Hashtable customSubStyleHashtable = this.hierarchicalCollection[redUrl.DirectoryInfo.CollectionStyle] as System.Collections.Hashtable;
        if (customSubStyleHashtable == null)
        {
          customSubStyleHashtable = new System.Collections.Hashtable();
          this.hierarchicalCollection[redUrl.DirectoryInfo.CollectionStyle] = customSubStyleHashtable;
        }

        System.Collections.Hashtable directoryHashtable = customSubStyleHashtable[redUrl.DirectoryInfo.CustomCollectionSubStyle] as System.Collections.Hashtable;
        if (directoryHashtable == null)
        {
          directoryHashtable = new System.Collections.Hashtable();
          customSubStyleHashtable[redUrl.DirectoryInfo.CustomCollectionSubStyle] = directoryHashtable;
        }

        System.Collections.Hashtable tableHashtable = directoryHashtable[redUrl.DirectoryInfo.Name.ToLower()] as System.Collections.Hashtable;
        if (tableHashtable == null)
        {
          tableHashtable = new System.Collections.Hashtable();
          directoryHashtable[redUrl.DirectoryInfo.Name.ToLower()] = tableHashtable;
        }

        if (Alvavik.SystemFramework.RedString.Empty(redUrl.TableName) == false)
        {
          System.Collections.SortedList keysHashtableSortedByIndex = tableHashtable[redUrl.TableName.ToLower()] as System.Collections.SortedList;
          if (keysHashtableSortedByIndex == null)
          {
            keysHashtableSortedByIndex = new System.Collections.SortedList();
            tableHashtable[redUrl.TableName.ToLower()] = keysHashtableSortedByIndex;
          }

          // Non-int keys add nothing. Two RedUrls in one table with the same index make
          // SortedList.Add throw, so indexes must differ within a table.
          if (redUrl.PrimaryKeyValue is int)
            keysHashtableSortedByIndex.Add(this.redUrlIndexesHashtable[redUrl.Url], redUrl.PrimaryKeyValue);
        }
      }

      this.collectionsDirty = false;
    }

    public void Add(Alvavik.BusinessHybrid.RedUrl redUrl)
    {
      this.Add(redUrl, this.nextIndex);
    }

    /// <summary>
    /// Null is ignored. Re-adding a Url at its current index returns early and keeps the tree
    /// valid; anything else replaces object and index and marks the tree dirty. Example: Add at 7
    /// gives nextIndex 8; a later Add at 3 keeps largestIndex 7 and nextIndex 8.
    /// </summary>
    public void Add(Alvavik.BusinessHybrid.RedUrl redUrl, int index)
    {
      if (redUrl == null)
        return;

      Alvavik.BusinessHybrid.RedUrl existing = this.redUrlsHashtable[redUrl.Url] as Alvavik.BusinessHybrid.RedUrl;
      if (existing != null && existing.Url == redUrl.Url &&
          this.redUrlIndexesHashtable[redUrl.Url] is int && (int) this.redUrlIndexesHashtable[redUrl.Url] == index)
        return;

      this.redUrlsHashtable[redUrl.Url] = redUrl;
      this.redUrlIndexesHashtable[redUrl.Url] = index;
      if (index > this.largestIndex)
        this.largestIndex = index;
      this.nextIndex = this.largestIndex + 1;
      this.collectionsDirty = true;
    }

    /// <summary>
    /// Matches by Url only and does nothing when it is absent; later appends still continue past
    /// the removed index.
    /// </summary>
    public void Remove(Alvavik.BusinessHybrid.RedUrl redUrl)
    {
      if (redUrl == null || this.redUrlsHashtable[redUrl.Url] == null)
        return;

      this.redUrlsHashtable.Remove(redUrl.Url);
      this.redUrlIndexesHashtable.Remove(redUrl.Url);
      this.collectionsDirty = true;
    }
  }

  public class CollectionStyleCustomStyleTable
  {
    public ECollectionStyle CollectionStyle;
    /// <summary>
    /// Style name followed by the lowercased sub-style and table name, so triples differing only in
    /// string case share a Key.
    /// </summary>
    public string Key
    {
      get { return this.CollectionStyle.ToString() + this.CustomStyle.ToLower() + this.TableName.ToLower(); }
    }
    public string CustomStyle = "Undefined";
    public string TableName = string.Empty;

    public CollectionStyleCustomStyleTable(ECollectionStyle collectionStyle, string customStyle, string tableName)
    {
      this.CollectionStyle = collectionStyle;
      this.CustomStyle = customStyle;
      this.TableName = tableName;
    }
  }
}
