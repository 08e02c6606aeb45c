/*
 * Describes one actor record as a protobuf-net contract. GC_CHAT uses it for sender and receiver,
 * covering identity, class and level, team, army and guild ties, server and world names, an
 * emotion value and a brotherhood guid. All members are optional, so zeros and null strings are
 * left off the wire.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
    [ProtoContract]
    public class _ACTOR
    {

        [ProtoMember(1, IsRequired = false, Name = "ActorGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong ActorGuid;

        [ProtoMember(2, IsRequired = false, Name = "ActorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ActorName;

        [ProtoMember(3, IsRequired = false, Name = "ActorProfession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActorProfession;

        [ProtoMember(4, IsRequired = false, Name = "ActorSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActorSex;

        [ProtoMember(5, IsRequired = false, Name = "ActorLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActorLevel;

        [ProtoMember(6, IsRequired = false, Name = "reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Reserved;

        [ProtoMember(7, IsRequired = false)]
        public int ActorTeamId;

        [ProtoMember(8, IsRequired = false)]
        public int ActorArmyId;

        [ProtoMember(9, IsRequired = false)]
        public string ActorGuildName;

        [ProtoMember(10, IsRequired = false)]
        public int ActorServerId;

        [ProtoMember(11, IsRequired = false)]
        public string OriginalWorldName;

        /// <summary>
        /// emotionInfo is a signed long written as a plain varint, so any negative value takes ten
        /// bytes on the wire.
        /// </summary>
        [ProtoMember(12, IsRequired = false)]
        public long emotionInfo;

        [ProtoMember(13, IsRequired = false)]
        public ulong ActorBrotherhoodGuid;//兄弟会guid
    }
}
