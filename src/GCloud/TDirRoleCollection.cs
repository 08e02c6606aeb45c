/*
 * Serializes a list of role records as one buffer field, writing and reading it through the
 * generic list overloads.
 */
using System.Collections.Generic;
namespace GCloud
{
	public class TDirRoleCollection : ApolloBufferBase
	{
		public List<TDirRoleInfo> RoleInfos;

		public override void WriteTo(ApolloBufferWriter writer)
		{
			writer.Write<TDirRoleInfo>(this.RoleInfos);
		}

		public override void ReadFrom(ApolloBufferReader reader)
		{
			reader.Read<List<TDirRoleInfo>>(ref this.RoleInfos);
		}
	}
}
