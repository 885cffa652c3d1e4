/*
 * Tests the master-data layer through a pack built by Pack, which holds a quest table and a
 * character table whose Quest field refers to quest IDs. A MasterPackAccessor wraps the pack with
 * a version string, and InitializeLoader is called on it before any table is read or checked.
 * Lookups by ID, hash-based versions and the descriptor check are then exercised against that
 * accessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Talvoro.Shared.Master;
using Xunit;

namespace Tests
{
    public class MasterTests
    {
        /// <summary>
        /// The defaults give a consistent pack, since quest 10 exists and Far is a defined type.
        /// The check test breaks both references by passing 99 and an undefined enum value.
        /// </summary>
        static MasterPack Pack(long questOfSecond = 10, MstBattleTypeEnum type = MstBattleTypeEnum.Far)
        {
            var pack = new MasterPack();
            pack.Set("MstQuest", new[] { new MstQuestRecord { Id = 20, Name = "q20" }, new MstQuestRecord { Id = 10, Name = "q10" } });
            pack.Set("MstCharacter", new[]
            {
                new MstCharacterRecord { Id = 3, Name = "c3", Quest = 20, Type = MstBattleTypeEnum.Near },
                new MstCharacterRecord { Id = 1, Name = "c1", Quest = 10, Type = MstBattleTypeEnum.Heal },
                new MstCharacterRecord { Id = 2, Name = "c2", Quest = questOfSecond, Type = type },
            });
            return pack;
        }

        // Tables are built from a pack and rows are found by ID; a missing ID gives null and
        // is reported through NotFoundCallback.
        [Fact]
        public void TablesBuiltFromPackAreLookedUpById()
        {
            var pack = Pack();
            // Quests are set out of ID order, and Get returns the array as it was set, so index 0
            // is still q20. An unknown table name gives null.
            Assert.Equal("q20", ((MstQuestRecord[])pack.Get("MstQuest"))[0].Name);
            Assert.Null(pack.Get("MstNone"));

            var accessor = new MasterPackAccessor(pack, "v1");
            var missing = new List<(Type, long)>();
            // The callback collects every failed lookup, so the test can check the record type and
            // ID reported.
            accessor.NotFoundCallback = (t, id) => missing.Add((t, id));
            accessor.InitializeLoader();

            var characters = accessor.Get<MstCharacterRecord>();
            Assert.Equal("v1", characters.Version);
            // Characters were set as 3, 1, 2 but enumerate as 1, 2, 3, so the built table is
            // ordered by ID.
            Assert.Equal(new long[] { 1, 2, 3 }, characters.Select(c => c.Id));
            Assert.Equal("c3", characters.Get(3).Name);
            // GetQuest resolves character 3's Quest ID 20 through the accessor's quest table.
            Assert.Equal("q20", characters.Get(3).GetQuest(accessor).Name);
            Assert.Null(characters.Get(4));
            // Only the lookup of ID 4 failed; the successful lookups added nothing to the list.
            Assert.Equal(new[] { (typeof(MstCharacterRecord), 4L) }, missing);
        }

        // A table's version is the SHA-512 of its packed bytes, the list's that of the versions joined.
        [Fact]
        public void HashVersionsAreSha512Hex()
        {
            var algorithm = new MasterHashAlgorithmSHA512Managed();
            using var sha = algorithm.CreateAlgorithm();
            // The table is hashed as exactly these LZ4 MessagePack bytes, so the expected value is
            // the SHA-512 of packed.
            var packed = LZ4MessagePackSerializer.Serialize((MstQuestRecord[])Pack().Get("MstQuest"));
            var table = new MasterTable("v", typeof(MstQuestRecord).FullName, packed);
            Assert.Equal(typeof(MstQuestRecord), table.RecordType);
            // Convert.ToHexString yields upper-case hex, so the version must match in case too.
            Assert.Equal(Convert.ToHexString(SHA512.HashData(packed)), algorithm.CalcTableVersion(sha, table));

            var hashes = new[] { new MasterHash { Version = "AB" }, new MasterHash { Version = "CD" } };
            // The versions AB and CD are concatenated in list order into ABCD, which is hashed as
            // ASCII.
            Assert.Equal(Convert.ToHexString(SHA512.HashData(Encoding.ASCII.GetBytes("ABCD"))), algorithm.CalcHashListVersion(sha, hashes));
        }

        // The descriptor check finds a reference to a missing row and an undefined enum value,
        // and passes clean data.
        [Fact]
        public void DescriptorCheckerFindsDanglingReferences()
        {
            // Each check builds and initializes its own accessor before running the checker, so
            // the two packs share no loaded tables.
            CheckResult Check(MasterPack pack)
            {
                var accessor = new MasterPackAccessor(pack, "v1");
                accessor.InitializeLoader();
                return new DescriptorChecker().Run(accessor).Result;
            }

            Assert.True(Check(Pack()).Success);

            // Quest 99 has no row, and 7 is not a defined MstBattleTypeEnum value, so character 2
            // gets two messages.
            var result = Check(Pack(questOfSecond: 99, type: (MstBattleTypeEnum)7));
            Assert.False(result.Success);
            var table = Assert.Single(result.Tables);
            Assert.Equal("MstCharacterRecord", table.RecordTypeName);
            var record = Assert.Single(table.Records);
            Assert.Equal(2, record.Record.Id);
            // Only character 2 is reported, and the expected order puts the Type message before
            // the Quest one.
            Assert.Equal(new[] { "id:2 name:Type val:7 is not found", "id:2 name:Quest val:99 is not found" }, record.Messages);
        }
    }
}
