/*
 * Hashes data with a freshly created and disposed algorithm per call and compares the result with
 * an expected string.
 */
using System.Security.Cryptography;
using Talvoro.Shared.Master;

namespace Talvoro.Unity.Native
{
	public class DefaultValidator : IValidator
	{
		private readonly IMasterHashAlgorithm _algorithm = new MasterHashAlgorithmSHA512Managed();

		public string GetHash(byte[] data)
		{
			using (var algorithm = _algorithm.CreateAlgorithm())
                return _algorithm.CalcTableVersion(algorithm, new MasterTable() {PackedArray = data});
		}

		public bool CheckValidation(byte[] data, string hash)
		{
			// An empty expected hash fails; otherwise the comparison is exact and case-sensitive.
			if (hash.IsNullOrEmpty())
				return false;
			
			return hash == GetHash(data);
		}
	}
}
