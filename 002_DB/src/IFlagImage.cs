/*
 * Accessors for a flag image's name, FlagColorID, mask and pattern flags, and validity.
 */
namespace DB
{
	public interface IFlagImage
	{
		string GetName();
		FlagColorID GetFlagColor();
		bool IsHasMask();
		bool IsPattern();
		bool IsValid();
	}

}
