namespace RekPlus
{
	/// <summary>
	/// Materiál desek rekuperátoru (PlateMaterial)
	/// </summary>
	public enum MaterialEnum
	{
		Aluminium,
		Balsa,
		Hostalen
	}
}
