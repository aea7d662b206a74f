//安卓购买结果
public class AndroidBuyResult
{
	public string smsconstantid;
	public int smstype;
	/// <summary>
	/// An int, so this price holds no fractional part.
	/// </summary>
	public int priceFen;
}
