/*
 * Picks a school's caption or name by level number, forwarding 1, 2 and 3 to the matching
 * per-level getter. Any other level, including 0 or negatives, gives an empty string.
 */
namespace DB
{
	public static class SchoolIDExtensions
	{
		public static string GetLevelCaption(this SchoolID self, int level)
		{
			switch(level)
			{
				case 1:	return self.GetLevel1Caption();
				case 2:	return self.GetLevel2Caption();
				case 3:	return self.GetLevel3Caption();
				default: return "";
			}
		}

	    public static string GetLevelName(this SchoolID self, int level)
	    {
	        switch (level)
	        {
	            case 1: return self.GetLevel1Name();
	            case 2: return self.GetLevel2Name();
	            case 3: return self.GetLevel3Name();
	            default: return "";
	        }
	    }
    }
}
