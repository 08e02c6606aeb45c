/*
 * Holds initialization settings and serializes them. WriteTo and ReadFrom handle plugin name, game
 * id and game key in the same order, so they must change together.
 */
namespace GCloud
{
	public class InitializeInfo : ApolloBufferBase
	{
		public string PluginName;

		public long GameId;

		public string GameKey;

		/// <summary>
		/// PluginName is not set here and stays null unless assigned later.
		/// </summary>
		public InitializeInfo(long gameId, string gameKey)
		{
			this.GameId = gameId;
			this.GameKey = gameKey;
		}

		public override void WriteTo(ApolloBufferWriter writer)
		{
			writer.Write(this.PluginName);
			writer.Write(this.GameId);
			writer.Write(this.GameKey);
		}

		public override void ReadFrom(ApolloBufferReader reader)
		{
			reader.Read(ref this.PluginName);
			reader.Read(ref this.GameId);
			reader.Read(ref this.GameKey);
		}
	}
}
