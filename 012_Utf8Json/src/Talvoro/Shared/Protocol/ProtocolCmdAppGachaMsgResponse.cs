using MessagePack;
using System;
using System.Collections.Generic;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// A draw result may contain several items; each entry is an (Type, Id, Cnt) triple.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdAppGachaMsgResponse : ProtocolCmdResponse
    {
        /// <summary>
        /// アイテムオブジェクトリスト
        /// </summary>
        public List<ItemObject> ItemList { get; set; }
    }

    /// <summary>
    /// ガチャ結果オブジェクト
    /// </summary>
    [MessagePackObject(true)]
    public class ItemObject
    {
        /// <summary>
        /// アイテムType
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// アイテムId
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// アイテムCnt
        /// </summary>
        public int Cnt { get; set; }
    }
}
