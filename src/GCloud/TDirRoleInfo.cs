/*
 * One role's id, name and level as ApolloBuffer bytes; ReadFrom takes the fields in the order
 * WriteTo writes them, so the two round-trip.
 */
namespace GCloud
{
	public class TDirRoleInfo : ApolloBufferBase
	{
		public long RoleId;

		public string RoleName;

		public int RoleLevel;

		public override void WriteTo(ApolloBufferWriter writer)
		{
			writer.Write(this.RoleId);
			writer.Write(this.RoleName);
			writer.Write(this.RoleLevel);
		}

		public override void ReadFrom(ApolloBufferReader reader)
		{
			reader.Read(ref this.RoleId);
			reader.Read(ref this.RoleName);
			reader.Read(ref this.RoleLevel);
		}
	}
}
