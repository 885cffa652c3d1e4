namespace Talvoro.Shared.Master
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// IMasterdataAccessor over one IMasterPack: AddLoader&lt;T&gt; loads T's table from the pack's
    /// array of the same name less "Record" (MstCharacterRecord from "MstCharacter"), ordered by Id
    /// for the tables' binary search. Tables are named by record type name ("MstQuestRecord"), as
    /// DescriptorAttribute names them.
    /// </summary>
    public class MasterPackAccessor : IMasterdataAccessor
    {
        private readonly IMasterPack pack;
        private readonly string version;
        private readonly Dictionary<string, object> tables = new Dictionary<string, object>();
        private readonly Dictionary<string, IMasterRecord[]> records = new Dictionary<string, IMasterRecord[]>();

        public MasterPackAccessor(IMasterPack pack, string version)
        {
            this.pack = pack;
            this.version = version;
        }

        public Action<Type, long> NotFoundCallback { get; set; }

        public void AddLoader<T>() where T : class, IMasterRecord, new()
        {
            var name = typeof(T).Name;
            var rows = ((T[])pack.Get(name.Substring(0, name.Length - "Record".Length)) ?? new T[0]).OrderBy(r => r.Id).ToArray();
            var table = new MasterTable<T>();
            table.Initialize(this, rows, version);
            tables[name] = table;
            records[name] = rows;
        }

        public MasterTable<T> Get<T>() where T : class, IMasterRecord, new()
        {
            return tables.TryGetValue(typeof(T).Name, out var table) ? (MasterTable<T>)table : null;
        }

        public string[] GetRecordTypeNames()
        {
            return records.Keys.ToArray();
        }

        public IMasterRecord[] GetRecords(string recordTypeName)
        {
            return records.TryGetValue(recordTypeName, out var rows) ? rows : new IMasterRecord[0];
        }
    }
}
