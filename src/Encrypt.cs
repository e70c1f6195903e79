using System;
using System.Text;

namespace GameLib.encrypt
{
	/// <summary>
	/// Encrypts resources once: an encrypted resource is a fixed marker followed by the data, each
	/// byte XORed with the key's bytes in turn.
	/// </summary>
	public class Encrypt
	{
		static readonly byte[] marker = { 0x45, 0x4E, 0x43, 0x52, 0x45, 0x53 };

		byte[] key = new byte[0];

		public void SetEncryptResKey(string key)
		{
			this.key = Encoding.UTF8.GetBytes(key);
		}

		public byte[] EncryptRes(byte[] data)
		{
			byte[] result = new byte[marker.Length + data.Length];
			marker.CopyTo(result, 0);
			for (int i = 0; i < data.Length; i++)
			{
				result[marker.Length + i] = key.Length == 0 ? data[i] : (byte)(data[i] ^ key[i % key.Length]);
			}
			return result;
		}

		/// <summary>
		/// True unless the data begins with the marker, that is, unless it is encrypted already.
		/// </summary>
		public bool CheckNeedEncryptRes(byte[] data)
		{
			return !data.AsSpan().StartsWith(marker);
		}
	}
}
