/*
 * Checks Encrypt both from Lua through its wrapper and directly: the output depends on the key,
 * and CheckNeedEncryptRes is false only for data that starts with the whole marker.
 */
using System.Text;
using GameLib.encrypt;
using LuaInterface;
using Xunit;

public class EncryptTests
{
	[Fact]
	public void EncryptsResourcesFromLuaOnceAndByKey()
	{
		using LuaState L = SceneTests.Start();
		L.DoString(@"
			local Encrypt = GameLib.encrypt.Encrypt
			local e = Encrypt.New()
			e:SetEncryptResKey('k1')
			local out = e:EncryptRes('some bytes')
			e:SetEncryptResKey('k2')
			local other = e:EncryptRes('some bytes')
			assert(out ~= 'some bytes' and other ~= out and #other == #out)
			assert(e:CheckNeedEncryptRes('some bytes') and not e:CheckNeedEncryptRes(out))
			local ok, err = pcall(function() return Encrypt:New() end)
			assert(not ok and err:find('invalid arguments to ctor method'), err)");
	}

	[Fact]
	public void OnlyDataBeginningWithTheMarkerCountsAsEncrypted()
	{
		Encrypt encrypt = new Encrypt();
		encrypt.SetEncryptResKey("key");
		byte[] data = Encoding.UTF8.GetBytes("resource");
		byte[] once = encrypt.EncryptRes(data);
		// The marker is what EncryptRes puts before the data, so its length is the output length
		// minus the input length, here 14 - 8 = 6.
		byte[] marker = once[..(once.Length - data.Length)];

		Assert.False(encrypt.CheckNeedEncryptRes(once));
		Assert.False(encrypt.CheckNeedEncryptRes(marker));
		// A marker short by one byte, or one shifted by a byte, no longer matches.
		Assert.True(encrypt.CheckNeedEncryptRes(marker[..^1]));
		Assert.True(encrypt.CheckNeedEncryptRes(once[1..]));
		Assert.True(encrypt.CheckNeedEncryptRes(new byte[0]));
		byte[] key = Encoding.UTF8.GetBytes("key");
		for (int i = 0; i < data.Length; i++)
		{
			// XOR undoes itself, so each output byte XORed with the key byte at i mod 3 gives back
			// the input; i = 4 uses key[1].
			Assert.Equal(data[i], once[marker.Length + i] ^ key[i % key.Length]);
		}
	}
}
