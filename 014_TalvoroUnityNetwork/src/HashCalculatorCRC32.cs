using System;
using System.IO;
using System.IO.Hashing;
using Talvoro.Unity.Network;

namespace Security.Cryptograph
{
	/// <summary>
	/// CRC32 of a downloaded file, the sibling of HashCalculatorMD5: one calculator a hash thread,
	/// the value as 8 uppercase hex digits.
	/// </summary>
	public class HashCalculatorCRC32 : UniHttp2Impl.IHashCalculator, IDisposable
	{
		private Crc32[] _calcObjects;

		public UniHttp2.HashAlgorithmType Type => UniHttp2.HashAlgorithmType.CRC32;

		public string ComputeHash(int threadIndex, string filePath)
		{
			var crc32 = _calcObjects[threadIndex];
			crc32.Reset();

			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				crc32.Append(fs);
				return crc32.GetCurrentHashAsUInt32().ToString("X8");
			}
		}

		public HashCalculatorCRC32(int threadCount)
		{
			_calcObjects = new Crc32[threadCount];
			for (int i = 0; i < threadCount; i++)
			{
				_calcObjects[i] = new Crc32();
			}
		}

		public void Dispose()
		{
			_calcObjects = null;
		}
	}
}
