using System;
using System.Windows.Forms;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Finds an object when given the type and other object.
	/// </summary>
	public class FindObject
	{
	
		/// <summary>
		/// Walks up the parent chain from StartingControl, itself included, and returns the first
		/// control whose type or any base type has the same simple name as FindType; returns null
		/// when none matches.
		/// </summary>
		public Control FindParent(Control StartingControl, Type FindType)
		{
			Control Current= StartingControl;
			
			//loop until current is null or we find a match
			while(Current != null)
			{
				for (Type Base = Current.GetType(); Base != null; Base = Base.BaseType)
				{
					// Types are compared by Name only, so same-named types in different namespaces
					// also match.
					if(object.Equals(Base.Name, FindType.Name))
					{
					
						return Current;
					}
				}
				Current=Current.Parent;
			}
			return Current;
		}
	}
}
