namespace GCloud
{
	public class GCloudCommon
	{
		/// <summary>
		/// The native library that the DllImport attributes name.
		/// </summary>
		public const string PluginName = "GCloud";

		public const string ABasePluginName = "GCloud";
	}
}
