/*
 * Wraps the native GCloud library. Initialize encodes the settings into a byte buffer, passes it
 * to gcloud_init and maps the returned int onto ErrorCode. Quit calls gcloud_quit. Instances
 * register only for updates and get no object id.
 */
using System;
using System.Runtime.InteropServices;
namespace GCloud
{
	public class IGCloud : ApolloObject
	{
		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int gcloud_init(byte[] data, int len);

		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		public static extern void gcloud_quit();

		public IGCloud() : base(false, true)
		{
		}

		public Result Initialize(InitializeInfo initInfo)
		{
			if (initInfo == null)
			{
				throw new Exception("ApolloInfo could not be null!!");
			}
			byte[] data;
			// If encoding fails, no native call is made and AuthFailed is returned instead.
			if (!initInfo.Encode(out data))
			{
				return new Result(ErrorCode.AuthFailed);
			}
			return new Result((ErrorCode)IGCloud.gcloud_init(data, data.Length));
		}

		public void Quit()
		{
			IGCloud.gcloud_quit();
		}

		public override string GetFullName()
		{
			return "";
		}
	}
}
