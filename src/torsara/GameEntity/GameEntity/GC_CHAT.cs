/*
 * Describes a chat message as a protobuf-net contract: content and channel, link lists, a voice
 * index and duration, and the sender and receiver as nested _ACTOR records. All members are
 * optional, so zero values, null lists and null actors are left off the wire and read back as zero
 * or null.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class GC_CHAT
	{
        [ProtoMember(1, IsRequired = false, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content;

        [ProtoMember(2, IsRequired = false, Name = "channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Channel;

        [ProtoMember(3, IsRequired = false, Name = "Link", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<int> Link;

        [ProtoMember(4, IsRequired = false, Name = "LinkData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<int> LinkData;

        [ProtoMember(5, IsRequired = false, Name = "VoiceIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VoiceIndex;

        [ProtoMember(6, IsRequired = false, Name = "VoiceDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VoiceDuration;

        [ProtoMember(7, IsRequired = false)]
        public List<int> LinkDownloadIndex;

        [ProtoMember(8, IsRequired = false)]
        public List<int> LinkColorParam;

        /// <summary>
        /// A null actor is not written, so a reader must check SenderActor and ReceiverActor for
        /// null before use.
        /// </summary>
        [ProtoMember(9)]
        public _ACTOR SenderActor;

        [ProtoMember(10)]
        public _ACTOR ReceiverActor;

        [ProtoMember(11)]
        public int ChannelParam;
    }

}
