/*
 * Checks that DefaultValidator hashes data as upper-case SHA-512 hex and accepts only that exact
 * string. A lower-cased hash, changed data, an empty hash and a null hash all fail.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Talvoro.Unity.Native;
using Xunit;

namespace Tests
{
    public class ValidatorTests
    {
        // Master data passes only with its own SHA-512 hash, written exactly (upper-case hex).
        [Fact]
        public void DefaultValidatorAcceptsOnlyTheRightHash()
        {
            var data = Encoding.UTF8.GetBytes("master table");
            var right = Convert.ToHexString(SHA512.HashData(data));
            var validator = new DefaultValidator();
            Assert.Equal(right, validator.GetHash(data));
            Assert.True(validator.CheckValidation(data, right));
            // The comparison is case-sensitive, so the same digest in lower case is rejected.
            Assert.False(validator.CheckValidation(data, right.ToLowerInvariant()));
            Assert.False(validator.CheckValidation(Encoding.UTF8.GetBytes("master tablE"), right));
            Assert.False(validator.CheckValidation(data, ""));
            Assert.False(validator.CheckValidation(data, null));
        }
    }
}
