/*
 * Defines two protobuf-net contracts for friend data: a full friend list sent as a guid list and a
 * name list, and one friend entry with profile, looks, head picture names and lover details.
 * Members use default settings, so zero values and null strings or lists are not written.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class GC_SYC_FULL_FRIEND_LIST
	{
		/// <summary>
		/// The guid and name lists are separate repeated fields. Nothing checks that they have the
		/// same length, so pairing them by index needs a bounds check.
		/// </summary>
		[ProtoMember(1)]
		public List<ulong> m_guid;

		[ProtoMember(2)]
		public List<string> m_Name;
	}

    [ProtoContract]
    public class GC_ADDFRIEND
    {
        [ProtoMember(1)]
        public ulong guid;

        [ProtoMember(2)]
        public string Name;

        [ProtoMember(3)]
        public int Level;

        [ProtoMember(4)]
        public int Prof;

        [ProtoMember(5)]
        public int Combat;

        [ProtoMember(6)]
        public int State;

        /// <summary>
        /// TimeInfo and DelFriendTime are uint varints, and this type does not set their units.
        /// </summary>
        [ProtoMember(7)]
        public uint TimeInfo;

        [ProtoMember(8)]
        public int RelationPoint;

        [ProtoMember(9)]
        public string LittleHeadPicName;

        [ProtoMember(10)]
        public string MediumHeadPicName;

        [ProtoMember(11)]
        public string LargeHeadPicName;

        [ProtoMember(12)]
        public string VoiceSignName;

        [ProtoMember(13)]
        public string TextSign;

        [ProtoMember(14)]
        public int Sex;

        [ProtoMember(15)]
        public string Birthday;

        [ProtoMember(16)]
        public string PersonalLocation;

        /// <summary>
        /// Number 17 is held by reserved, so a new member must take a number above 30.
        /// </summary>
        [ProtoMember(17)]
        public int reserved;

        [ProtoMember(18)]
        public uint DelFriendTime;

        [ProtoMember(19)]
        public int addType;

        [ProtoMember(20)]
        public int BodyId;

        [ProtoMember(21)]
        public int FaceId;

        [ProtoMember(22)]
        public int WeaponId;

        [ProtoMember(23)]
        public int PlayerSex;

        [ProtoMember(24)]
        public string guildname;

        [ProtoMember(25)]
        public int WeaponRefineVisual;

        [ProtoMember(26)]
        public int checkSignCode;

        [ProtoMember(27)]
        public int HairId;

        [ProtoMember(28)]
        public string addfriendmsg;

        [ProtoMember(29)]
        public string loverName;

        [ProtoMember(30)]
        public ulong loverGuid;
    }

}
