/*
 * Accessors for an error entry's numbers, validity, value and the string from GetJpn.
 */
namespace DB
{
	public interface IErrorData
	{
		bool IsValid();
		int GetErrorNo();
		int GetErrorSubNo();
		string GetJpn();
        int GetValue();
    }
}
