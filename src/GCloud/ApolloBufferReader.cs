using System;
using System.Collections;
using System.IO;
using System.Text;

namespace GCloud
{
	/// <summary>
	/// Reads what ApolloBufferWriter writes. Data that ends too soon throws EndOfStreamException,
	/// a negative count other than -1 InvalidDataException.
	/// </summary>
	public class ApolloBufferReader
	{
		private readonly BinaryReader reader;

		public ApolloBufferReader(byte[] data)
		{
			this.reader = new BinaryReader(new MemoryStream(data));
		}

		public void Read(ref int value)
		{
			value = this.reader.ReadInt32();
		}

		public void Read(ref long value)
		{
			value = this.reader.ReadInt64();
		}

		public void Read(ref string value)
		{
			int count = this.ReadCount();
			if (count > this.reader.BaseStream.Length - this.reader.BaseStream.Position)
			{
				throw new EndOfStreamException();
			}
			value = count < 0 ? null : Encoding.UTF8.GetString(this.reader.ReadBytes(count));
		}

		/// <summary>
		/// T is a List of an ApolloBufferBase with a constructor without parameters.
		/// </summary>
		public void Read<T>(ref T list) where T : IList, new()
		{
			int count = this.ReadCount();
			if (count < 0)
			{
				list = default(T);
				return;
			}
			Type itemType = typeof(T).GetGenericArguments()[0];
			list = new T();
			for (int i = 0; i < count; i++)
			{
				ApolloBufferBase item = (ApolloBufferBase)Activator.CreateInstance(itemType);
				item.ReadFrom(this);
				list.Add(item);
			}
		}

		private int ReadCount()
		{
			int count = this.reader.ReadInt32();
			if (count < -1)
			{
				throw new InvalidDataException();
			}
			return count;
		}
	}
}
