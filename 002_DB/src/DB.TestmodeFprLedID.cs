/*
 * Extension methods let a bare TestmodeFprLedID.Def read its line layout and display type by
 * converting it to the TestmodeFprLedID struct first.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        public static TestmodeLineLayoutID line_layout(this TestmodeFprLedID.Def id)
            => ((TestmodeFprLedID)id).line_layout;
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeFprLedID.Def id)
            => ((TestmodeFprLedID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeFprLedID.Def id)
            => ((TestmodeFprLedID)id).display_type;
    }
}
