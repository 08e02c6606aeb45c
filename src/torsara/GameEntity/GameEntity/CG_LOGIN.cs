/*
 * Describes the login request as a protobuf-net contract: how the player logs in, version numbers,
 * account and token, then a long block of device, screen, memory and platform details. Every
 * member is required, so each value is written even when it is zero or empty. Most strings start
 * as the empty string rather than null. The nested enums give names for values of logintype and
 * bios, which are plain int fields, so an enum value has to be cast to int before it is stored.
 */
using ProtoBuf;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class CG_LOGIN 
	{
		[ProtoMember(1, IsRequired = true)]
		public int logintype;

		[ProtoMember(2, IsRequired = true)]
		public int gameversion;

		[ProtoMember(3, IsRequired = true)]
		public int programversion;

		[ProtoMember(4, IsRequired = true)]
		public bool forceenter;

		[ProtoMember(5, IsRequired = true)]
		public int maxpacketid;

		[ProtoMember(6, IsRequired = true)]
		public string accountname = string.Empty;

		[ProtoMember(7, IsRequired = true)]
		public string token = string.Empty;

		[ProtoMember(8, IsRequired = true)]
		public int bios;

		[ProtoMember(9, IsRequired = true)]
		public string bimac = string.Empty;

		[ProtoMember(10, IsRequired = true)]
		public int rapidvalidatecode;

		[ProtoMember(11, IsRequired = true)]
		public ulong autoselectroleguid;

		[ProtoMember(12, IsRequired = true)]
		public string onepushid = string.Empty;

		/// <summary>
		/// Unlike most strings here this one has no initializer and starts as null, as do nickname
		/// and headurl.
		/// </summary>
		[ProtoMember(13, IsRequired = true)]
		public string accountactivation;

		[ProtoMember(14, IsRequired = true)]
		public int mediaid;

		[ProtoMember(15, IsRequired = true)]
		public string phonemodel = string.Empty;

		[ProtoMember(16, IsRequired = true)]
		public int platformid;

		[ProtoMember(17, IsRequired = true)]
		public string systemsoftware = string.Empty;

		[ProtoMember(18, IsRequired = true)]
		public string telecomoper = string.Empty;

		[ProtoMember(19, IsRequired = true)]
		public string network = string.Empty;

		[ProtoMember(20, IsRequired = true)]
		public int screenwidth;

		[ProtoMember(21, IsRequired = true)]
		public int screenheight;

		[ProtoMember(22, IsRequired = true)]
		public int pixeldensity;

		[ProtoMember(23, IsRequired = true)]
		public int channel;

		[ProtoMember(24, IsRequired = true)]
		public string cpu = string.Empty;

		[ProtoMember(25, IsRequired = true)]
		public int memory;

		[ProtoMember(26, IsRequired = true)]
		public string glrender = string.Empty;

		[ProtoMember(27, IsRequired = true)]
		public string glversion = string.Empty;

		[ProtoMember(28, IsRequired = true)]
		public string deviceid = string.Empty;

		[ProtoMember(29, IsRequired = true)]
		public string openkey = string.Empty;

		[ProtoMember(30, IsRequired = true)]
		public string pf = string.Empty;

		[ProtoMember(31, IsRequired = true)]
		public string pfkey = string.Empty;

		[ProtoMember(32, IsRequired = true)]
		public int wakeupplatform;

		[ProtoMember(33, IsRequired = true)]
		public int registerchannel;

		[ProtoMember(34, IsRequired = true)]
		public int realbios;

		[ProtoMember(35, IsRequired = true)]
		public string nickname;

		[ProtoMember(36, IsRequired = true)]
		public string headurl;

		[ProtoMember(37, IsRequired = true)]
		public int devicetype;

		[ProtoMember(38, IsRequired = true)]
		public int AvailableInternalMemorySize;

		[ProtoMember(39, IsRequired = true)]
		public int TotalInternalMemorySize;

		[ProtoMember(40, IsRequired = true)]
		public int AvailableExternalMemorySize;

		[ProtoMember(41, IsRequired = true)]
		public int TotalExternalMemorySize;

		/// <summary>
		/// Members take the implicit values 0 to 4 in order, so TEST is 0 and APPLE is 4. Inserting
		/// a member shifts every later value and changes the int sent in logintype.
		/// </summary>
		public enum LOGINTYPE
		{
			TEST,
			WX,
			QQ,
			TOUR,
			APPLE
		}

        /// <summary>
        /// ANDROID is set to 2 and IOS follows as 3; no member has the value 0 or 1.
        /// </summary>
        public enum BIOSTYPE
        {
			ANDROID=2,
			IOS,
        }
	}
}
