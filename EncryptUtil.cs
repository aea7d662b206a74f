/*
 * Encrypts and decrypts strings with DES through CreateDES: EncryptDES turns UTF-8 text into
 * Base64 ciphertext, and DecryptDES reverses those steps. Both catch every exception and return
 * null, so a null or non-Base64 text and a null or short key end in null rather than a throw.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

//DES加密：CBC，密钥和向量都取key的前8个字节，PKCS7补位，密文用Base64
public class EncryptUtil
{
	//加密失败（没有内容，key不足8个字节）时 success 为 false，返回 null
	public static string EncryptDES (string content, string key, out bool success)
	{
		success = false;
		if (string.IsNullOrEmpty (content)) {
			return null;
		}
		try {
			using (DES des = CreateDES (key)) {
				byte[] input = Encoding.UTF8.GetBytes (content);
				byte[] output = des.CreateEncryptor ().TransformFinalBlock (input, 0, input.Length);
				success = true;
				return Convert.ToBase64String (output);
			}
		} catch (Exception) {
			return null;
		}
	}

	public static string EncryptDES (string content, string key)
	{
		bool success;
		return EncryptDES (content, key, out success);
	}

	//解密，不是DES密文时返回 null
	public static string DecryptDES (string text, string key)
	{
		try {
			using (DES des = CreateDES (key)) {
				byte[] input = Convert.FromBase64String (text);
				byte[] output = des.CreateDecryptor ().TransformFinalBlock (input, 0, input.Length);
				return Encoding.UTF8.GetString (output);
			}
		} catch (Exception) {
			return null;
		}
	}

	private static DES CreateDES (string key)
	{
		byte[] keyBytes = new byte[8];
		// Bytes past the eighth are ignored, so any two keys sharing their first eight UTF-8 bytes
		// behave the same.
		Array.Copy (Encoding.UTF8.GetBytes (key), keyBytes, 8);
		DES des = DES.Create ();
		des.Mode = CipherMode.CBC;
		des.Padding = PaddingMode.PKCS7;
		des.Key = keyBytes;
		des.IV = keyBytes;
		return des;
	}
}
