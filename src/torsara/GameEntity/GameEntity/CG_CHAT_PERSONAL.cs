/*
 * Describes one private chat message as a protobuf-net contract with text, a voice file and its
 * duration, several link lists and the receiver's guid. Every member is optional, so zero numbers
 * and null strings are not written, and a reader gets them back as zero or null.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class CG_CHAT_PERSONAL
	{
        [ProtoMember(1, IsRequired = false)]
        public string Content;

        [ProtoMember(2, IsRequired = false)]
        public List<int> Link;

        [ProtoMember(3, IsRequired = false)]
			public List<int> LinkData;

        [ProtoMember(4, IsRequired = false)]
			public ulong ReciverGuid;

        [ProtoMember(5, IsRequired = false)]
        public string VoiceFile;

        [ProtoMember(6, IsRequired = false)]
        public int VoiceDuration;

        /// <summary>
        /// An empty or null guid list is not written and reads back as null, so check for null
        /// before iterating.
        /// </summary>
        [ProtoMember(7, IsRequired = false)]
        public List<ulong> LinkItemGuid;

        [ProtoMember(8, IsRequired = false)]
        public List<ulong> LinkFairyGuid;

        [ProtoMember(9, IsRequired = false)]
        public List<int> LinkTitleId;

        [ProtoMember(10, IsRequired = false)]
        public List<int> LinkFashionId;
    }

}
