/*
 * Wraps the native directory calls for one object. Initialize encodes the settings and passes them
 * over, and each Query method sends this object's ObjectId so that the answer can find its way
 * back. When an answer comes back, the matching event is raised with a Result and a payload, which
 * is decoded only for a Success code.
 */
using System.Runtime.InteropServices;

namespace GCloud
{
	/// <summary>
	/// The server directory. Queries are queued by the native library and answered on Update
	/// through ApolloObjectManager, which calls the OnQuery methods below by name.
	/// </summary>
	public class Tdir : ApolloObject, ITdir
	{
		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int tdir_init(byte[] data, int len);

		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int tdir_query_all(ulong objectId);

		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int tdir_query_tree(ulong objectId, int treeId);

		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int tdir_query_leaf(ulong objectId, int treeId, int leafId);

		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern void tdir_update();

		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int tdir_is_connected();

		public event QueryAllHandler QueryAllEvent;

		public event QueryTreeHandler QueryTreeEvent;

		public event QueryLeafHandler QueryLeafEvent;

		public Tdir() : base(true, false)
		{
		}

		public bool Initialize(TdirInitInfo initInfo)
		{
			byte[] data;
			// The && stops at a failed Encode, so the native library is never called with a null
			// buffer; any code from tdir_init other than Success gives false.
			return initInfo.Encode(out data) && (ErrorCode)Tdir.tdir_init(data, data.Length) == ErrorCode.Success;
		}

		/// <summary>
		/// Returns the native code as it is; the tests expect -1 when Initialize has failed.
		/// </summary>
		public int QueryAll()
		{
			return Tdir.tdir_query_all(this.ObjectId);
		}

		public int QueryTree(int treeId)
		{
			return Tdir.tdir_query_tree(this.ObjectId, treeId);
		}

		public int QueryLeaf(int treeId, int leafId)
		{
			return Tdir.tdir_query_leaf(this.ObjectId, treeId, leafId);
		}

		public void Update()
		{
			Tdir.tdir_update();
		}

		public bool IsConnected()
		{
			return Tdir.tdir_is_connected() != 0;
		}

		/// <summary>
		/// Private, yet still reached: ApolloObjectManager looks the method up by this exact name
		/// with NonPublic binding, so renaming it drops the answer without an error.
		/// </summary>
		private void OnQueryAll(int result, byte[] data)
		{
			// With no subscriber, the answer is dropped.
			this.QueryAllEvent?.Invoke(new Result((ErrorCode)result), Tdir.Decode<TreeCollection>(result, data));
		}

		private void OnQueryTree(int result, byte[] data)
		{
			this.QueryTreeEvent?.Invoke(new Result((ErrorCode)result), Tdir.Decode<TreeInfo>(result, data));
		}

		private void OnQueryLeaf(int result, byte[] data)
		{
			this.QueryLeafEvent?.Invoke(new Result((ErrorCode)result), Tdir.Decode<NodeWrapper>(result, data));
		}

		private static T Decode<T>(int result, byte[] data) where T : ApolloBufferBase, new()
		{
			T value = new T();
			// A failed result, or bytes that end too soon, gives null; Decode turns only
			// EndOfStreamException and InvalidDataException into false.
			return result == (int)ErrorCode.Success && value.Decode(data) ? value : null;
		}

		public override string GetFullName()
		{
			return "";
		}
	}
}
