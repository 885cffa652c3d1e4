/*
 * Defines the masterdata model: two record types, their containers, id lookups, a reference
 * checker and the hashing that versions tables. Records live in a MasterTable<T> filled by
 * Initialize with an array sorted by Id. The Get extensions binary-search that array through
 * MasterUtil and report misses to the accessor's NotFoundCallback. Tables travel as the
 * non-generic MasterTable, whose PackedArray MasterHashAlgorithmSHA512Managed hashes into a
 * version string; per-table versions then combine into one list version. CheckerBase runs a
 * checker over every record type concurrently, and DescriptorChecker resolves each
 * Descriptor-tagged property against an enum or another table.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Talvoro.Shared.Master
{
    public static class MasterDataAccessorExtensions
    {
        /// <summary>
        /// Registers a loader for each of the two record types; a new record type needs its own
        /// line here.
        /// </summary>
        public static void InitializeLoader(this IMasterdataAccessor self)
        {
            self.AddLoader<MstCharacterRecord>();
            self.AddLoader<MstQuestRecord>();
        }
    }

    /// <summary>
    /// Holds every table in one object: DataContract serializers see each array under its
    /// snake_case key, while MessagePack keys by member name because of MessagePackObject(true).
    /// </summary>
    [DataContract]
    [MessagePack.MessagePackObject(true)]
    public class MasterPack : IMasterPack
    {
        [DataMember(Name = "mst_character")]
        public MstCharacterRecord[] MstCharacter { get; set; }
        [DataMember(Name = "mst_quest")]
        public MstQuestRecord[] MstQuest { get; set; }

        /// <summary>
        /// Matches the property name, not the DataMember name, so "MstCharacter" returns the array
        /// and any other name, including "mst_character", returns null.
        /// </summary>
        public object Get(string name)
        {
            switch (name)
            {
                case "MstCharacter": return MstCharacter;
                case "MstQuest": return MstQuest;
                default: return null;
            }
        }

        /// <summary>
        /// Unknown names are ignored silently. A known name with an array of the wrong element type
        /// throws InvalidCastException from the cast, and null data clears that table.
        /// </summary>
        public void Set(string name, object data)
        {
            switch (name)
            {
                case "MstCharacter": MstCharacter = (MstCharacterRecord[])data; break;
                case "MstQuest": MstQuest = (MstQuestRecord[])data; break;
            }
        }
    }

    /// <summary>
    /// Of the attributes on these properties, only Descriptor is read by code in this file, by
    /// DescriptorChecker; lookups reach Id through IMasterRecord, not through PrimaryKey.
    /// </summary>
    [DataContract]
    [MessagePack.MessagePackObject(true)]
    public class MstCharacterRecord : IMasterRecord
    {
        [DataMember(Name = "id")]
        [PrimaryKey]
        public long Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "type")]
        [Descriptor("MstBattleTypeEnum")]
        public MstBattleTypeEnum Type { get; set; }

        [DataMember(Name = "message")]
        [NonEmpty]
        public string Message { get; set; }

        [DataMember(Name = "hoge")]
        [NonZero]
        [Bool]
        [Unique]
        public long Hoge { get; set; }

        /// <summary>
        /// Holds an MstQuestRecord id: DescriptorChecker verifies that the id exists in that table,
        /// and GetQuest follows it.
        /// </summary>
        [DataMember(Name = "quest")]
        [Descriptor("MstQuestRecord")]
        public long Quest { get; set; }

        [DataMember(Name = "development")]
        [Descriptor("MstDevelopmentEnum")]
        public MstDevelopmentEnum Development { get; set; }

        [DataMember(Name = "start_date")]
        public DateTimeOffset StartDate { get; set; }


    }

    public static class MstCharacterRecordCommonExtensions
    {
        /// <summary>
        /// Returns null without invoking the callback when Records is unset, so an uninitialized
        /// table stays silent. Otherwise a miss calls NotFoundCallback with the record type and id
        /// before returning null. Records must be sorted ascending by Id, or ids that are present
        /// can be reported missing.
        /// </summary>
        public static MstCharacterRecord Get(this MasterTable<MstCharacterRecord> self, long id)
        {
            if (self.Records == null)
            {
                return null;
            }
            var idx = MasterUtil.BinarySearchIndex(self.Records, id);
            var t = idx >= 0 ? self.Records[idx] : null;
            if (t == null)
            {
                self.Accessor.NotFoundCallback?.Invoke(typeof(MstCharacterRecord), id);
            }
            return t;

        }

        /// <summary>
        /// Takes the accessor explicitly; the overload in MasterClient uses the static instance
        /// instead.
        /// </summary>
        public static MstQuestRecord GetQuest(this MstCharacterRecord self, IMasterdataAccessor accessor)
        {
            return accessor.Get<MstQuestRecord>().Get(self.Quest);
        }
    }

    /// <summary>
    /// Type uses a Descriptor name containing "Flags", which DescriptorChecker skips, so its flag
    /// values are never checked.
    /// </summary>
    [DataContract]
    [MessagePack.MessagePackObject(true)]
    public class MstQuestRecord : IMasterRecord
    {
        [DataMember(Name = "id")]
        [PrimaryKey]
        public long Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "type")]
        [Descriptor("MstAttackTypeFlags")]
        public MstAttackTypeFlags Type { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }


    }

    public static class MstQuestRecordCommonExtensions
    {
        /// <summary>
        /// Same lookup as the character table; only the type passed to NotFoundCallback differs.
        /// </summary>
        public static MstQuestRecord Get(this MasterTable<MstQuestRecord> self, long id)
        {
            if (self.Records == null)
            {
                return null;
            }
            var idx = MasterUtil.BinarySearchIndex(self.Records, id);
            var t = idx >= 0 ? self.Records[idx] : null;
            if (t == null)
            {
                self.Accessor.NotFoundCallback?.Invoke(typeof(MstQuestRecord), id);
            }
            return t;

        }
    }

    /// <summary>
    /// Marker attribute with no members; no code in this file reads it.
    /// </summary>
    public class BoolAttribute : Attribute
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class MasterTable
    {
        public string Version { get; set; }
        public string RecordTypeName { get; set; }
        public byte[] PackedArray { get; set; }

        [MessagePack.IgnoreMember]
        public Type RecordType { get; set; }

        /// <summary>
        /// MessagePack builds instances through this constructor, which resolves RecordType by
        /// name. Type.GetType returns null when the name cannot be resolved, for example an
        /// unqualified name of a type in another assembly.
        /// </summary>
        [MessagePack.SerializationConstructor]
        public MasterTable(string version, string recordTypeName, byte[] packedArray)
        {
            this.Version = version;
            this.RecordTypeName = recordTypeName;
            this.PackedArray = packedArray;
            RecordType = Type.GetType(recordTypeName);
        }

        /// <summary>
        /// Leaves RecordType null; callers that use this constructor must set it themselves.
        /// </summary>
        public MasterTable()
        {
        }
    }

    /// <summary>
    /// Pairs a record type name with its table version; an array of these is the input to
    /// CalcHashListVersion.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class MasterHash
    {
        public string RecordTypeName { get; set; }
        public string Version { get; set; }
    }

    /// <summary>
    /// Run sets Success to false exactly when Tables holds at least one table with failing records.
    /// </summary>
    public class CheckResult
    {
        public bool Success { get; set; }
        public System.Collections.Generic.List<CheckResultTable> Tables { get; set; }
    }

    public class CheckResultTable
    {
        public string RecordTypeName;
        public System.Collections.Generic.List<CheckResultRecord> Records { get; set; }
    }

    public class CheckResultRecord
    {
        public IMasterRecord Record { get; set; }
        public System.Collections.Generic.List<string> Messages { get; set; }
    }

    public abstract class CheckerBase
    {
        protected abstract System.Collections.Generic.List<CheckResultRecord> RunRecords(IMasterdataAccessor accessor, string recordTypeName, IMasterRecord[] records);

        /// <summary>
        /// Starts one Task.Run per record type name, so RunRecords implementations run concurrently
        /// across tables and must not share unguarded mutable state. Results keep the order of
        /// GetRecordTypeNames because tasks are read back from the list, not in completion order.
        /// An exception in any table propagates out of WhenAll.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<CheckResult> Run(IMasterdataAccessor accessor)
        {
            var results = new System.Collections.Generic.List<CheckResultTable>();
            bool success = true;
            var tasks = accessor.GetRecordTypeNames().Select(recordTypeName => System.Threading.Tasks.Task.Run(() => RunTable(accessor, recordTypeName))).ToList();
            await System.Threading.Tasks.Task.WhenAll(tasks);
            foreach (var t in tasks)
            {
                var result = t.Result;
                // RunTable returns null for a clean table, so only tables with failures are kept,
                // and any kept table makes the run fail.
                if (result != null && result.Records.Count > 0)
                {
                    success = false;
                    results.Add(result);
                }
            }
            return new CheckResult { Success = success, Tables = results };
        }

        protected virtual CheckResultTable RunTable(IMasterdataAccessor accessor, string recordTypeName)
        {
            // Turns a null or empty result into null so that Run can skip the table.
            var result = RunRecords(accessor, recordTypeName, accessor.GetRecords(recordTypeName));
            return (result == null || result.Count == 0) ? null : new CheckResultTable { RecordTypeName = recordTypeName, Records = result };
        }
    }

    public class DescriptorChecker : CheckerBase
    {
        /// <summary>
        /// For each record, collects one message per Descriptor property whose target cannot be
        /// found, and reports the record only if it produced at least one message.
        /// </summary>
        protected override System.Collections.Generic.List<CheckResultRecord> RunRecords(IMasterdataAccessor accessor, string recordTypeName, IMasterRecord[] records)
        {
            var results = new System.Collections.Generic.List<CheckResultRecord>();
            foreach (var r in records)
            {
                var messages = new System.Collections.Generic.List<string>();
                foreach (var p in r.GetType().GetProperties())
                {
                    var attr = Attribute.GetCustomAttribute(p, typeof(DescriptorAttribute)) as DescriptorAttribute;
                    if (attr != null)
                    {
                        var notFound = false;
                        var value = p.GetValue(r);
                        // A name containing "Enum" is checked with Enum.IsDefined on the value's
                        // own type; a name containing both "Enum" and "Flags" also takes this
                        // branch.
                        if (attr.Name.Contains("Enum"))
                        {
                            notFound = !Enum.IsDefined(value.GetType(), value);
                        }
                        else if (!attr.Name.Contains("Flags"))
                        {
                            // Any other name is treated as a record type name and searched
                            // linearly for the value converted to long. For example, a character
                            // with id 10 and Quest 5, against quest ids 1 and 2, yields "id:10
                            // name:Quest val:5 is not found". An empty target table reports every
                            // reference as missing.
                            var subRecords = accessor.GetRecords(attr.Name);
                            var subId = Convert.ToInt64(value);
                            notFound = subRecords.All(a => a.Id != subId);
                        }
                        if (notFound)
                        {
                            messages.Add($"id:{r.Id} name:{p.Name} val:{value} is not found");
                        }
                    }
                }
                if (messages.Any())
                {
                    results.Add(new CheckResultRecord { Record = r, Messages = messages });
                }
            }
            return results;
        }
    }

    /// <summary>
    /// Versions are uppercase hex SHA-512 digests of 128 characters: the 64-byte hash becomes two
    /// hex digits per byte once the dashes are removed.
    /// </summary>
    public class MasterHashAlgorithmSHA512Managed : Master.IMasterHashAlgorithm
    {
        /// <summary>
        /// Returns a new instance on each call; the caller owns it and should dispose it and not
        /// share it across threads.
        /// </summary>
        public System.Security.Cryptography.HashAlgorithm CreateAlgorithm()
        {
            return new System.Security.Cryptography.SHA512Managed();
        }

        public string CalcTableVersion(System.Security.Cryptography.HashAlgorithm algorithm, Master.MasterTable table)
        {
            return BitConverter.ToString(algorithm.ComputeHash(table.PackedArray)).Replace("-", string.Empty);
        }

        public string CalcHashListVersion(System.Security.Cryptography.HashAlgorithm algorithm, Master.MasterHash[] masterHashes)
        {
            // Concatenates the versions in array order with no separator, so reordering the hashes
            // changes the result; an empty array makes Aggregate throw InvalidOperationException.
            var origin = masterHashes.Select(p => p.Version).Aggregate((a, b) => a + b);
            return BitConverter.ToString(algorithm.ComputeHash(System.Text.Encoding.ASCII.GetBytes(origin))).Replace("-", string.Empty);
        }
    }

    /// <summary>
    /// Records must be sorted ascending by Id for the Get extensions, and Initialize must run
    /// before the indexer or enumeration, both of which dereference Records.
    /// </summary>
    public class MasterTable<T> : System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : class, IMasterRecord, new()
    {
        public T[] Records { get; protected set; }
        public string Version { get; protected set; }
        public T this[int idx] => Records[idx];
        public IMasterdataAccessor Accessor { get; protected set; }

        /// <summary>
        /// Stores the caller's array itself rather than a copy, so later changes to that array show
        /// through the table.
        /// </summary>
        public void Initialize(IMasterdataAccessor accessor, T[] records, string version)
        {
            Records = records;
            Version = version;
            Accessor = accessor;
        }

        public System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            return new MasterTableEnumerator(Records);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new MasterTableEnumerator(Records);
        }

        /// <summary>
        /// Starts before the first element. MoveNext stops at the last index without advancing, so
        /// Current keeps returning the last record after iteration ends, and reading Current before
        /// the first MoveNext throws IndexOutOfRangeException.
        /// </summary>
        public class MasterTableEnumerator : System.Collections.Generic.IEnumerator<T>
        {
            private readonly T[] _records;
            private long _index = -1;
            public MasterTableEnumerator(T[] records)
            {
                _records = records;
            }

            public object Current => _records[_index];
            T System.Collections.Generic.IEnumerator<T>.Current => _records[_index];

            public bool MoveNext()
            {
                var nextIndex = _index + 1;
                if (nextIndex >= _records.Length)
                {
                    return false;
                }
                _index = nextIndex;
                return true;
            }

            public void Reset()
            {
                _index = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    static class MasterUtil
    {
        /// <summary>
        /// バイナリサーチでIDから要素番号を探し出す。
        /// </summary>
        /// <param name="records"></param>
        /// <param name="id"></param>
        /// <returns>見つかった場合は要素番号が返され、見つからない場合はマイナスされた値。</returns>
        public static int BinarySearchIndex(IMasterRecord[] records, long id)
        {
            var length = records.Length;
            var begin = 0;
            var end = length - 1;
            while (begin <= end)
            {
                var middle = (begin + end) >> 1;
                var diff = records[middle].Id - id;
                if (diff < 0L)
                {
                    begin = middle + 1;
                }
                else if (0L < diff)
                {
                    end = middle - 1;
                }
                else
                {
                    // With duplicate ids, whichever matching index is probed first is returned.
                    return middle;
                }
            }

            return -1;
        }
    }

    /// <summary>
    /// NonEmpty, NonZero, PrimaryKey and Unique are markers with no members, and no code in this
    /// file reads them.
    /// </summary>
    public class NonEmptyAttribute : Attribute
    {
    }

    public class NonZeroAttribute : Attribute
    {
    }

    public class PrimaryKeyAttribute : Attribute
    {
    }

    public class UniqueAttribute : Attribute
    {
    }
}
