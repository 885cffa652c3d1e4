/*
 * Data shapes for a per-environment server list and for per-language maintenance messages. The
 * DataMember names give lowercase keys such as "serverlist" and "lang" to serializers that read
 * that attribute. MessagePackObject(true) keys MessagePack data by property name.
 */
namespace Talvoro.Shared.Constants.Common
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using MessagePack;

    [MessagePackObject(true)]
    public class ServerListJson
    {
        [DataMember(Name = "serverlist")]
        public List<EnvServer> ServerList { get; set; }
    }

    [MessagePackObject(true)]
    public class EnvServer
    {
        [DataMember(Name = "env")]
        public string Env { get; set; }

        [DataMember(Name = "game")]
        public string Game { get; set; }

        [DataMember(Name = "asset")]
        public string Asset { get; set; }

        [DataMember(Name = "comment")]
        public string Comment { get; set; }

        [DataMember(Name = "icon")]
        public string Icon { get; set; }
    }

    /// <summary>
    /// Serialized keys come from the DataMember names, not from the class name.
    /// </summary>
    [MessagePackObject(true)]
    public class MaintenanceMassages
    {
        [DataMember(Name = "messages")]
        public MaintenanceMessage[] Messages { get; set; }
    }

    [MessagePackObject(true)]
    public class MaintenanceMessage
    {
        [DataMember(Name = "lang")]
        public string Lang { get; set; }

        [DataMember(Name = "msg")]
        public string Msg { get; set; }
    }
}
