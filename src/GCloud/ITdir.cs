/*
 * Defines a tree-directory query contract: Initialize with TdirInitInfo first, then query calls
 * return an int while results arrive through matching events.
 */
namespace GCloud
{
    public interface ITdir
    {
        event QueryAllHandler QueryAllEvent;
        event QueryTreeHandler QueryTreeEvent;
        event QueryLeafHandler QueryLeafEvent;

        /// <summary>
        /// 初始化
        /// </summary>
        bool Initialize(TdirInitInfo initInfo);

        int QueryAll();

        int QueryTree(int treeId);

        int QueryLeaf(int treeId, int leafId);

        void Update();

        bool IsConnected();
    }

}
