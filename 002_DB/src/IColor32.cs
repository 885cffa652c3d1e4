/*
 * Read access to the red, green, blue and alpha values as ints.
 */
namespace DB
{
	public interface IColor32
	{
		int GetRed();
		int GetGreen();
		int GetBlue();
		int GetAlpha();
	}

}
