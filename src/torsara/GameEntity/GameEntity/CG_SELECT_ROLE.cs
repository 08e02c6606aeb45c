/*
 * A protobuf-net contract holding one optional role guid; a guid of 0 is not written.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class CG_SELECT_ROLE 
	{
		[ProtoMember(1, IsRequired = false)]
		public ulong roleguid ;

    }

}
