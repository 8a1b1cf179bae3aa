using System;
using System.Security.Cryptography;
using System.Text;

namespace GarbeNor
{
	public class Encrypt
	{

		//获取MD5码
		public static string md5(string Source)
		{
			//用于存储转换后的编码
			StringBuilder UserPwd = new StringBuilder();
			//MD5类用户执行MD5编码方式
			byte[] data;

			//检查输入是否为空
			//为空则引发无效参数异常
			if (string.IsNullOrEmpty(Source)) {
				// Empty input throws too, not only null.
				throw new ArgumentNullException();
			}

			//获取传入参数的字节数组
			data = Encoding.Default.GetBytes(Source);
			data = MD5.Create().ComputeHash(data);

			//通过循环将MD5的每一字节转换为字符串，之后逐个附加的StringBuilder构造函数中
			for (int i = 0; i <= data.Length - 1; i++) {
				UserPwd.Append(data[i].ToString("x2"));
			}

			//输出返回值
			return UserPwd.ToString();
		}

		/// <summary>
		/// Code is not read; the result is always the 16-byte MD5 as lowercase hex.
		/// </summary>
		public static string Enc(string strSource, short Code = 32)
		{
			System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
			byte[] arrStr = asc.GetBytes(strSource);
			byte[] arrMD5 = ((HashAlgorithm)System.Security.Cryptography.CryptoConfig.CreateFromName("MD5")).ComputeHash(arrStr);
			string strMD5 = "";
			int i = 0;
			do {
				// Each byte is written as two hex digits, so byte 0x0A adds "0a" and the
				// result is always 32 chars.
				strMD5 += arrMD5[i].ToString("x2");
				i++;
			} while (!(i > 15));
			return strMD5;
		}

	}
}
