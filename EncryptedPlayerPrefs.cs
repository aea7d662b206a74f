/*
 * Stores strings in Unity PlayerPrefs as DES ciphertext under one fixed key: SetString encrypts
 * before saving, and GetString decrypts after loading, falling back to an empty string when
 * decryption fails.
 */
using UnityEngine;

//加密保存的PlayerPrefs，值用DES加密后再存
public class EncryptedPlayerPrefs
{
	private const string privateKey = "dkPrefs8";

	public static void SetString (string key, string value)
	{
		PlayerPrefs.SetString (key, EncryptUtil.EncryptDES (value, privateKey));
	}

	//没有存过的key返回 string.Empty
	public static string GetString (string key)
	{
		string stored = PlayerPrefs.GetString (key);
		if (string.IsNullOrEmpty (stored)) {
			return string.Empty;
		}
		return EncryptUtil.DecryptDES (stored, privateKey) ?? string.Empty;
	}
}
