/*
 * Static helpers for reading embedded resources and for picking distinct random record numbers.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Diagnostics;


namespace Alvavik.SystemFramework
{
	public class Utility
	{
		
		/// <summary>
		/// Frame 1 of the stack trace is the calling method, so the lookup uses the caller's
		/// assembly and its declaring type's namespace, as namespace.fileName.
		/// GetManifestResourceStream gives null when no such resource exists.
		/// </summary>
		public static Stream GetResourceStream(string fileName)
		{
			StackTrace stackTrace = new StackTrace();
			StackFrame currentMethodFrame = stackTrace.GetFrame(1);
			MethodBase method = currentMethodFrame.GetMethod();
			Type type = method.DeclaringType;
			Assembly assembly = type.Assembly;

			return GetResourceStream(assembly, type.Namespace, fileName);
        }

		public static Stream GetResourceStream(Assembly assembly, string namespaceName, string fileName)
		{
				return assembly.GetManifestResourceStream(namespaceName + "." + fileName);                         
		}

		/// <summary>
		/// Uses the caller's assembly, as above, but takes the namespace from the argument.
		/// </summary>
		public static Stream GetResourceStream(string namespaceName, string fileName)
		{
			StackTrace stackTrace = new StackTrace();
			StackFrame currentMethodFrame = stackTrace.GetFrame(1);
			MethodBase method = currentMethodFrame.GetMethod();
			Type type = method.DeclaringType;
			Assembly assembly = type.Assembly;

			return GetResourceStream(assembly, namespaceName, fileName);
		}
		

		/// <summary>
		/// Returns min(numberOfRecords, totalRecords) distinct numbers from 1 to totalRecords,
		/// redrawing any number already picked. Example: asking for 5 of 3 returns 1, 2 and 3.
		/// Output order follows Hashtable enumeration, not draw order.
		/// </summary>
		public static int[] GetRandom(int numberOfRecords, int totalRecords)
		{
			Random r = new Random();
			Hashtable htNumbers = new Hashtable();
			int count=0;

			int myNumberOfRecords = numberOfRecords;
			if (totalRecords < numberOfRecords)
			{
				myNumberOfRecords = totalRecords;
			}

			double random;
			while(count < myNumberOfRecords)
			{    
				random = ((Convert.ToInt32(Math.Round((totalRecords-1)*r.NextDouble()))+1));
				if (!htNumbers.ContainsKey(random))
				{
					htNumbers.Add(random, null);
					count++;
				}
			}

			int[] finalNumbers = new int[myNumberOfRecords];
			count = 0;
			foreach(double key in htNumbers.Keys)
			{
				finalNumbers[count] = Convert.ToInt32(key);
				count++;
			}

			return finalNumbers;
		}

	}
}
