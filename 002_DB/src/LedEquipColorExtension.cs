/*
 * Maps an LED equipment color set to the color of one LED part. Mirrored left and right parts
 * share one color field, and invalid inputs give LedColorID.Invalid.
 */
namespace DB
{
	public static class LedEquipColorExtension
	{
		public static LedColorID GetLedPartsColor(this LedEquipColorID id, LedPartsID partsId)
		{
			if(!id.IsValid() || !partsId.IsValid())
			{
				return (LedColorID)LedColorID.Invalid;
			}
			
			switch(partsId.GetEnum())
			{
				case LedPartsID.Def.Begin:
					return id.circle;
				case LedPartsID.Def.MonitorLeft:
				case LedPartsID.Def.MonitorRight:
					return id.monitor;
				case LedPartsID.Def.BoardLowerLeft:
				case LedPartsID.Def.BoardLowerRight:
					return id.boardLower;
				case LedPartsID.Def.BoardUpperLeft:
				case LedPartsID.Def.BoardUpperRight:
					return id.boardUpper;
				case LedPartsID.Def.Partition:
					return id.side_board;
			}
			
			// Reached for valid parts that no case above handles.
			return (LedColorID)LedColorID.Invalid;
		}
	}
}
