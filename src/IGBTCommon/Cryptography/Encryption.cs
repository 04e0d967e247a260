/*
 * Encrypts a byte array with AES-128 in ECB mode into a self-describing layout, and reverses it.
 * The password becomes a 16-byte key through MD5, and the payload is split into 16-byte blocks
 * whose bytes are shifted by position before encryption. Two trailing blocks hold the block count
 * and last-block length, then the shifted key, so decryption can reject a wrong password. The
 * cipher and transforms are static, so all instances share them, and a key must be set before any
 * block is transformed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Brilanix.Cryptography
{
    class Encryption
    {
        /// <summary>
        /// Bytes per cipher block, matching the 128-bit BlockSize; every offset and both trailing
        /// blocks are measured in it.
        /// </summary>
        private const Int32 RJNDAEL_BLOCK_LENGTH = 16;

        /// <summary>
        /// Static, so constructing any instance replaces the cipher used by all others.
        /// </summary>
        private static RijndaelManaged Rijndael { get; set; }
        private static ICryptoTransform Decryptor { get; set; }
        private static ICryptoTransform Encryptor { get; set; }

        public Encryption()
        {
            Rijndael = new RijndaelManaged();
            // ECB with no padding lets each 16-byte block be transformed on its own; the last
            // block is filled by hand with 0xFF.
            Rijndael.Mode = CipherMode.ECB;
            Rijndael.Padding = PaddingMode.None;
            Rijndael.BlockSize = 128;
        }

        private Byte[] CreateEncryptionKey(System.String password)
        {
            Byte[] inputBuffer = Encoding.Unicode.GetBytes(password);
            Byte[] hashCode;
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                hashCode = md5.ComputeHash(inputBuffer);
            }
            // Inverts every hash byte, then rotates the whole array right by four bits: each
            // byte's low nibble becomes the next byte's high nibble, and the last low nibble wraps
            // into byte 0. For example, inverted bytes AB CD become DA BC.
            Byte lastBits = 0;
            for (Int32 i = 0; i < hashCode.Length; i++)
            {
                Byte nextBits = 0;
                hashCode[i] = (Byte)~hashCode[i];
                nextBits = (Byte)(hashCode[i] & 0xF);
                hashCode[i] >>= 4;
                if (i > 0 && lastBits != 0)
                {
                    hashCode[i] |= (Byte)(lastBits << 4);
                }
                lastBits = nextBits;
            }
            if (lastBits != 0)
            {
                hashCode[0] |= (Byte)(lastBits << 4);
            }
            return hashCode;
        }

        public Byte[] GetRijndaelDecyptionData(Byte[] data, System.String password)
        {
            Byte[] key = CreateEncryptionKey(password);
            SetDecryptor(key);
            return GetRijndaelDecyptionData(data);
        }

        private Byte[] GetRijndaelDecyptionData(Byte[] data)
        {
            // The header and key-check blocks are always present, so 32 bytes is the minimum,
            // which is what empty data encrypts to.
            if ((data.Length % RJNDAEL_BLOCK_LENGTH) != 0 || data.Length < RJNDAEL_BLOCK_LENGTH * 2)
            {
                throw new CryptographicException("Invalid source data size.");
            }
            Byte baseDecrementValue;
            Byte[] inputBuffer;
            // Payload block count N; the byte cast wraps, so an N of 300 gives a base of 44, the
            // same as when encrypting.
            UInt32 srcBlockSize = (UInt32)(data.Length / RJNDAEL_BLOCK_LENGTH - 2);
            baseDecrementValue = (Byte)srcBlockSize;
            System.Byte[] key = Rijndael.Key;
            // The last block is the key shifted by N; comparing it with the derived key rejects a
            // wrong password before any payload is read.
            inputBuffer = DecryptBlock(data, data.Length - RJNDAEL_BLOCK_LENGTH);
            DecrementBlockElements(inputBuffer, baseDecrementValue);
            for (Int32 i = 0; i < key.Length; ++i)
            {
                if (key[i] != inputBuffer[i])
                {
                    throw new CryptographicException("Invalid key has specified.");
                }
            }
            inputBuffer = DecryptBlock(data, data.Length - RJNDAEL_BLOCK_LENGTH * 2);
            DecrementBlockElements(inputBuffer, baseDecrementValue);
            UInt32 blockSize = BitConverter.ToUInt32(inputBuffer, 0);
            UInt32 remainBlockLength = BitConverter.ToUInt32(inputBuffer, 4);
            if (blockSize != srcBlockSize)
            {
                throw new CryptographicException("Invalid block size has detected.");
            }
            // N full blocks minus the 0xFF fill of the last: 20 bytes of data encrypt to 64, so N
            // is 2, remain is 4 and the size is 32 - 12 = 20.
            UInt32 finalDataSize = (UInt32)(data.Length - RJNDAEL_BLOCK_LENGTH * 2);
            if (remainBlockLength != RJNDAEL_BLOCK_LENGTH)
            {
                finalDataSize -= (UInt32)(RJNDAEL_BLOCK_LENGTH - remainBlockLength);
            }
            Byte[] outputBuffer = new Byte[finalDataSize];
            for (UInt32 i = 0; i < blockSize; ++i)
            {
                UInt32 copySize = RJNDAEL_BLOCK_LENGTH;
                if (i == blockSize - 1)
                {
                    copySize = remainBlockLength;
                }
                inputBuffer = DecryptBlock(data, (Int32)(i * RJNDAEL_BLOCK_LENGTH));
                // Payload blocks are shifted by their own index, not by N.
                baseDecrementValue = (Byte)i;
                DecrementBlockElements(inputBuffer, baseDecrementValue);
                Array.Copy(inputBuffer, 0, outputBuffer, i * RJNDAEL_BLOCK_LENGTH,
                    copySize);
            }
            return outputBuffer;
        }

        /// <summary>
        /// 渡されたByte配列のデータを指定パスワードで暗号化して返す
        /// </summary>
        public Byte[] GetRijndaelEncyptionData(Byte[] data, System.String password)
        {
            Byte[] key = CreateEncryptionKey(password);
            SetEncryptor(key);
            return GetRijndaelEncyptionData(data);
        }

        private Byte[] GetRijndaelEncyptionData(Byte[] data)
        {
            Byte baseIncrementValue;
            Byte[] inputBuffer;
            // A partial tail adds one block; empty data gives 0 blocks and a remain of 16, so only
            // the two trailing blocks are written.
            UInt32 blockSize = (UInt32)(data.Length / RJNDAEL_BLOCK_LENGTH);
            UInt32 remainBlockLength = (UInt32)(data.Length % RJNDAEL_BLOCK_LENGTH);
            if (remainBlockLength == 0)
            {
                remainBlockLength = RJNDAEL_BLOCK_LENGTH;
            }
            else
            {
                blockSize ++;
            }
            UInt32 outputBufferSize = (blockSize + 2) * RJNDAEL_BLOCK_LENGTH;
            Byte[] outputBuffer = new Byte[outputBufferSize];
            inputBuffer = new Byte[RJNDAEL_BLOCK_LENGTH];
            UInt32 i = 0;
            for (; i < blockSize; ++i)
            {
                UInt32 copySize = RJNDAEL_BLOCK_LENGTH;
                if (i == blockSize - 1)
                {
                    copySize = remainBlockLength;
                }
                Array.Copy(data, i * RJNDAEL_BLOCK_LENGTH, inputBuffer, 0, copySize);
                // Decryption drops these 0xFF bytes using remainBlockLength.
                if (copySize < RJNDAEL_BLOCK_LENGTH)
                {
                    for (UInt32 j = copySize; j < RJNDAEL_BLOCK_LENGTH; ++j)
                    {
                        inputBuffer[j] = (Byte)0xFF;
                    }
                }
                baseIncrementValue = (Byte)i;
                IncrementBlockElements(inputBuffer, baseIncrementValue);
                inputBuffer = EncryptBlock(inputBuffer, 0);
                Array.Copy(inputBuffer, 0, outputBuffer, i * RJNDAEL_BLOCK_LENGTH,
                    RJNDAEL_BLOCK_LENGTH);
            }
            // Header block: block count at offset 0 and last-block length at offset 4 in
            // BitConverter byte order, then 0xFF fill, shifted by the block count.
            baseIncrementValue = (Byte)blockSize;
            Array.Copy(BitConverter.GetBytes(blockSize), 0, inputBuffer, 0,
                sizeof(UInt32));
            Array.Copy(BitConverter.GetBytes(remainBlockLength), 0, inputBuffer, 4,
                sizeof(UInt32));
            for (UInt32 j = 8; j < RJNDAEL_BLOCK_LENGTH; ++j)
            {
                inputBuffer[j] = (Byte)0xFF;
            }
            IncrementBlockElements(inputBuffer, baseIncrementValue);
            inputBuffer = EncryptBlock(inputBuffer, 0);
            Array.Copy(inputBuffer, 0, outputBuffer, blockSize * RJNDAEL_BLOCK_LENGTH,
                RJNDAEL_BLOCK_LENGTH);

            // Key-check block: the key shifted by the block count and encrypted, written last.
            Byte[] key = Rijndael.Key;
            IncrementBlockElements(key, baseIncrementValue);
            inputBuffer = EncryptBlock(key, 0);
            Array.Copy(inputBuffer, 0, outputBuffer, (blockSize + 1) * RJNDAEL_BLOCK_LENGTH,
                RJNDAEL_BLOCK_LENGTH);
            return outputBuffer;
        }

        private void SetDecryptor(Byte[] key)
        {
            Rijndael.Key = key;
            Rijndael.IV = new Byte[RJNDAEL_BLOCK_LENGTH];
            Decryptor = Rijndael.CreateDecryptor();
        }

        private void SetEncryptor(Byte[] key)
        {
            Rijndael.Key = key;
            Encryptor = Rijndael.CreateEncryptor();
        }

        private void IncrementBlockElements(Byte[] data, Byte baseIncrements)
        {
            for (Int32 i = 0; i < data.Length; i++)
            {
                // Adds base + index + 1 to each byte, wrapping modulo 256; with base 2, byte 0
                // gains 3 and byte 15 gains 18. DecrementBlockElements undoes it with the same
                // base.
                data[i] += (Byte)(baseIncrements + i + 1);
            }
        }

        private void DecrementBlockElements(Byte[] data, Byte baseDecrements)
        {
            for (Int32 i = 0; i < data.Length; i++)
            {
                data[i] -= (Byte)(baseDecrements + i + 1);
            }
        }

        /// <summary>
        /// 16バイト単位のデータを復号する
        /// </summary>
        private Byte[] DecryptBlock(Byte[] inputBuffer, Int32 inputOffset)
        {
            // Uses the static Decryptor, so SetDecryptor must run first; with no padding, 16 input
            // bytes yield exactly 16 output bytes.
            return Decryptor.TransformFinalBlock(inputBuffer, inputOffset, RJNDAEL_BLOCK_LENGTH);
        }

        /// <summary>
        /// 16バイト単位のデータを暗号化する
        /// </summary>
        private Byte[] EncryptBlock(Byte[] inputBuffer, Int32 inputOffset)
        {
            // Uses the static Encryptor, so SetEncryptor must run first.
            return Encryptor.TransformFinalBlock(inputBuffer, inputOffset, RJNDAEL_BLOCK_LENGTH);
        }
    }
}
