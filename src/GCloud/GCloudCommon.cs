namespace GCloud
{
	public class GCloudCommon
	{
		/// <summary>
		/// Matches the library name in the DllImport attributes of IGCloud; keep them in step.
		/// </summary>
		public const string PluginName = "GCloud";

		public const string ABasePluginName = "GCloud";
	}
}
