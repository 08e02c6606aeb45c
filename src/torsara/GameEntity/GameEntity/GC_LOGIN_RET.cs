/*
 * Describes the login reply as a protobuf-net contract, plus two helper contracts for its nested
 * lists. After a result and the validation fail codes and message, the account's roles arrive as
 * many separate lists of guids, names, professions, levels and visual ids. Pre-create settings
 * come last. nierenlist wraps a uint list so that a list of lists can be written, since a protobuf
 * field cannot repeat a repeated field directly.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace torsara.GameEntity.GameEntity
{
	[ProtoContract]
	public class GC_LOGIN_RET
	{
		[ProtoMember(1, Name = "result")]
		public RESULT result;

		[ProtoMember(2, Name = "validateprocessfailcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int validateprocessfailcode;

		[ProtoMember(3, Name = "validatefailcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int validatefailcode;

		[ProtoMember(4, Name = "validatefailmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string validatefailmsg;

		[ProtoMember(5, Name = "rapidvalidatecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rapidvalidatecode;

		/// <summary>
		/// The role lists are separate repeated fields with nothing tying them to one length. Code
		/// that reads entry i from each must check every list's Count, and an empty list arrives as
		/// null.
		/// </summary>
		[ProtoMember(6, Name = "roleguidlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<ulong> roleguidlist;

		[ProtoMember(7, Name = "rolenamelist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> rolenamelist;

		[ProtoMember(8, Name = "roleprofessionlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> roleprofessionlist;

		[ProtoMember(9, Name = "rolelevellist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> rolelevellist;

		[ProtoMember(10, Name = "rolesexlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> rolesexlist;

		[ProtoMember(11, Name = "rolehairvisuallist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> rolehairvisuallist;

		[ProtoMember(12, Name = "rolefacevisuallist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> rolefacevisuallist;

		[ProtoMember(13, Name = "roleweaponvisuallist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> roleweaponvisuallist;

		[ProtoMember(14, Name = "rolebodyvisuallist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> rolebodyvisuallist;

		[ProtoMember(15, Name = "roleweaponrefinevisuallist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> roleweaponrefinevisuallist;

		[ProtoMember(16, Name = "createfirstroledependentactivation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool createfirstroledependentactivation;

		[ProtoMember(17, Name = "platformrestrictnotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string platformrestrictnotice;

		[ProtoMember(18, Name = "isinbigworld", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isinbigworld;

		[ProtoMember(19, Name = "isconnectbigworld", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isconnectbigworld;

		[ProtoMember(20, IsRequired = false, Name = "rolebodycoloreffectvisual")]
		public List<int> rolebodycoloreffectvisual;

		/// <summary>
		/// From number 21 on, the Name values are non-ASCII labels. Name feeds schema output only;
		/// the wire still identifies each member by its number. Each nierenlist entry here carries
		/// one inner uint list.
		/// </summary>
		[ProtoMember(21, IsRequired = false, Name = "差异结构")]
		public List<nierenlist> rolenierenlist;

		[ProtoMember(22, IsRequired = false, Name = "时装")]
		public List<_CURFASHIONINFO> rolefashionlist;

		[ProtoMember(23, IsRequired = false, Name = "宝石套装产生的id")]
		public List<int> gemsetid;

		[ProtoMember(24, IsRequired = false, Name = "技能职业转换的ID")]
		public List<int> skillTransID;

		[ProtoMember(25, IsRequired = false, Name = "预创建信息是否开启")]
		public bool haveprecreateinfo;

		[ProtoMember(26, IsRequired = false, Name = "预创建名字")]
		public string precreatename;

		[ProtoMember(27, IsRequired = false, Name = "预创建外观ID")]
		public string precreatevisualid;

		[ProtoMember(28, IsRequired = false, Name = "预创建职业")]
		public int precreateprofession;

		/// <summary>
		/// No packing is asked for, so this bool list is written entry by entry, each with its own
		/// tag.
		/// </summary>
		[ProtoMember(29, IsRequired = false, Name = "是否显示头盔")]
		public List<bool> showhelmet;

		[ProtoMember(30, IsRequired = false, Name = "预创建角色性别")]
		public int precreaterolesex;
	}

    /// <summary>
    /// A wrapper holding one uint list, so that GC_LOGIN_RET can carry a list of these as a list of
    /// lists.
    /// </summary>
    [ProtoContract]
    public class nierenlist
    {
        [ProtoMember(1)]
        public List<uint> m_nierenvaluelist;
    }
    /// <summary>
    /// Holds three fashion lists for one entry of rolefashionlist; nothing ties their lengths
    /// together.
    /// </summary>
    [ProtoContract]
    public class _CURFASHIONINFO
    {
        [ProtoMember(1)]
        public List<int> fashionid;

        [ProtoMember(2)]
        public List<bool> showfashion;

        [ProtoMember(3)]
        public List<int> fashioncol;
    }
}
