using System.Data.SqlClient;

namespace Alvavik.SqlClient
{ 
	/// <summary>
	/// Holds no members. It only gives the Alvavik.SqlClient namespace a type.
	/// </summary>
	public class GlobalSchema
	{
	}
}
