/*
 * LED pattern accessors: validity, activity, name, base pattern, two colors, frame and parameter.
 */
namespace DB
{
	public interface ILedPattern
	{
		bool IsValid();
		bool IsActive();
		string GetName();
		LedBasePatternID GetLedBasePattern();
		LedColorID GetLedColor0();
		LedColorID GetLedColor1();
		int GetEffectFrame();
		float GetParam0();
	}

}
