/*
 * Holds an asset bundle catalogue as a flat node list plus a name-to-index map, marked for
 * MessagePack serialization with property names as keys. Find resolves a name through Map to a
 * position in Nodes, so every Map value has to be a valid index into Nodes. Clear empties both
 * collections together to keep that pairing.
 */
namespace Talvoro.Shared.AssetBundle
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using MessagePack;

    [MessagePackObject(true)]
    public class AssetBundleTree
    {
        /// <summary>
        /// Values are positions in Nodes, and Find uses them unchecked, so an index past the end of
        /// the list throws rather than returning null.
        /// </summary>
        public Dictionary<string, int> Map { get; set; }

        public List<AssetBundleNode> Nodes { get; set; }

        public AssetBundleTree()
        {
            this.Map = new Dictionary<string, int>();
            this.Nodes = new List<AssetBundleNode>();
        }

        public AssetBundleNode Find(string name)
        {
            // A name absent from Map yields null rather than an exception.
            if (!this.Map.TryGetValue(name, out var index))
            {
                return null;
            }

            return this.Nodes[index];
        }

        public void Clear()
        {
            this.Map.Clear();
            this.Nodes.Clear();
        }
    }

    [MessagePackObject(true)]
    public class AssetBundleNode
    {
        public string Path { get; set; }

        public string Hash { get; set; }

        public long Size { get; set; }

        public int Scramble { get; set; }

        public bool Local { get; set; }

        public string Version { get; set; }

        public string[] Tags { get; set; }

        public int[] Dependencies { get; set; }
    }

    [MessagePackObject(true)]
    public class AssetBundleCheckSum
    {
        public string Hash { get; set; }
    }
}
