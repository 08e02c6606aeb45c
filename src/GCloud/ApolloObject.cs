/*
 * Base class for objects that may take a process-wide sequential id and register with the shared
 * object manager. Objects built without addObject keep ObjectId at zero.
 */
namespace GCloud
{
	public abstract class ApolloObject
	{
		private static ulong s_objectId = 1uL;

		public ulong ObjectId
		{
			get;
			private set;
		}

		public ApolloObject(bool addObject = false, bool addUpdateObject = false)
		{
			if (addObject)
			{
				this.ObjectId = ApolloObject.s_objectId++;
				// When the increment wraps the counter to zero, restart it at 1 so zero is never
				// handed out as an id.
				if (ApolloObject.s_objectId == 0uL)
				{
					ApolloObject.s_objectId = 1uL;
				}
				ApolloObjectManager.Instance.AddObject(this);
			}
			if (addUpdateObject)
			{
				ApolloObjectManager.Instance.AddAcceptUpdatedObject(this);
			}
		}

		public abstract string GetFullName();
	}
}
