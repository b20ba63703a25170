using System;
using System.Security.Cryptography;
using System.Text;

namespace IBVcommon
{
    /// <summary>
    /// The stored form of a password in the connection file is the Base64 text of its UTF-8 bytes;
    /// a password hash is the SHA-256 of the password followed by its salt, as lower-case hex.
    /// </summary>
    public static class Encryption
    {
        public static string _DeCodeer(string sGecodeerd)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(sGecodeerd ?? ""));
        }

        public static string HashPasswordSHA2(string sWachtwoord, string sSalt)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes((sWachtwoord ?? "") + (sSalt ?? "")));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
