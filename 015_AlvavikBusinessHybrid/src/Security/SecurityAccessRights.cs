namespace Alvavik.BusinessHybrid.Security
{
	/// <summary>
	/// The access rights a module's actions ask of its security scope (RedPrincipal.HasRights).
	/// Each is checked as the role of the same name in the scope.
	/// </summary>
	public enum SecurityAccessRights
	{
		Read,
		Modify,
		Append,
		Administrate,
		Circulation,
		FormAdministration
	}
}
