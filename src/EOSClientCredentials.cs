/*
 * Holds an EOS client id, secret and encryption key, and generates random keys that pass the same
 * 64-character alphanumeric check used to validate them. Equality needs both sides complete with
 * matching id and secret; the key takes no part in equality or hashing.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace PelreTix.EpicOnlineServices
{
    [Serializable]
    public class EOSClientCredentials : IEquatable<EOSClientCredentials>
    {
        public EOSClientCredentials()
        {
        }

        public EOSClientCredentials(string clientId, string clientSecret, string encryptionKey)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            EncryptionKey = encryptionKey;
        }

        public bool IsComplete => !(string.IsNullOrWhiteSpace(ClientId) || string.IsNullOrWhiteSpace(ClientSecret));

        public string ClientId;
        public string ClientSecret;

        /// <summary>
        /// A match means the text contains a character outside 0-9, a-z and A-Z.
        /// </summary>
        static Regex s_invalidEncryptionKeyRegex = new("[^0-9a-zA-Z]");
        public string EncryptionKey { get; set; }

        public static string GenerateEncryptionKey()
        {
            const int targetKeyLength = 64;
            // One slot longer than the key; only the first 64 characters are copied out.
            char[] temp = new char[targetKeyLength + 1];
            string key = "";
            while (true)
            {
                for (int i = 0; i < temp.Length;)
                {
                    // The upper bound is exclusive, so codes 33 to 125 are drawn; non-alphanumeric
                    // draws are discarded without advancing i.
                    char c = (char)RandomNumberGenerator.GetInt32(33, 126);
                    if (!s_invalidEncryptionKeyRegex.IsMatch(c.ToString()))
                    {
                        temp[i] = c;
                        i++;
                    }
                }
                key = new string(temp, 0, targetKeyLength);
                // Every character is alphanumeric and the length is 64, so the first pass already
                // passes.
                if (IsEncryptionKeyValid(key))
                {
                    break;
                }
            }
            return key;
        }

        public bool IsEncryptionKeyValid()
        {
            return IsEncryptionKeyValid(EncryptionKey);
        }

        public static bool IsEncryptionKeyValid(string encryptionKey)
        {
            if (!string.IsNullOrWhiteSpace(encryptionKey) && encryptionKey.Length == 64 && !s_invalidEncryptionKeyRegex.IsMatch(encryptionKey))
            {
                return true;
            }
            return false;
        }

        public bool Equals(EOSClientCredentials other)
        {
            // Incomplete credentials equal nothing, not even themselves.
            return IsComplete
                && other != null
                && other.IsComplete
                && ClientId == other.ClientId
                && ClientSecret == other.ClientSecret;
        }

        public override bool Equals(object other)
        {
            return Equals(other as EOSClientCredentials);
        }

        public override int GetHashCode()
        {
            // Hashes only ClientId, which equal instances always share.
            return ClientId?.GetHashCode() ?? 0;
        }
    }
}
