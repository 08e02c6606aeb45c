/*
 * A protobuf-net contract with a nested _CHARBASEATTR record, two scene ids and a guid. A null
 * charBaseAttr is not written and reads back as null.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
    [ProtoContract]
    public class GC_CREATE_PLAYER
    {

        [ProtoMember(1, IsRequired = false, Name = "charBaseAttr")]
        public _CHARBASEATTR charBaseAttr;

        [ProtoMember(2, Name = "sceneInst")]
        public int sceneInst;

        [ProtoMember(3, Name = "sceneClass")]
        public int sceneClass;

        [ProtoMember(4, Name = "guid")]
        public ulong guid;
    }
}
