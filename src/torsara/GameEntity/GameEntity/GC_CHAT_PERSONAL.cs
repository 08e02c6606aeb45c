/*
 * Describes a private chat message as a protobuf-net contract. Sender and receiver guid, name,
 * profession and sex are kept in flat numbered fields, not in _ACTOR records as in GC_CHAT.
 * Content, send time, voice details, the sender's team id and link lists follow. All members are
 * optional, so zero values and null strings or lists are not written.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class GC_CHAT_PERSONAL
	{
        [ProtoMember(1, IsRequired = false, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content;

        [ProtoMember(2, IsRequired = false, Name = "SenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong SenderGuid;

        [ProtoMember(3, IsRequired = false, Name = "SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderName;

        [ProtoMember(4, IsRequired = false, Name = "SenderProfession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderProfession;

        [ProtoMember(5, IsRequired = false, Name = "SenderSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderSex;

        /// <summary>
        /// Numbers 6 and 13 are taken by reserved1 and reserved2. A new member needs a number not
        /// used in this class, such as 20.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "reserved1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reserved1;

        [ProtoMember(7, IsRequired = false, Name = "Link", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<int> Link;

        [ProtoMember(8, IsRequired = false, Name = "LinkData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<int> LinkData;

        [ProtoMember(9, IsRequired = false, Name = "ReciverGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public ulong ReciverGuid;

        [ProtoMember(10, IsRequired = false, Name = "ReciverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ReciverName;

        [ProtoMember(11, IsRequired = false, Name = "ReciverProfession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReciverProfession;

        [ProtoMember(12, IsRequired = false, Name = "ReciverSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReciverSex;

        [ProtoMember(13, IsRequired = false, Name = "reserved2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reserved2;

        /// <summary>
        /// SendTime is a ulong varint, and this type does not set its unit.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = "SendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong SendTime;

        [ProtoMember(15, IsRequired = false, Name = "VoiceFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VoiceFile;

        [ProtoMember(16, IsRequired = false, Name = "VoiceDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VoiceDuration;

        [ProtoMember(17, IsRequired = false, Name = "SenderTeamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderTeamId;

        /// <summary>
        /// These two lists have no IsRequired setting, so they follow the same default as the
        /// optional members above: an empty list is not written and comes back null.
        /// </summary>
        [ProtoMember(18)]
        public List<int> LinkDownloadIndex;

        [ProtoMember(19)]
        public List<int> LinkColorParam;

    }

}
