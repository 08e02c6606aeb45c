/*
 * Checks ApolloBuffer round trips: exact bytes for InitializeInfo, nested lists holding null
 * entries, and that every truncated prefix of encoded data is refused.
 */
using System.Collections.Generic;
using System.Linq;
using GCloud;
using Xunit;

namespace GameClient.Tests
{
    public class BufferTests
    {
        [Fact]
        public void InitializeInfoRoundTripsWithNullPluginName()
        {
            // 1001 is 0x3E9, which the writer lays out as eight little-endian bytes; the key is
            // written as its byte count 3, then its bytes.
            Assert.True(new InitializeInfo(1001, "key").Encode(out byte[] data));
            // The format that the native library reads: -1 for the null name, the id, the key.
            Assert.Equal(MessageTests.Hex("FFFFFFFF E903000000000000 03000000 6B6579"), data);

            // Starting PluginName at "x" makes the later assert prove that Decode writes the null
            // over it.
            var read = new InitializeInfo(0, null) { PluginName = "x" };
            Assert.True(read.Decode(data));
            Assert.Equal((null, 1001L, "key"), (read.PluginName, read.GameId, read.GameKey));
        }

        [Fact]
        public void RoleCollectionRoundTrips()
        {
            // The two-character name is six UTF-8 bytes, so a count taken in characters would
            // misread it; the null name has to come back null through the -1 count.
            var roles = new TDirRoleCollection
            {
                RoleInfos = new List<TDirRoleInfo>
                {
                    new TDirRoleInfo { RoleId = 1, RoleName = "剑士", RoleLevel = 30 },
                    new TDirRoleInfo { RoleId = 2, RoleName = null, RoleLevel = 1 },
                },
            };
            Assert.True(roles.Encode(out byte[] data));
            var read = new TDirRoleCollection();
            Assert.True(read.Decode(data));
            Assert.Equal(roles.RoleInfos.Select(r => (r.RoleId, r.RoleName, r.RoleLevel)), read.RoleInfos.Select(r => (r.RoleId, r.RoleName, r.RoleLevel)));
        }

        [Fact]
        public void TreeCollectionRoundTripsAndCutShortDataFails()
        {
            var node = new NodeWrapper { Type = TreeNodeType.Leaf, Id = 11, ParentId = 10, Name = "s1", Flag = TreeNodeFlag.Heavy | TreeNodeFlag.Fine, Tag = TreeNodeTag.Hot | TreeNodeTag.New, Url = "tcp://localhost:1" };
            var trees = new TreeCollection { Trees = new List<TreeInfo> { new TreeInfo { TreeId = 1, Nodes = new List<NodeWrapper> { node } }, new TreeInfo { TreeId = 2 } } };
            Assert.True(trees.Encode(out byte[] data));

            var read = new TreeCollection();
            Assert.True(read.Decode(data));
            Assert.Equal(new[] { 1, 2 }, read.Trees.Select(t => t.TreeId));
            var back = read.Trees[0].Nodes.Single();
            Assert.Equal((node.Type, node.Id, node.ParentId, node.Name, node.Flag, node.Tag, node.Url), (back.Type, back.Id, back.ParentId, back.Name, back.Flag, back.Tag, back.Url));
            // Tree 2 was built with no Nodes, so it is written as count -1 and read back as null,
            // not as an empty list.
            Assert.Null(read.Trees[1].Nodes);

            // Lengths run from 0 to one byte short, so each prefix runs out before the last field
            // is read; the reader's exception makes Decode return false.
            for (int length = 0; length < data.Length; length++)
            {
                Assert.False(new TreeCollection().Decode(data.Take(length).ToArray()));
            }
        }
    }
}
