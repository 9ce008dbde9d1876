using System;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Provides notifications when a large metadata object has been completely loaded
	/// to allow time-consuming operations to begin late.
	/// </summary>
	public class Metadata
	{
		private bool loaded;

		public bool Loaded
		{
			get {return loaded;}
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice does not repeat the notification, and setting it back to false also raises
				// the event.
				if(loaded != value)
				{
					loaded = value;
					OnMetadataLoadedChanged(EventArgs.Empty);
				}
			}
		}

		public event EventHandler MetadataLoaded;
	
		protected virtual void OnMetadataLoadedChanged(EventArgs e)
		{
			if(MetadataLoaded != null)
			MetadataLoaded(this, e);
		}
	}
}
