using System;
using System.IO;

namespace GCloud
{
	/// <summary>
	/// A value that travels to and from the native library as bytes written by ApolloBufferWriter.
	/// </summary>
	public abstract class ApolloBufferBase
	{
		public abstract void WriteTo(ApolloBufferWriter writer);

		public abstract void ReadFrom(ApolloBufferReader reader);

		public bool Encode(out byte[] data)
		{
			try
			{
				ApolloBufferWriter writer = new ApolloBufferWriter();
				this.WriteTo(writer);
				data = writer.GetBufferData();
				return true;
			}
			catch (Exception)
			{
				data = null;
				return false;
			}
		}

		public bool Decode(byte[] data)
		{
			try
			{
				this.ReadFrom(new ApolloBufferReader(data));
				return true;
			}
			catch (Exception e) when (e is EndOfStreamException || e is InvalidDataException)
			{
				return false;
			}
		}
	}
}
