/*
 * A protobuf-net contract carrying one required guid, for the team member to be kicked.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	internal class CG_REQ_TEAM_KICK_MEMBER
	{
		[ProtoMember(1, IsRequired = true)]
		public ulong m_teamMemberGuid;
	}
}
