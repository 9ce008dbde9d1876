/*
 * Queries word-usage rows from a source named "WordUsage" plus a table name. Rows can be matched
 * by a single term, a list of terms or a term range, optionally limited to one word type. Each
 * load method sets Where clauses and ordering, then calls Query.Load. When a word type is given,
 * rows with a different Word_typ are afterwards deleted from the in-memory table through a
 * case-sensitive view filter, so only that type remains.
 */
using System;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.WordSearch
{
	public class WordUsage : _WordUsage
	{
		public WordUsage(string tableName) : base( ) 
		{
			// The name is trimmed, so " Objects " gives the source WordUsageObjects.
			this.QuerySource = "WordUsage" + tableName.Trim();
		}

		public bool LoadByTermAndType(string term, string type)
		{
			AddTermClause(term);
			if ( type != String.Empty )
			{
				this.Where.Word_typ.Value = type;
				this.Where.Word_typ.Operator = WhereParameter.Operand.Equal;
			}
			this.Query.AddOrderBy("reckey", WhereParameter.Dir.ASC);
			
			//This rigamarole is to get rid of "M", "P" words when we are only supposed to give
			//give back "A" words.
			bool worked = this.Query.Load();
			if ( type == String.Empty )
				return worked;
			// With case sensitivity on, a row typed "a" counts as different when "A" is requested,
			// and so it is removed.
			this.DataTable.CaseSensitive = true;
			if ( !( worked ))
				return worked;
			// The view is narrowed to rows of other types and walked from the end, because each
			// Delete drops a row from the filtered view and would shift the indexes after it.
			// Clearing the filter then shows the rows that were kept.
			this.Filter = "Word_typ<>'" + type + "'";
			for ( int i = this.DefaultView.Count - 1 ; i >= 0 ; i -- )
			{
				this.DefaultView[i].Delete();
			}
			this.Filter = "";
			return worked;
		}

		public bool LoadByTerm(string term)
		{
			return this.LoadByTermAndType( term , String.Empty );
		}

		public bool LoadByWords(ArrayList words)
		{
			// When GetInClause returns an empty string, no Term clause is set and the load is not
			// limited by term.
			string inClause = RedString.GetInClause(words);
			if ( inClause != String.Empty )
			{
				this.Where.Term.Value = inClause;
				this.Where.Term.Operator = WhereParameter.Operand.In;
			}
			this.Query.AddOrderBy("reckey", WhereParameter.Dir.ASC);
			this.Query.AddOrderBy("word_nbr", WhereParameter.Dir.ASC);
			return this.Query.Load();
		}

		public bool LoadByWordsRange(string BeginWord, string EndWord, ArrayList wordsToExclude)
		{
			return this.LoadByWordsRangeAndWordType(BeginWord, EndWord, String.Empty, wordsToExclude);
		}

		public bool LoadByWordsRange(string BeginWord, string EndWord)
		{
			return this.LoadByWordsRangeAndWordType(BeginWord, EndWord, String.Empty, null);
		}

		public bool LoadByWordsRangeAndWordType(string BeginWord, string EndWord, string wordType)
		{
			return LoadByWordsRangeAndWordType(BeginWord, EndWord, wordType, null);
		}

		public bool LoadByWordsRangeAndWordType(string BeginWord, string EndWord, string wordType, ArrayList wordsToExclude)
		{
			// The range uses SQL BETWEEN, so BeginWord and EndWord themselves also match.
			this.Where.Term.BetweenBeginValue = BeginWord;
			this.Where.Term.BetweenEndValue = EndWord;
			this.Where.Term.Operator = WhereParameter.Operand.Between;

			if ( wordType != null && wordType != String.Empty )
			{
				this.Where.Word_typ.Value = wordType;
				this.Where.Word_typ.Operator = WhereParameter.Operand.Equal;
			}

			//NotIn clause
			if (wordsToExclude != null && wordsToExclude.Count > 0)
			{		
				// TearOff adds a second Term condition beside the Between one, excluding the
				// listed words.
				WhereParameter wp = this.Where.TearOff.Term;  
				wp.Value = RedString.GetInClause(wordsToExclude);
				wp.Operator = WhereParameter.Operand.NotIn;			
			}

			//This rigamarole is to get rid of "M", "P" words when we are only supposed to give
			//give back "A" words.
			bool worked = this.Query.Load();
			// Only an empty type skips the filtering. The same delete pass as in LoadByTermAndType
			// follows, this time setting DefaultView.RowFilter directly.
			if ( wordType == String.Empty )
				return worked;
			this.DataTable.CaseSensitive = true;
			if ( !( worked ))
				return worked;
			this.DefaultView.RowFilter = "Word_typ<>'" + wordType + "'";
			for ( int i = this.DefaultView.Count - 1 ; i >= 0 ; i -- )
			{
				this.DefaultView[i].Delete();
			}
			this.DefaultView.RowFilter = "";
			return worked;
		}

		public bool LoadByWordsAndWordType(ArrayList words, string wordType)
		{
			string inClause = RedString.GetInClause(words);
			if ( inClause != String.Empty )
			{
				this.Where.Term.Value = inClause;
				this.Where.Term.Operator = WhereParameter.Operand.In;
			}

			if ( wordType != String.Empty )
			{
				this.Where.Word_typ.Value = wordType;
				this.Where.Word_typ.Operator = WhereParameter.Operand.Equal;
			}

			this.Query.AddOrderBy("reckey", WhereParameter.Dir.ASC);
			this.Query.AddOrderBy("word_nbr", WhereParameter.Dir.ASC);
			
			//This rigamarole is to get rid of "M", "P" words when we are only supposed to give
			//give back "A" words.
			bool worked = this.Query.Load();
			if ( wordType == String.Empty )
				return worked;
			this.DataTable.CaseSensitive = true;
			if ( !( worked ))
				return worked;
			this.DefaultView.RowFilter = "Word_typ<>'" + wordType + "'";
			for ( int i = this.DefaultView.Count - 1 ; i >= 0 ; i -- )
			{
				this.DefaultView[i].Delete();
			}
			this.DefaultView.RowFilter = "";
			return worked;
		}

		/// <summary>
		/// The wildcards * and ? become the SQL LIKE symbols % and _, so "arch*" is searched as
		/// LIKE 'arch%'. Otherwise quote characters are stripped and an exact match is used, so
		/// "rock's" is searched as "rocks".
		/// </summary>
		protected void AddTermClause ( string cWord )
		{
			string cLikeWord = "";
			// The non-short-circuit | evaluates both checks, and either wildcard switches the
			// clause to LIKE.
			if ( cWord.IndexOf("?") > -1  | cWord.IndexOf("*") > -1 )
			{
				cLikeWord = cWord.Replace("?", "_" );
				cLikeWord = cLikeWord.Replace("*", "%" );
				this.Where.Term.Value = cLikeWord;
				this.Where.Term.Operator = WhereParameter.Operand.Like;
			}
			else
			{
				this.Where.Term.Value = cWord.Replace("\"","").Replace("'","");
				this.Where.Term.Operator = WhereParameter.Operand.Equal;
			}		
		}	
	}
}
