using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GCloud
{
	/// <summary>
	/// Little-endian ints and longs; a string is its UTF-8 byte count then the bytes, a list its
	/// count then each element's own fields. A null string or list is written as the count -1.
	/// </summary>
	public class ApolloBufferWriter
	{
		private readonly MemoryStream stream = new MemoryStream();

		private readonly BinaryWriter writer;

		public ApolloBufferWriter()
		{
			this.writer = new BinaryWriter(this.stream);
		}

		public void Write(int value)
		{
			this.writer.Write(value);
		}

		public void Write(long value)
		{
			this.writer.Write(value);
		}

		public void Write(string value)
		{
			if (value == null)
			{
				this.writer.Write(-1);
				return;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			this.writer.Write(bytes.Length);
			this.writer.Write(bytes);
		}

		public void Write<T>(List<T> list) where T : ApolloBufferBase
		{
			if (list == null)
			{
				this.writer.Write(-1);
				return;
			}
			this.writer.Write(list.Count);
			foreach (T item in list)
			{
				item.WriteTo(this);
			}
		}

		public byte[] GetBufferData()
		{
			this.writer.Flush();
			return this.stream.ToArray();
		}
	}
}
