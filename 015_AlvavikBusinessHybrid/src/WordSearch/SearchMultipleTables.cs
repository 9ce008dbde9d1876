using System;
using System.Collections;

namespace Alvavik.BusinessHybrid.WordSearch
{
	/// <summary>
	/// 
	/// Searches multiple tables.
	/// 
	/// </summary>

	public class SearchMultipleTables
	{
		//attributes

		protected int returnedRecords;
		protected int totalRecords;
		protected string relatedWords;
		protected string allWords;
		private bool continueSearch = true;
		/// <summary>
		/// The continue search control value can cause this class to stop the 
		/// search on the current column at the earliest opportunity.  
		/// This value set to true is out-of-band and will not be reset  by the classes
		/// it uses, in reaction to its value.  
		/// </summary>
		public bool ContinueSearch
		{
			get{return continueSearch;}
			set
			{
				continueSearch = value;
				// The value is copied into the current table's search so an in-progress FindIt
				// sees the stop request; this throws if set before Search has dequeued a table.
				currentSearch.continueSearch = value;
			}
		}


		protected string currentActivity;
		public string CurrentActivity
		{
			get{return currentActivity;}
			set
			{
				// Unchanged activity text raises no event, so listeners see only real changes.
				if (currentActivity == value) return;
				currentActivity = value;
				OnCurrentActivityChanged(EventArgs.Empty);
			}
		}
			
		/// <summary>
		/// Occurs when the current activity is updated
		/// </summary>
		public event EventHandler CurrentActivityChanged;

		protected string searchText;
		protected string tagName;
		protected ArrayList wordsToDropOut;
		protected WordSearchOptions options;
		protected string userName;
		/// <summary>
		/// Holds data directory information for any tables queued up for 
		/// searching.  This queue will be dequeued by GetNext()
		/// </summary>
		protected Queue searchQueue;
		protected WordSearchClass currentSearch;
		protected WordSearchTableInfo currentTableToSearch;

		public WordSearchClass LastSearch
		{
			get{return currentSearch;}
		}
		public int ReturnedRecords
		{
			get{return returnedRecords;}
			set
			{
				if (returnedRecords == value) return;
				returnedRecords = value;
			}
		}
		public int TotalRecords
		{
			get{return totalRecords;}
			set
			{
				if (totalRecords == value) return;
				totalRecords = value;
			}
		}
		public string RelatedWords
		{
			get{return relatedWords;}
			set
			{
				if (relatedWords == value) return;
				relatedWords = value;
			}
		}
		public string AllWords
		{
			get{return allWords;}
			set
			{
				if (allWords == value) return;
				allWords = value;
			}
		}

		//Methods
		
		public SearchMultipleTables(string searchText, string userName, string tagName, 
			ArrayList wordsToDropOut, WordSearchOptions options)
		{
			this.searchText = searchText;
			this.userName = userName;
			this.tagName = tagName;
			this.wordsToDropOut = wordsToDropOut;
			this.options = options;
		}
		
		public void Search(WordSearchTableInfo[] tablesToSearch)
		{
			// Reset per call so a previous abort or previous totals do not carry into this run.
			continueSearch = true;
			returnedRecords = 0;
			totalRecords = 0;
			relatedWords = string.Empty;

			searchQueue = new Queue();

			foreach (WordSearchTableInfo dataDirectoryInfo in tablesToSearch)
			{
				searchQueue.Enqueue(dataDirectoryInfo);
			}
			while (GetNext())
			{
				// Tables are searched strictly in the order given; a stop request skips every
				// table still queued.
				Search();
				if ( !continueSearch)
				{
					return;
				}
			}
		}


		/// <summary>
		/// Dequeues the next data directory off the queue.
		/// If there are no directories in the queue, it returns false.
		/// </summary>
		protected bool GetNext()
		{
			//If there are no tables to search, stop the search and return.
			if (searchQueue.Count <=0)
				return false;

			//otherwise get the next one.  
			currentTableToSearch = (WordSearchTableInfo)searchQueue.Dequeue();
			//and search it
			currentSearch = new WordSearchClass(currentTableToSearch.DirectoryInfo);
			return true;
		}
		
		/// <summary>
		/// Searches the current table and updates the values of interest in this class.
		/// </summary>
		protected void Search()
		{
			// Each table gets a fresh WordSearchClass, so the handler is attached once per table
			// and activity text is relayed to this class's listeners.
			currentSearch.CurrentActivityChanged +=new EventHandler(currentSearch_CurrentActivityChanged);
			currentSearch.FindIt(searchText, currentTableToSearch.TableName, 
					userName, tagName, wordsToDropOut, options);
			//if the search has been aborted, don't record results.
			if ( !continueSearch) return;
			// Counts accumulate across tables, while AllWords is replaced by the latest table's
			// value.
			returnedRecords += currentSearch.nReturnedRecords;
			totalRecords += currentSearch.nTotalRecords;
			allWords = currentSearch.AllWords;
			// Only the first non-empty related-words result is kept; later tables cannot overwrite
			// it.
			if (relatedWords == string.Empty) 
			{
				relatedWords = currentSearch.RelatedWords;
			}
			OnTableFinished(new TableFinishedEventArgs(currentSearch, currentTableToSearch.DirectoryInfo));
		}



		/// <summary>
		/// Occurs when the search of a table completes.  Enables querying of the results
		/// </summary>
		public event SearchTableFinishedDelegate TableFinished;
		
		protected virtual void OnTableFinished(TableFinishedEventArgs e)
		{
			if (TableFinished != null)
			{
				TableFinished(this, e);
			}
		}
		
		protected virtual void OnCurrentActivityChanged(EventArgs e)
		{
			if (CurrentActivityChanged != null)
			{
				CurrentActivityChanged(this, e);
			}
		}
		private void currentSearch_CurrentActivityChanged(object sender, EventArgs e)
		{
			CurrentActivity = currentSearch.CurrentActivity;
		}
	}
	
	
	public class TableFinishedEventArgs : EventArgs
	{
		public WordSearchClass WordSearchFinished;
		public DataDirectoryInfo DataDirectoryInfo;
		public TableFinishedEventArgs(WordSearchClass wordSearchFinished, DataDirectoryInfo dataDirectoryInfo)
		{
			WordSearchFinished = wordSearchFinished;
			DataDirectoryInfo = dataDirectoryInfo;
		}
	}

}
