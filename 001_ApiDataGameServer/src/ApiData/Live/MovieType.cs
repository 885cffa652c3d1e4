/*
 * Movie kinds; Normal is zero, so an unset value reads as Normal.
 */
namespace ApiData.Live
{
	public enum MovieType
	{
		Normal = 0,
		Top = 1,
	}
}
