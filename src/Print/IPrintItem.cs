namespace JednoduchyEW.Print
{
	/// <summary>
	/// Radek tisku: nemecky text vlevo, cesky vpravo.
	/// </summary>
	public interface IPrintItem
	{
		string Ang();
		string Ces();
	}
}
