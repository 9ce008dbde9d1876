/*
 * Makes _vernaculars usable as a concrete class with a parameterless constructor, adding no
 * members of its own.
 */
using MyGeneration.dOOdads;


namespace Alvavik.BusinessHybrid
{
	public class vernaculars : _vernaculars
	{
		public vernaculars()
		{
		}
	}
}
