/*
 * Accessors for a test mode page entry: flags, name, position, layouts, display type, and the
 * item, next page, action and parameter IDs; SetValue is its only setter.
 */
namespace DB
{
    public interface ITestModePageController
	{
		bool IsValid();
		bool IsUnselect();
		bool IsDefaultCursor();
        bool IsComment();
        void SetValue(int value);
		int GetValue();
		int GetHorizonalLayoutNum();
		string GetName();
		TestmodeItemID GetItem();       
        TestmodePageDataID GetNextpage();
		TestmodeActionID GetAction();
		TestmodeParameterID GetParam();
		int GetX();
		int GetY();
		TestmodeLayoutID GetBaseLayout();
		TestmodeLineLayoutID GetLineLayout();
		TestmodeItemDisptypeID GetDisplayType();
	}

}
