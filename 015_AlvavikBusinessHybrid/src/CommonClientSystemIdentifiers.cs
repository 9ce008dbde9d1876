namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Client systems (SystemOptions.ClientSystemID) that have their own behaviour; the Generic A
	/// module of client system 60 shows gen_fld2 to gen_fld4 (GenaData, GenaEntities).
	/// </summary>
	public enum CommonClientSystemIdentifiers
	{
		Ixbevel = 60,
	}
}
