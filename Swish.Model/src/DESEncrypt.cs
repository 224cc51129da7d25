using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Swish.DBUtility
{
	/// <summary>
	/// DES encryption of stored text (Admin.pass): the same text always gives the same printable (hex) value.
	/// </summary>
	public class DESEncrypt
	{
		private const string DefaultKey = "Swish.DBUtility";

		public static string Encrypt(string Text)
		{
			if (Text == null) return null;
			byte[] key = new byte[8];
			Array.Copy(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(DefaultKey)), key, 8);
			using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = key, IV = key })
			using (MemoryStream ms = new MemoryStream())
			{
				using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
				{
					byte[] input = Encoding.UTF8.GetBytes(Text);
					cs.Write(input, 0, input.Length);
				}
				StringBuilder ret = new StringBuilder();
				foreach (byte b in ms.ToArray())
					ret.AppendFormat("{0:X2}", b);
				return ret.ToString();
			}
		}
	}
}
