/*
 * Accessors for a customize list entry's name, category, validity and display flags.
 */
namespace DB
{
	public interface ICustomizeList
	{
		bool IsValid();
		string GetName();
		CustomizeListCategoryID GetCustomizeListCategory();
		bool IsSubCategory();
		bool IsDisplay();
	}
}
