/*
 * Defines the records a tree directory query returns and the handler signatures that deliver them.
 * Each record derives from ApolloBufferBase and serializes itself field by field, so ReadFrom must
 * consume values in exactly the order WriteTo emits them. A TreeCollection holds a list of
 * TreeInfo, and each TreeInfo holds a list of NodeWrapper. Enum fields are written as ints and
 * cast back after reading.
 */
using System;
using System.Collections.Generic;

namespace GCloud
{
    //这是查询所有树之后的树列表结构
    public delegate void QueryAllHandler(Result result, TreeCollection treeList);

    //这是某一树查询树中节点之后的节点列表结构
    public delegate void QueryTreeHandler(Result result, TreeInfo nodeList);

    //这个是 按树ID和节点ID查询结点之后的节点结构
    public delegate void QueryLeafHandler(Result result, NodeWrapper node);

    public delegate void RetServerList(bool isOK, List<GServerInfo> servers);

    public class GServerInfo
    {
    }

    public class TdirInitInfo : ApolloBufferBase
    {
        /// <summary>
        /// Where the directory server is found.
        /// </summary>
        public string Url;

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(this.Url);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref this.Url);
        }
    }

    public class TreeCollection : ApolloBufferBase
    {
        public List<TreeInfo> Trees;

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write<TreeInfo>(this.Trees);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read<List<TreeInfo>>(ref this.Trees);
        }
    }

    public class TreeInfo : ApolloBufferBase
    {
        public int TreeId;

        public List<NodeWrapper> Nodes;

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(this.TreeId);
            writer.Write<NodeWrapper>(this.Nodes);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref this.TreeId);
            reader.Read<List<NodeWrapper>>(ref this.Nodes);
        }
    }

    /// <summary>
    /// One node of a tree; the enums travel as ints.
    /// </summary>
    public class NodeWrapper : ApolloBufferBase
    {
        public TreeNodeType Type;

        public int Id;

        public int ParentId;

        public string Name;

        public TreeNodeFlag Flag;

        public TreeNodeTag Tag;

        public string Url;

        /// <summary>
        /// Field order here is the wire format: Type, Id, ParentId, Name, Flag, Tag, Url; adding or
        /// moving a field must be mirrored in ReadFrom.
        /// </summary>
        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write((int)this.Type);
            writer.Write(this.Id);
            writer.Write(this.ParentId);
            writer.Write(this.Name);
            writer.Write((int)this.Flag);
            writer.Write((int)this.Tag);
            writer.Write(this.Url);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            // Enum values arrive as ints and are cast only after every field is read; the cast
            // does not check the value, so a Type of 3 yields an undefined TreeNodeType rather
            // than an error.
            int type = 0, flag = 0, tag = 0;
            reader.Read(ref type);
            reader.Read(ref this.Id);
            reader.Read(ref this.ParentId);
            reader.Read(ref this.Name);
            reader.Read(ref flag);
            reader.Read(ref tag);
            reader.Read(ref this.Url);
            this.Type = (TreeNodeType)type;
            this.Flag = (TreeNodeFlag)flag;
            this.Tag = (TreeNodeTag)tag;
        }
    }

    /// <summary>
    /// Values are combinable bits, so a node marked Heavy and Fine travels as 16 + 64 = 80 and
    /// reads back as both flags.
    /// </summary>
    [Flags]
    public enum TreeNodeFlag
    {
        Heavy = 16,
        Crown = 32,
        Fine = 64,
        Unavailable = 128,
    }

    /// <summary>
    /// Also bit values: Hot plus New is sent as 1 + 4 = 5.
    /// </summary>
    [Flags]
    public enum TreeNodeTag
    {
        Hot = 1,
        Recommend = 2,
        New = 4,
        Limited = 8,
        Experience = 16,
    }

    public enum TreeNodeType
    {
        Category = 0,
        Leaf = 1,
    }

}
