/*
 * Describes one impact entry as a protobuf-net contract, carried in the charImpactInfos list of
 * _CHARBASEATTR. It holds the impact's ids and remaining time, who sent it and the scene it
 * belongs to. All members are optional and left out when zero.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
    [ProtoContract]
    public class _CHARIMPACTINFO
    {
        [ProtoMember(1, IsRequired = false, Name = "impactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int impactId;

        /// <summary>
        /// remainTime is a signed int varint and this type does not set its unit. A negative value
        /// would take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainTime;

        [ProtoMember(3, IsRequired = false, Name = "logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int logicId;

        [ProtoMember(4, IsRequired = false, Name = "subClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subClass;

        [ProtoMember(5, IsRequired = false, Name = "impactUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int impactUid;

        /// <summary>
        /// senderGuid is the only 64-bit member; the rest are ints written as varints.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "senderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong senderGuid;

        [ProtoMember(7, IsRequired = false, Name = "senderObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int senderObjId;

        [ProtoMember(8, IsRequired = false, Name = "senderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int senderType;

        [ProtoMember(9, IsRequired = false, Name = "sceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sceneClassId;

        [ProtoMember(10, IsRequired = false, Name = "sceneSceneInstanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sceneSceneInstanceId;
    }
}
