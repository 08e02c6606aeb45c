using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace GCloud
{
	/// <summary>
	/// Holds the ApolloObjects by ObjectId, and those that accept updates. Answers of the native
	/// library reach an object through it: by id, to the method that the answer names.
	/// </summary>
	public class ApolloObjectManager
	{
		[DllImport(GCloudCommon.PluginName, CallingConvention = CallingConvention.Cdecl)]
		private static extern void gcloud_set_result_buffer_delegate(ApolloSendResultBufferDelegate callback);

		/// <summary>
		/// Handed to the native library, and kept here for as long as it may be called. Declared
		/// before Instance, whose constructor hands it on.
		/// </summary>
		private static readonly ApolloSendResultBufferDelegate s_sendResultBuffer = ApolloObjectManager.OnSendResultBuffer;

		public static readonly ApolloObjectManager Instance = new ApolloObjectManager();

		private readonly Dictionary<ulong, ApolloObject> objects = new Dictionary<ulong, ApolloObject>();

		private readonly List<ApolloObject> acceptUpdatedObjects = new List<ApolloObject>();

		private ApolloObjectManager()
		{
			ApolloObjectManager.gcloud_set_result_buffer_delegate(ApolloObjectManager.s_sendResultBuffer);
		}

		public void AddObject(ApolloObject obj)
		{
			this.objects[obj.ObjectId] = obj;
		}

		public void AddAcceptUpdatedObject(ApolloObject obj)
		{
			if (!this.acceptUpdatedObjects.Contains(obj))
			{
				this.acceptUpdatedObjects.Add(obj);
			}
		}

		[MonoPInvokeCallback(typeof(ApolloSendResultBufferDelegate))]
		private static void OnSendResultBuffer(ulong objectId, string function, int result, IntPtr buffer, int size)
		{
			ApolloObject obj;
			if (!ApolloObjectManager.Instance.objects.TryGetValue(objectId, out obj))
			{
				return;
			}
			byte[] data = new byte[size];
			if (size > 0)
			{
				Marshal.Copy(buffer, data, 0, size);
			}
			MethodInfo method = obj.GetType().GetMethod(function, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(obj, new object[] { result, data });
			}
		}
	}
}
