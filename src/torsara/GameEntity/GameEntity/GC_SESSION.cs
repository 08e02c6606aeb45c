/*
 * A protobuf-net contract with a session number and a world id, both optional ints.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class GC_SESSION
	{
		[ProtoMember(1)]
		public int session;

        [ProtoMember(2)]
        public int realworldid;
	}
}
