/*
 * Round-trips prefs data and log records through MessagePack and compares each field after
 * reading. The generated Talvoro resolver is placed ahead of the standard one in a composite
 * resolver. Each type is asked of the resolvers in that order, so any type the generated resolver
 * has no formatter for falls through to the standard resolver.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters.Talvoro.Unity;
using MessagePack.Resolvers;
using Talvoro.Unity;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class FormatterTests
    {
        // Prefs and log data round-trip through the generated resolver beside the standard one.
        [Fact]
        public void PrefsAndLogsRoundTripThroughTheGeneratedResolver()
        {
            var options = MessagePackSerializerOptions.Standard.WithResolver(
                CompositeResolver.Create(TalvoroGeneratedResolver.Instance, StandardResolver.Instance));
            // This proves the composite picks the generated formatter for PrefsData rather than
            // one from the standard resolver.
            Assert.IsType<TalvoroPrefs_PrefsDataFormatter>(options.Resolver.GetFormatter<TalvoroPrefs.PrefsData>());

            var prefs = new TalvoroPrefs.PrefsData();
            prefs.Floats["volume"] = 0.5f;
            prefs.Integers["level"] = 3;
            prefs.Strings["name"] = "player";
            prefs.Booleans["muted"] = true;
            // 1L << 40 is beyond the int range, so the long map must keep the full 64-bit value.
            prefs.Longs["id"] = 1L << 40;
            var readPrefs = MessagePackSerializer.Deserialize<TalvoroPrefs.PrefsData>(MessagePackSerializer.Serialize(prefs, options), options);
            Assert.Equal(prefs.Floats, readPrefs.Floats);
            Assert.Equal(prefs.Integers, readPrefs.Integers);
            Assert.Equal(prefs.Strings, readPrefs.Strings);
            Assert.Equal(prefs.Booleans, readPrefs.Booleans);
            Assert.Equal(prefs.Longs, readPrefs.Longs);

            // A UTC time is used because MessagePack's standard DateTime format stores UTC. A
            // local time would be converted on writing and come back with different ticks.
            var time = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            var logs = new Log.DataList
            {
                Logs = new[]
                {
                    new Log.Data { UserId = 42, Type = LogType.Warning, Time = time, Tag = "Net", Message = "slow",
                                   KeyValues = new[] { new KeyValuePair<string, object>("ms", "250") } },
                },
            };
            var read = MessagePackSerializer.Deserialize<Log.DataList>(MessagePackSerializer.Serialize(logs, options), options);
            // Assert.Single also checks that no extra entries appeared in the array.
            var entry = Assert.Single(read.Logs);
            Assert.Equal(42, entry.UserId);
            Assert.Equal(LogType.Warning, entry.Type);
            Assert.Equal(time, entry.Time);
            Assert.Equal("Net", entry.Tag);
            Assert.Equal("slow", entry.Message);
            Assert.Equal(new KeyValuePair<string, object>("ms", "250"), Assert.Single(entry.KeyValues));
        }
    }
}
