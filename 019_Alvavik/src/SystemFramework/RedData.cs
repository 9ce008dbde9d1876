/*
 * Maps a one-letter field type code, matched without regard to case, to an EFieldType: M to Text,
 * C to VarChar, D to DateTime, N to Numeric and L to Bool. Any other code, or one RedString.Empty
 * accepts, gives Undefined.
 */
using System;

namespace Alvavik.SystemFramework
{
	
	public class RedData
	{
		public static EFieldType GetFieldDataType(string fieldType)
		{
			if(RedString.Empty(fieldType)){
				return EFieldType.Undefined;
			} 
			else if(fieldType.ToUpper()=="M"){
				return EFieldType.Text;
			}
			else if(fieldType.ToUpper()=="C"){
				return EFieldType.VarChar;
			}
			else if(fieldType.ToUpper()=="D"){
				return EFieldType.DateTime;
			}
			else if(fieldType.ToUpper()=="N"){
				return EFieldType.Numeric;
			}
			else if(fieldType.ToUpper()=="L"){
				return EFieldType.Bool;
			}
			else{
				return EFieldType.Undefined;}
		}
	}
}
