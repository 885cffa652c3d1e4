/*
 * Round-trips an AssetBundleTree through LZ4 MessagePack and looks bundles up by path.
 */
using Talvoro.Shared.AssetBundle;
using Xunit;

namespace Tests
{
    public class AssetBundleTests
    {
        // A manifest read back from LZ4 MessagePack finds a bundle by name; an unknown name gives null.
        [Fact]
        public void FindLooksUpBundleByName()
        {
            var tree = new AssetBundleTree();
            tree.Nodes.Add(new AssetBundleNode { Path = "ui/title", Hash = "h1", Size = 10 });
            tree.Nodes.Add(new AssetBundleNode { Path = "bgm/stage1", Hash = "h2", Size = 20, Dependencies = new[] { 0 } });
            // Map gives each path its index in Nodes.
            tree.Map["ui/title"] = 0;
            tree.Map["bgm/stage1"] = 1;

            // Reading back what was serialized checks that Nodes, Map and Dependencies all survive
            // the round trip.
            var read = LZ4MessagePackSerializer.Deserialize<AssetBundleTree>(LZ4MessagePackSerializer.Serialize(tree));
            var node = read.Find("bgm/stage1");
            Assert.Equal("h2", node.Hash);
            // Dependencies hold indexes into Nodes, here 0, the title bundle.
            Assert.Equal("ui/title", read.Nodes[node.Dependencies[0]].Path);
            Assert.Null(read.Find("bgm/none"));
        }
    }
}
