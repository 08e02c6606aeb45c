/*
 * Drives Tdir against the native directory, which is loaded from a temporary text file. Initialize
 * reads the file, queries are queued, and only Update runs the event handlers. The tests check
 * answers for all trees, for single trees and leaves (including NotFound), and the unconnected
 * state after a missing file.
 */
using System;
using System.IO;
using System.Linq;
using GCloud;
using Xunit;

namespace GameClient.Tests
{
    /// <summary>
    /// One class, since the stand-in's directory is process-wide. Handlers only record what they
    /// get: an exception thrown back into native code would end the process.
    /// </summary>
    public class TdirTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own file and its own
        /// Tdir; GetTempFileName creates the empty file that the constructor then fills.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        private readonly Tdir tdir = new Tdir();

        public TdirTests()
        {
            // Tree 1 holds node 10 and node 11 under it, and tree 2 holds only node 21; the second
            // test expects flag 80 and tag 5 to read back as Heavy|Fine and Hot|New.
            File.WriteAllText(path,
                "# tree type id parent flag tag name url\n" +
                "1 0 10 0 0 0 Asia -\n" +
                "1 1 11 10 80 5 S1 tcp://localhost:8001\n" +
                "2 1 21 0 128 0 S2 tcp://localhost:8002\n");
        }

        public void Dispose() => File.Delete(path);

        [Fact]
        public void QueryAllIsAnsweredOnUpdate()
        {
            Assert.True(tdir.Initialize(new TdirInitInfo { Url = path }));
            Assert.True(tdir.IsConnected());
            Result result = null;
            TreeCollection trees = null;
            tdir.QueryAllEvent += (r, t) => (result, trees) = (r, t);

            Assert.True(tdir.QueryAll() >= 0);
            // Still null here, because QueryAll only queues the request and the answer waits for
            // Update.
            Assert.Null(result);
            tdir.Update();
            Assert.Equal(ErrorCode.Success, result.ErrorCode);
            Assert.Equal(new[] { 1, 2 }, trees.Trees.Select(t => t.TreeId));
            Assert.Equal(new[] { 10, 11 }, trees.Trees[0].Nodes.Select(n => n.Id));
            Assert.Equal("S2", trees.Trees[1].Nodes.Single().Name);
        }

        [Fact]
        public void QueryTreeAndLeafBringWhatWasAskedOrNotFound()
        {
            Assert.True(tdir.Initialize(new TdirInitInfo { Url = path }));
            // Sized for the two questions of each kind; answers fill the slots in the order they
            // arrive.
            var trees = new (Result, TreeInfo)[2];
            var leaves = new (Result, NodeWrapper)[2];
            int treeAnswers = 0, leafAnswers = 0;
            tdir.QueryTreeEvent += (r, t) => trees[treeAnswers++] = (r, t);
            tdir.QueryLeafEvent += (r, n) => leaves[leafAnswers++] = (r, n);

            tdir.QueryTree(1);
            // Tree 9 is not in the file, so the answer is NotFound and Decode gives a null
            // TreeInfo.
            tdir.QueryTree(9);
            tdir.QueryLeaf(1, 11);
            // Leaf 11 belongs to tree 1, so asking for it in tree 2 gives NotFound.
            tdir.QueryLeaf(2, 11);
            tdir.Update();

            Assert.Equal(ErrorCode.Success, trees[0].Item1.ErrorCode);
            Assert.Equal((1, 2), (trees[0].Item2.TreeId, trees[0].Item2.Nodes.Count));
            Assert.Equal(ErrorCode.NotFound, trees[1].Item1.ErrorCode);
            Assert.Null(trees[1].Item2);

            var leaf = leaves[0].Item2;
            Assert.Equal((TreeNodeType.Leaf, 10, TreeNodeFlag.Heavy | TreeNodeFlag.Fine, TreeNodeTag.Hot | TreeNodeTag.New, "tcp://localhost:8001"), (leaf.Type, leaf.ParentId, leaf.Flag, leaf.Tag, leaf.Url));
            Assert.Equal(ErrorCode.NotFound, leaves[1].Item1.ErrorCode);
            Assert.Null(leaves[1].Item2);
        }

        [Fact]
        public void MissingFileLeavesTheDirectoryUnconnected()
        {
            Assert.False(tdir.Initialize(new TdirInitInfo { Url = path + ".missing" }));
            Assert.False(tdir.IsConnected());
            // With no directory loaded, the query is refused at once with -1.
            Assert.Equal(-1, tdir.QueryAll());
        }
    }
}
