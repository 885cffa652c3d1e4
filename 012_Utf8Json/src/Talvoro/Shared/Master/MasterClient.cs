/*
 * Gives client code a static entry point to the masterdata accessor, so record lookups need no
 * accessor argument.
 */
using System.Security.Cryptography;
using Talvoro.Shared.Common;

namespace Talvoro.Shared.Master
{
    public static class MstCharacterRecordClientExtensions
    {
        public static MstQuestRecord GetQuest(this MstCharacterRecord self)
        {
            return MstQuestRecordCommonExtensions.Get(MasterdataAccessor.Instance.Get<MstQuestRecord>(), self.Quest);
        }
    }

    public static class MasterdataAccessor
    {
        /// <summary>
        /// Must be assigned before Get or GetQuest is called, since both dereference it directly.
        /// </summary>
        public static IMasterdataAccessor Instance;

        public static MasterTable<T> Get<T>() where T : class, IMasterRecord, new()
        {
            return Instance.Get<T>();
        }
    }
}
