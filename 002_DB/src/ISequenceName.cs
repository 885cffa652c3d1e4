/*
 * Accessors for a sequence entry's validity, scene name and int value.
 */
namespace DB
{
	public interface ISequenceName
	{
		bool IsValid();
		string GetSceneName();
		int GetValue();
    }
}
