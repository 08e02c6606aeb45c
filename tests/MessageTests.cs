/*
 * Checks protobuf-net encoding of the game messages against hex built by hand. A request's bytes
 * must match exactly, and a reply's hex must decode into the expected fields, with absent fields
 * left null. Hex, Encode and Decode are the helpers; each test builds either a message or a byte
 * string and compares the two.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using torsara.GameEntity.GameEntity;
using Xunit;

namespace GameClient.Tests
{
    /// <summary>
    /// Replies are decoded from bytes built by hand as the server sends them; requests are checked
    /// byte for byte, so a wrong field number or presence rule shows.
    /// </summary>
    public class MessageTests
    {
        /// <summary>
        /// The spaces only group the fields for reading; FromHexString rejects them.
        /// </summary>
        internal static byte[] Hex(string hex) => Convert.FromHexString(hex.Replace(" ", ""));

        private static string Encode<T>(T message)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, message);
            // ToHexString gives uppercase digits, so the expected strings are written in
            // uppercase.
            return Convert.ToHexString(stream.ToArray());
        }

        private static T Decode<T>(string hex) => Serializer.Deserialize<T>(new MemoryStream(Hex(hex)));

        [Fact]
        public void LoginMessages()
        {
            // StartsWith compares only the first nine fields and leaves the later ones unchecked.
            var login = new CG_LOGIN { logintype = (int)CG_LOGIN.LOGINTYPE.QQ, accountname = "a", bios = (int)CG_LOGIN.BIOSTYPE.IOS };
            // Required fields go out even when 0 or empty.
            Assert.StartsWith("0802" + "1000" + "1800" + "2000" + "2800" + "320161" + "3A00" + "4003" + "4A00", Encode(login));

            // Only the fields present are filled; absent lists such as rolesexlist stay null, and
            // so does fashioncol inside the nested item.
            var ret = Decode<GC_LOGIN_RET>("0804 3007 3A0178 AA01020805 B20104080910 01");
            Assert.Equal(RESULT.FAIL_QUEUEFULL, ret.result);
            Assert.Equal(new ulong[] { 7 }, ret.roleguidlist);
            Assert.Equal(new[] { "x" }, ret.rolenamelist);
            Assert.Equal(new uint[] { 5 }, ret.rolenierenlist.Single().m_nierenvaluelist);
            Assert.Equal(new[] { 9 }, ret.rolefashionlist.Single().fashionid);
            Assert.Equal(new[] { true }, ret.rolefashionlist.Single().showfashion);
            Assert.Null(ret.rolefashionlist.Single().fashioncol);
            Assert.Null(ret.rolesexlist);

            // An optional 0 is left out.
            Assert.Equal("", Encode(new CG_SELECT_ROLE()));
            // The key 0x08 is field 1 shifted left by three with wire type 0, a varint, and it is
            // followed by the value 5.
            Assert.Equal("0805", Encode(new CG_SELECT_ROLE { roleguid = 5 }));

            var session = Decode<GC_SESSION>("0807 1003");
            Assert.Equal((7, 3), (session.session, session.realworldid));

            var player = Decode<GC_CREATE_PLAYER>("0A0A 1D0000C03F D2010208 07 2009");
            Assert.Equal(1.5f, player.charBaseAttr.posX);
            Assert.Equal(7, player.charBaseAttr.charImpactInfos.Single().impactId);
            Assert.Null(player.charBaseAttr.effectId);
            Assert.Equal(9uL, player.guid);
            // With only the guid field present, charBaseAttr stays null rather than becoming an
            // empty object.
            Assert.Null(Decode<GC_CREATE_PLAYER>("2009").charBaseAttr);
        }

        [Fact]
        public void ChatMessages()
        {
            var chat = Decode<GC_CHAT>("0A026869 1003 4A05080512 0161 5801");
            Assert.Equal(("hi", 3, 1), (chat.Content, chat.Channel, chat.ChannelParam));
            Assert.Equal((5uL, "a"), (chat.SenderActor.ActorGuid, chat.SenderActor.ActorName));
            Assert.Null(chat.ReceiverActor);
            Assert.Null(chat.Link);

            // ReciverGuid and VoiceDuration of 0 are left out; list entries are unpacked.
            Assert.Equal("0A026869" + "1001" + "1002", Encode(new CG_CHAT_PERSONAL { Content = "hi", Link = new() { 1, 2 } }));
            // 0x20 is 4 shifted left by three, so ReciverGuid is field 4; nothing else is written.
            Assert.Equal("2007", Encode(new CG_CHAT_PERSONAL { ReciverGuid = 7 }));

            var personal = Decode<GC_CHAT_PERSONAL>("102A 1A0162 4807 70E807 980105");
            Assert.Equal((42uL, "b", 7uL, 1000uL), (personal.SenderGuid, personal.SenderName, personal.ReciverGuid, personal.SendTime));
            Assert.Equal(new[] { 5 }, personal.LinkColorParam);
            // Content was not in the bytes, so it stays null.
            Assert.Null(personal.Content);
        }

        [Fact]
        public void FriendMessages()
        {
            // Only guid is set, yet four more fields go out, written even at zero or empty.
            Assert.Equal("0801" + "1000" + "1800" + "2200" + "2800", Encode(new CG_ADDFRIEND { guid = 1 }));
            Assert.Equal("0802" + "1001", Encode(new CG_DELFRIEND { guid = 2, delType = 1 }));

            // A repeated field arrives as one key and value per element, and the elements are read
            // into the list in order.
            var list = Decode<GC_SYC_FULL_FRIEND_LIST>("0801 0802 120161 120162");
            Assert.Equal(new ulong[] { 1, 2 }, list.m_guid);
            Assert.Equal(new[] { "a", "b" }, list.m_Name);

            var friend = Decode<GC_ADDFRIEND>("0803 120161 38FFFFFFFF0F F00105");
            // A varint carries seven bits per byte, so a uint needs up to five bytes; FFFFFFFF0F
            // holds all 32 bits and gives uint.MaxValue.
            Assert.Equal((3uL, "a", uint.MaxValue, 5uL), (friend.guid, friend.Name, friend.TimeInfo, friend.loverGuid));
            Assert.Null(friend.TextSign);
        }

        [Fact]
        public void TeamMessages()
        {
            // Unlike CG_SELECT_ROLE, an unset field 1 here still goes out as 0.
            Assert.Equal("0800", Encode(new CG_REQ_TEAM_KICK_MEMBER()));
            Assert.Equal("0801" + "1000", Encode(new CG_REQ_TEAM_LEAVE { m_teamID = 1 }));
            var notice = new GC_PGL_NOTICE_TEAM_JOIN { m_noticeType = 1, m_memStatus = new() { 2 }, m_memName = new() { "c" }, m_memGuid = new() { 3 } };
            Assert.Equal("0801" + "1000" + "1802" + "220163" + "2803", Encode(notice));

            var member = Decode<GC_TEAM_SYNC_MEMBERINFO>("0801 1002 1A0161");
            Assert.Equal((1, 2uL, "a"), (member.m_index, member.m_memberGuid, member.m_memberName));

            // Field 2 is not mapped and is skipped.
            var team = Decode<GC_TEAM_SYNC_TEAMINFO>("0804 1009 2807 320162");
            Assert.Equal(4, team.m_teamID);
            Assert.Equal(new ulong[] { 7 }, team.m_memberGuid);
            Assert.Equal(new[] { "b" }, team.m_memberName);

            // The private fields are read and written again.
            Assert.Equal("0801" + "1002" + "1803", Encode(Decode<_RT_MEMBER_INFO>("0801 1002 1803")));
        }
    }
}
