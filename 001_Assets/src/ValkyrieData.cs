/// <summary>
/// Empty data class with no fields and a no-op constructor.
/// </summary>
public class ValkyrieData
{
	public ValkyrieData()
	{

	}

}
