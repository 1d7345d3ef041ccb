/*
 * Hashes a password with a random salt and checks a password against a stored result.
 * GetHashedString produces the hash and the salt as two Base64 strings separated by one space.
 * VerifyHashString splits that string, decodes both parts and recomputes the hash of the UTF-8
 * password followed by the salt. With the default SHA-256 and a 4-byte salt, the stored string is
 * 44 + 1 + 8 = 53 characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TeldaNix.Configuration.Encryption
{
    internal class PasswordSaltedHash
    {
        HashAlgorithm hashProvider;
        int salthLength;
        string delimiter = " ";

        public PasswordSaltedHash(HashAlgorithm hashAlgorithm, Int32 theSaltLength)
        {
            hashProvider = hashAlgorithm;
            salthLength = theSaltLength;
        }

        public PasswordSaltedHash()
            : this(new SHA256Managed(), 4)
        {
        }

        public string GetHashedString(string data)
        {
            string HashString, SaltString;
            GetHashAndSaltString(data, out HashString, out SaltString);
            // Base64 output contains no spaces, so the Replace calls leave the parts unchanged and
            // the single delimiter keeps the split unambiguous.
            return HashString.Replace(delimiter, string.Empty) + delimiter + SaltString.Replace(delimiter, string.Empty);
        }

        public bool VerifyHashString(string data, string hashedData)
        {
            if (string.IsNullOrEmpty(hashedData))
                return false;

            String[] splitted = hashedData.Split(delimiter.ToCharArray());
            // Anything other than exactly two space-separated parts, including extra spaces,
            // counts as a mismatch. A part that is not valid Base64 makes the decode below throw
            // FormatException instead of returning false.
            if (splitted == null || splitted.Length != 2)
                return false;

            return VerifyHashString(data, splitted[0], splitted[1]);
        }

        private byte[] ComputeHash(byte[] data, byte[] salt)
        {
            // Only the first salthLength bytes of salt are used. A stored salt shorter than the
            // configured length makes Array.Copy throw, and a longer one is truncated.
            byte[] DataAndSalth = new byte[data.Length + salthLength];

            System.Array.Copy(data, DataAndSalth, data.Length);
            System.Array.Copy(salt, 0, DataAndSalth, data.Length, salthLength);
            return hashProvider.ComputeHash(DataAndSalth);
        }

        private void GetHashAndSalt(byte[] data, out byte[] hash, out byte[] salt)
        {
            salt = new byte[salthLength];
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
                random.GetNonZeroBytes(salt);
            hash = ComputeHash(data, salt);
        }

        private void GetHashAndSaltString(string data, out string hash, out string salt)
        {
            byte[] hashOfData, SaltValue;
            GetHashAndSalt(Encoding.UTF8.GetBytes(data), out hashOfData, out SaltValue);
            hash = Convert.ToBase64String(hashOfData);
            salt = Convert.ToBase64String(SaltValue);
        }

        private bool VerifyHash(byte[] data, byte[] hash, byte[] salt)
        {
            byte[] newHash = ComputeHash(data, salt);

            // The recomputed hash is compared byte by byte. A length difference, for example from
            // a provider with another output size, fails at once.
            if (newHash.Length != hash.Length)
                return false;

            for (int n = 0; n < hash.Length; n++)
                if (!hash[n].Equals(newHash[n])) return false;

            return true;
        }

        private bool VerifyHashString(string data, string hash, string salt)
        {
            byte[] hashOfData = Convert.FromBase64String(hash);
            byte[] SaltValue = Convert.FromBase64String(salt);

            byte[] _data = Encoding.UTF8.GetBytes(data);
            return VerifyHash(_data, hashOfData, SaltValue);
        }
    }
}
