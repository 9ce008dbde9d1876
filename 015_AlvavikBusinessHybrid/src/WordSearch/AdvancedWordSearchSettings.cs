/*
 * Holds word search settings and serializes them under custom keys. The exclusion list is stored
 * as one string joined by ";;" and split again when the object is deserialized.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.WordSearch
{
	[Serializable]
	public class AdvancedWordSearchSettings : ISerializable
	{
		private const string WordSearchWordsKey = "WordSearchWords";
		private const string WordsToExcludeKey = "WordsToExclude";
		private const string WordSearchOptionsKey = "Options";
		
		/// <summary>
		/// Separator for the exclusion list; an excluded word that contains ";;" comes back as two
		/// words after a round trip.
		/// </summary>
		private string delimiter = ";;";
        public string WordSearchWords = "";
        
		public StringCollection WordsToExclude;
		public WordSearchOptions Options;

	    public AdvancedWordSearchSettings()
	    {
			WordsToExclude = new StringCollection();
		    Options = new WordSearchOptions();
	    }
	    
		/// <summary>
		/// Deserialization constructor called by the formatter. It reads the same three keys that
		/// GetObjectData writes and rebuilds WordsToExclude from the joined string.
		/// </summary>
		public AdvancedWordSearchSettings(SerializationInfo info, StreamingContext ctxt) 
		{
			WordSearchWords = (string)info.GetString(WordSearchWordsKey);
			Options = (WordSearchOptions)info.GetValue(WordSearchOptionsKey, typeof(WordSearchOptions));

			string[] fieldParts = RedString.Split(info.GetString(WordsToExcludeKey), this.delimiter);

			WordsToExclude = new StringCollection();

			foreach (string fieldPart in fieldParts) {
				WordsToExclude.Add(fieldPart);
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt) 
		{
			info.AddValue(WordSearchWordsKey, this.WordSearchWords);
			info.AddValue(WordsToExcludeKey, StringCollectionOutput.GetList(WordsToExclude, this.delimiter));
			info.AddValue(WordSearchOptionsKey, this.Options);
		}
	}
}
