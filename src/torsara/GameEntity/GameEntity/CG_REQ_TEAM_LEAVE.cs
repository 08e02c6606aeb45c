/*
 * A protobuf-net contract with a required team id and a member guid, both written even when zero.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	internal class CG_REQ_TEAM_LEAVE
	{
		[ProtoMember(1, IsRequired = true)]
		public int m_teamID;

		[ProtoMember(2, IsRequired = true)]
		public ulong m_NewTeamMember;
	}
}
