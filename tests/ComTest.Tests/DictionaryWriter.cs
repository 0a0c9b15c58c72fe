using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace ComTest.Tests
{
    /// <summary>
    /// Writes an object dictionary file (.dat) as myMethod.LoadObjDictionary reads it: the rows joined
    /// by LF, serialized with XmlSerializer(typeof(string)), encrypted with AES-CBC (PKCS7) under the
    /// all-zero key and IV that myMethod.DecryptObject uses. Each row has 12 '$'-separated fields.
    /// </summary>
    internal static class DictionaryWriter
    {
        public static void Write(string path, IEnumerable<string> rows)
        {
            byte[] zero = new byte[16];
            using (Stream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (Aes aes = Aes.Create())
            using (CryptoStream cs = new CryptoStream(file, aes.CreateEncryptor(zero, zero), CryptoStreamMode.Write))
            {
                new XmlSerializer(typeof(string)).Serialize(cs, string.Join("\n", rows));
            }
        }
    }
}
