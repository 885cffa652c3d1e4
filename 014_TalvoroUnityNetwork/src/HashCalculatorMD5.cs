/*
 * Computes a file's MD5 digest and returns it as an uppercase hex string. One MD5 instance and one
 * character buffer are kept per thread index, so each worker thread uses its own slot. The
 * constructor sizes both arrays from threadCount, and ComputeHash expects a threadIndex below that
 * count.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Talvoro.Unity.Network
{
	public class HashCalculatorMD5 : UniHttp2Impl.IHashCalculator, IDisposable
	{
		/// <summary>
		/// Length in hex characters: 16 digest bytes at two characters each.
		/// </summary>
		private const int MD5_LENGTH = 32;


		/****************************************************************/
		// クラス
		// 変数

		private MD5[] _calcObjects;

		private static char[][] _strWorkBuffer;


		/****************************************************************/
		// クラス
		// 関数

		public UniHttp2.HashAlgorithmType Type => UniHttp2.HashAlgorithmType.MD5;


		public string ComputeHash(int threadIndex, string filePath)
		{
			var md5 = _calcObjects[threadIndex];
			var strBuf = _strWorkBuffer[threadIndex];

			md5.Initialize();

			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				var fileSize = fs.Length;

				var dataBuf = md5.ComputeHash(fs);

				for (int i = 0; i < dataBuf.Length; i++)
				{
					// Each byte becomes two characters, high nibble first. For example, 0xA7
					// writes 'A' and then '7' through CHAR_TABLE.
					strBuf[2 * i] = CHAR_TABLE[((dataBuf[i] >> 4) & 0x0f)];
					strBuf[2 * i + 1] = CHAR_TABLE[(dataBuf[i] & 0x0f)];
				}

				return new String(strBuf);
			}
		}


		/****************************************************************/
		// インスタンス
		// 関数

		public HashCalculatorMD5(int threadCount)
		{
			_calcObjects = new MD5[threadCount];
			for (int i = 0; i < threadCount; i++)
			{
				_calcObjects[i] = MD5.Create();
			}

			_strWorkBuffer = new char[threadCount][];
			for (int i=0; i < threadCount; i++)
			{
				_strWorkBuffer[i] = new char[MD5_LENGTH];
			}
		}


		public void Dispose()
		{
			_calcObjects = null;
		}

		private static readonly char[] CHAR_TABLE = new char[16] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
	}	
}
