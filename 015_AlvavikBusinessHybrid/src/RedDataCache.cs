using System;
using System.Collections;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Implements all objects that must implement a way to
	/// refresh the cached data and know the key by which it is
	/// cached.
	/// </summary>
	public class RedDataCache
	{
		/// <summary>
		/// An entry expires when its age exceeds this span, so an entry at exactly ten minutes is
		/// still kept.
		/// </summary>
		private TimeSpan expiredDataTime = new TimeSpan(0,0,10,0); //default to 10 minutes
		public TimeSpan ExpiredDataTime
		{
			get
			{
				return expiredDataTime;
			}
			set
			{
				if ( expiredDataTime == value )
				{
					return;
				}
				expiredDataTime = value;
			}
		}
		//This object should be a hashtable of objects that 
		//implement ICacheDataObject
		protected Hashtable cacheObjects = null;
		//This object is a hashtable of ArrayLists.  The hashtable key
		//is the text of a refreshDataKey.  The ArrayList is a list
		//of keys of cached objects that are dependent on the same data.
		//This allows a button on the sys pref form to trigger an universal 
		//refresh
		protected Hashtable triggerReloads = null;

		public RedDataCache()
		{
			cacheObjects = new Hashtable();
			triggerReloads = new Hashtable();
		}
		
		public bool IsCached(string cacheKey)
		{
			if ( cacheObjects[cacheKey] == null )
				return false;
			return true;
		}

		public ICacheDataObject GetCacheDataObject(string cacheKey)
		{
			CacheObjectHolder coh = cacheObjects[cacheKey] as CacheObjectHolder;
			if ( coh == null )
				return null;
			return coh.CacheObject;
		}

		public void CacheDataObject(ICacheDataObject cacheObject)
		{
			this.CacheDataObject(cacheObject, false);
		}

		/// <summary>
		/// Caching under an existing key replaces the holder and restarts its clock, but it also
		/// adds the key to the trigger list again. That can trigger duplicate refreshes.
		/// </summary>
		public void CacheDataObject(ICacheDataObject cacheObject, bool neverExpires)
		{
			cacheObjects[cacheObject.CacheKey] = new CacheObjectHolder(cacheObject, System.DateTime.Now, neverExpires);
			this.AddTriggerReload(cacheObject);
		}

		private void AddTriggerReload(ICacheDataObject cacheObject)
		{
			// Trigger keys are upper-cased, so refresh keys that differ only in letter case share
			// one list.
			if ( triggerReloads[cacheObject.TriggerRefreshDataKey.ToUpper()] == null )
			{
				//Create the ArrayList
				triggerReloads[cacheObject.TriggerRefreshDataKey.ToUpper()] = new ArrayList();
			}
			((ArrayList)triggerReloads[cacheObject.TriggerRefreshDataKey.ToUpper()]).Add(cacheObject.CacheKey);
		}

		private void RemoveTriggerReload(ICacheDataObject cacheObject)
		{
			if ( triggerReloads[cacheObject.TriggerRefreshDataKey.ToUpper()] != null )
			{
				ArrayList keys = triggerReloads[cacheObject.TriggerRefreshDataKey.ToUpper()] as ArrayList;
				if ( keys != null)
				{
					keys.Remove(cacheObject.CacheKey);
					if ( keys.Count == 0 )
					{
						triggerReloads.Remove(cacheObject.TriggerRefreshDataKey.ToUpper());
					} 
				}
				else
				{
					//Old style
					triggerReloads.Remove(cacheObject.TriggerRefreshDataKey.ToUpper());
				}
			}
		}
		
		/// <summary>
		/// Each refresh runs asynchronously through BeginInvoke, and its result and any exception
		/// are never collected.
		/// </summary>
		public void ReloadAffectedData(string refreshDataKey, DataDirectoryInfo dataDirectoryInfo)
		{
			refreshDataKey = refreshDataKey.ToUpper();
			if ( triggerReloads[refreshDataKey] != null )
			{
				ArrayList keys = triggerReloads[refreshDataKey] as ArrayList;
				if (keys != null )
				{
					foreach ( string key in keys)
					{
						ICacheDataObject cacheObject = this.GetCacheDataObject(key);
						if ( cacheObject != null )
						{
							RefreshLoadedDataDelegate rldd = new RefreshLoadedDataDelegate(cacheObject.RefreshLoadedData);
							rldd.BeginInvoke(dataDirectoryInfo,null, null);
						}
					}
				}
			}
		}

		/// <summary>
		/// This removes only the cache entry. Its key stays in the trigger list, where
		/// ReloadAffectedData skips it because the lookup comes back null.
		/// </summary>
		public void UnCacheDataObject(string CacheKey)
		{
			try
			{
				cacheObjects.Remove(CacheKey);
			}
			catch
			{
			}
		}
		
		public void UnCacheDataObject(ICacheDataObject cacheObject)
		{
			cacheObjects.Remove(cacheObject.CacheKey);
			this.RemoveTriggerReload(cacheObject);
		}

		public void ReloadExpiredData(DataDirectoryInfo dataDirectoryInfo)
		{
			// The values are copied first because UnCacheDataObject changes the table while the
			// loop is running.
			foreach (CacheObjectHolder coh in new ArrayList(this.cacheObjects.Values) )
			{				
				//Here we actually try to reload
				if ( !coh.NeverExpires )
				{
					// Objects that raise update events are refreshed in place, synchronously.
					// Others are dropped, because their timestamp cannot show whether the data is
					// stale.
					if ( DateTime.Now - coh.TimeCached > this.ExpiredDataTime )
					{
						//Load can take a long time, so let us do it out of band
						if ( coh.CacheObject.HasUpdateEvents )
						{
							//Refresh it, this will trigger it to be re timed
							coh.CacheObject.RefreshLoadedData(dataDirectoryInfo);							
						}
						//If we don't have events for this object, it's timestamp is useless, and we just need to 
						//remove it from the cache
						else
						{
							this.UnCacheDataObject(coh.CacheObject);						
						}					
					}
				}
			}
		}

		public void GarbageCollection(DataDirectoryInfo dataDirectoryInfo)
		{
			foreach (CacheObjectHolder coh in new ArrayList(this.cacheObjects.Values) )
			{
				// Unlike ReloadExpiredData, this ignores NeverExpires, so a never-expiring object
				// without update events is still removed once it is old.
				if ( DateTime.Now - coh.TimeCached > this.ExpiredDataTime  && !coh.CacheObject.HasUpdateEvents )
				{
					this.UnCacheDataObject(coh.CacheObject);							
				}
			}
		}

		public delegate object RefreshLoadedDataDelegate(DataDirectoryInfo dataDirectoryInfo);		
	}

	public class CacheObjectHolder
	{
		public ICacheDataObject CacheObject;
		public DateTime TimeCached;
		public bool NeverExpires;

		public CacheObjectHolder(ICacheDataObject cacheObject, DateTime timeCached, bool neverExpires)
		{
			this.TimeCached = timeCached;
			this.CacheObject = cacheObject;
			this.NeverExpires = neverExpires;
		}
	}
}
