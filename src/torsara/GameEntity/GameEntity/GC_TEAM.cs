/*
 * Defines protobuf-net contracts for team sync: one member's index, guid and name; a team id with
 * member guid and name lists; and a record of three private ints, which protobuf-net can read and
 * write because they carry ProtoMember.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
    [ProtoContract]
    internal class GC_TEAM_SYNC_MEMBERINFO
    {
        [ProtoMember(1)]
        public int m_index;

        [ProtoMember(2)]
        public ulong m_memberGuid;

        [ProtoMember(3)]
        public string m_memberName;
    }

    [ProtoContract]
    internal class GC_TEAM_SYNC_TEAMINFO
    {
        [ProtoMember(1)]
        public int m_teamID;

        /// <summary>
        /// Numbers 2 to 4 are not declared, so such fields in incoming data are skipped when
        /// reading.
        /// </summary>
        [ProtoMember(5)]
        public List<ulong> m_memberGuid;

        [ProtoMember(6)]
        public List<string> m_memberName;
    }

    [ProtoContract]
    internal class _RT_MEMBER_INFO
    {
        [ProtoMember(1)]
        private int m_MemberId;

        [ProtoMember(2)]
        private int m_RealTimeMode;

        [ProtoMember(3)]
        private int m_RealTimeRole;
    }
}
