/*
 * Describes a character's base state as a protobuf-net contract, which GC_CREATE_PLAYER carries.
 * It holds position and facing, current and maximum HP, MP and XP, state flags, bind links, effect
 * ids, nested impact entries, defences and affix values. All members are optional, so zero, false
 * and null are not written, and a reader cannot tell a sent zero from an absent field.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
    [ProtoContract]
    public class _CHARBASEATTR
    {

        /// <summary>
        /// The schema name is _serverId while the field is serverId; only number 1 counts on the
        /// wire.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "_serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId;

        [ProtoMember(2, IsRequired = false, Name = "dataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dataId;

        /// <summary>
        /// A float is always a fixed 32-bit value on the wire, four bytes plus its tag, and
        /// FixedSize states that explicitly. An axis value of 0 is omitted and reads back as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posX;

        [ProtoMember(4, IsRequired = false, Name = "posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posY;

        [ProtoMember(5, IsRequired = false, Name = "posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posZ;

        [ProtoMember(6, IsRequired = false, Name = "curforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curforce;

        [ProtoMember(7, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name;

        [ProtoMember(8, IsRequired = false, Name = "facedir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float facedir;

        /// <summary>
        /// isDie, flystat and isInCombat are bools. False is not written, so false and absent look
        /// the same.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = "isDie", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isDie;

        [ProtoMember(10, IsRequired = false, Name = "movespeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float movespeed;

        [ProtoMember(11, IsRequired = false, Name = "curLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curLevel;

        [ProtoMember(12, IsRequired = false, Name = "curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curHp;

        [ProtoMember(13, IsRequired = false, Name = "curMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curMp;

        [ProtoMember(14, IsRequired = false, Name = "curXP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curXP;

        [ProtoMember(15, IsRequired = false, Name = "MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxHp;

        [ProtoMember(16, IsRequired = false, Name = "MaxMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxMp;

        [ProtoMember(17, IsRequired = false, Name = "MaxXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxXp;

        [ProtoMember(18, IsRequired = false, Name = "stealthLeve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stealthLeve;

        [ProtoMember(19, IsRequired = false, Name = "flystat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool flystat;

        [ProtoMember(20, IsRequired = false, Name = "bindparent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bindparent;

        /// <summary>
        /// bindchildren and effectId are repeated varints written entry by entry. An empty list is
        /// not sent and reads back as null, not empty.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = "bindchildren", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> bindchildren;

        [ProtoMember(22, IsRequired = false, Name = "isInCombat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isInCombat;

        [ProtoMember(23, IsRequired = false, Name = "showCombat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showCombat;

        [ProtoMember(24, IsRequired = false, Name = "effectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> effectId;
        
        [ProtoMember(25, IsRequired = false, Name = "flyLandStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flyLandStat;
        
        /// <summary>
        /// Each entry is a nested _CHARIMPACTINFO message written in full inside this one.
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = "charImpactInfos")]
        public List<_CHARIMPACTINFO> charImpactInfos;

        /// <summary>
        /// These last three members use default settings and have no schema name.
        /// </summary>
        [ProtoMember(27, IsRequired = false)]
        public int PhysicalDefence;

        [ProtoMember(28, IsRequired = false)]
        public int MagicalDefence;

        [ProtoMember(29, IsRequired = false)]
        public List<int> AffixAttr;

    }
}
