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

    /// <summary>
    /// Members use only bits 16 to 128 and combine with OR, e.g. Heavy|Fine is 80.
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
    /// A separate bit set from TreeNodeFlag; Hot|New is 5.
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

    /// <summary>
    /// Plain values, not flags: never combine them.
    /// </summary>
    public enum TreeNodeType
    {
        Category = 0,
        Leaf = 1,
    }

}
