/*
 * Holds protobuf-net contracts for adding and deleting a friend by guid, and for a team join
 * notice that carries member lists. The two friend messages mark every member required, so zero,
 * false and the empty string are still written.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class CG_ADDFRIEND
	{
		[ProtoMember(1, IsRequired = true, Name = "guid", DataFormat = DataFormat.TwosComplement)]
		public ulong guid;

		/// <summary>
		/// The schema name is spelled differently from the field. Only number 2 identifies it on
		/// the wire, so either name can change without breaking the other side.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "realAddFriendType", DataFormat = DataFormat.TwosComplement)]
		public int realAddFrienType;

		[ProtoMember(3, IsRequired = true, Name = "checkSignCode", DataFormat = DataFormat.TwosComplement)]
		public int checkSignCode;

		[ProtoMember(4, IsRequired = true, Name = "addfriendmsg", DataFormat = DataFormat.Default)]
		public string addfriendmsg = string.Empty;

		[ProtoMember(5, IsRequired = true, Name = "checkcreditscore", DataFormat = DataFormat.Default)]
		public bool checkcreditscore;
	}

	[ProtoContract]
	public class CG_DELFRIEND
	{
		[ProtoMember(1, IsRequired = true, Name = "guid", DataFormat = DataFormat.TwosComplement)]
		public ulong guid;

		[ProtoMember(2, IsRequired = true, Name = "delType", DataFormat = DataFormat.TwosComplement)]
		public int delType;
	}

	[ProtoContract]
	internal class GC_PGL_NOTICE_TEAM_JOIN
	{
		[ProtoMember(1, IsRequired = true)]
		public int m_noticeType;

		[ProtoMember(2, IsRequired = true)]
		public int m_remainTimes;

		/// <summary>
		/// Nothing ties the status, name and guid lists to one length, so code that pairs them by
		/// index must check each Count.
		/// </summary>
		[ProtoMember(3, IsRequired = true)]
		public List<int> m_memStatus;

		[ProtoMember(4, IsRequired = true)]
		public List<string> m_memName;

		[ProtoMember(5, IsRequired = true)]
		public List<ulong> m_memGuid;
	}
}
