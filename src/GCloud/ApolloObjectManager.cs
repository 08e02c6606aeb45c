using System.Collections.Generic;

namespace GCloud
{
	/// <summary>
	/// Holds the ApolloObjects by ObjectId, and those that accept updates.
	/// </summary>
	public class ApolloObjectManager
	{
		public static readonly ApolloObjectManager Instance = new ApolloObjectManager();

		private readonly Dictionary<ulong, ApolloObject> objects = new Dictionary<ulong, ApolloObject>();

		private readonly List<ApolloObject> acceptUpdatedObjects = new List<ApolloObject>();

		private ApolloObjectManager()
		{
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
	}
}
