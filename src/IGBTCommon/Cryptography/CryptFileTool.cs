/*
 * Reads and writes files whose contents are encrypted by Encryption. The pass code is itself
 * ciphertext: DecodePassCode decrypts it and reads the result as UTF-16 text, which becomes the
 * password for the file data; each step builds a new Encryption.
 */
using System;
using System.IO;
using System.Reflection;

namespace Brilanix.Cryptography
{

    class CryptFileTool
    {
        /// <summary>
        /// ファイルから暗号ファイルを復号化して生データを返す
        /// </summary>
        public static System.Byte[] LoadFromFile(System.String filePath, System.Byte[] passCode)
        {
            Encryption encryption = new Encryption();
            System.Byte[] encryptedData = System.IO.File.ReadAllBytes(filePath);
            return encryption.GetRijndaelDecyptionData(encryptedData, DecodePassCode(passCode));
        }

        /// <summary>
        /// 生データをファイルに暗号化して保存
        /// </summary>
        public static void SaveToFile(System.String filePath, System.Byte[] passCode, System.Byte[] data)
        {
            Encryption encryption = new Encryption();
            byte[] encryptedData = encryption.GetRijndaelEncyptionData(data, DecodePassCode(passCode));
            System.IO.File.WriteAllBytes(filePath, encryptedData);
        }

        private static System.String DecodePassCode(System.Byte[] passCode)
        {
            Encryption encryption = new Encryption();
            // The module's file name is the password here, so renaming the module makes stored
            // pass codes fail the key check.
            System.String key = Assembly.GetExecutingAssembly().ManifestModule.Name;
            return System.Text.Encoding.Unicode.GetString(encryption.GetRijndaelDecyptionData(passCode, key));
        }
    }
}
