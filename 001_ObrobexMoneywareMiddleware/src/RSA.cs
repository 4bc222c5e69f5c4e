/*
 * Builds and opens the encrypted, signed payloads exchanged with the bank. EncryptAES encrypts
 * data under a fresh AES key, wraps that key with the bank certificate's RSA public key through
 * RSAEncryptDecrypt, and signs the plaintext with the channel certificate's private key through
 * SignData. DecryptAES reverses the AES step with a supplied key and checks the signature through
 * VerifySignature against the certificate at RSAKeyPath. Certificate paths and the password are
 * read from appSettings on each call.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Text;
using System.Configuration;

public class EncryptionDecryption
{
    string DateTimeString()
    {
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
    /// <summary>
    /// Returns an ArrayList of mixed types: index 0 the base64 RSA-wrapped key, 1 the base64
    /// ciphertext, 2 the base64 signature and 3 the raw key bytes as byte[], so callers must cast
    /// by position.
    /// </summary>
    public ArrayList EncryptAES(byte[] toEncryptAES, string LogKey, ref StringBuilder Logger)
    {
        byte[] result;
        byte[] XferTrnAddResult;
        byte[] HashSignatureResult;
        string finalAesKey;
        ArrayList EncryptValues;
        using (MemoryStream memoryStream = new MemoryStream())
        {
            using (AesCryptoServiceProvider cryptoServiceProvider = new AesCryptoServiceProvider())
            {
                cryptoServiceProvider.KeySize = 256;
                cryptoServiceProvider.BlockSize = 128;
                cryptoServiceProvider.Mode = CipherMode.CBC;
                cryptoServiceProvider.Padding = PaddingMode.PKCS7;
                cryptoServiceProvider.GenerateKey();
                string aesKey = Convert.ToBase64String(cryptoServiceProvider.Key);
                // The 32 random key bytes become a 44-character base64 string; its first 32
                // characters are all ASCII, giving exactly 32 UTF-8 bytes and so a 256-bit key.
                finalAesKey = aesKey.Substring(0, 32);
                // The IV is the first 16 characters of the same key text, which is why DecryptAES
                // can take the IV from the first 16 key bytes.
                string finalAesIV = finalAesKey.Substring(0, 16);
                cryptoServiceProvider.Key = Encoding.UTF8.GetBytes(finalAesKey);
                cryptoServiceProvider.IV = Encoding.UTF8.GetBytes(finalAesIV);

                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoServiceProvider.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(toEncryptAES, 0, toEncryptAES.Length);
                    // Closing the CryptoStream writes the final padded block, and
                    // MemoryStream.ToArray still works after the underlying stream is closed.
                    cryptoStream.Close();
                }
                result = memoryStream.ToArray();

                X509Certificate2 BankPublicKey = new X509Certificate2(ConfigurationManager.AppSettings["RSAKeyPath"]);
                // Get Public key from file.
                RSACryptoServiceProvider PublicKey = (RSACryptoServiceProvider)BankPublicKey.PublicKey.Key;
                RSAParameters BankPublicKeyParameters = PublicKey.ExportParameters(false);
                // The key is wrapped as its 32-byte UTF-8 text with OAEP padding, so the receiver
                // gets the same bytes that served as both key and IV.
                XferTrnAddResult = RSAEncryptDecrypt.RSAEncrypt(Encoding.UTF8.GetBytes(finalAesKey), BankPublicKeyParameters, true);

                // Get the path to the certificate
                string certificatePath = ConfigurationManager.AppSettings["RSAChannelKeyPath"];
                string certificatePwd = ConfigurationManager.AppSettings["RSACertificatePwd"];
                // Read the contents of the certificate file
                X509Certificate2 ChannelCert = new X509Certificate2(certificatePath, certificatePwd, X509KeyStorageFlags.Exportable);
                // Get the private key.
                RSACryptoServiceProvider PrivateKey = (RSACryptoServiceProvider)ChannelCert.PrivateKey;
                // Parameters
                RSAParameters ChannelPrivateKeyParameters = PrivateKey.ExportParameters(true);
                // The plaintext is passed, not a digest, because SignData hashes it with SHA-256
                // itself.
                HashSignatureResult = SignData(toEncryptAES, ChannelPrivateKeyParameters);
            }
        }
        EncryptValues = new ArrayList();
        EncryptValues.Add(Convert.ToBase64String(XferTrnAddResult));
        EncryptValues.Add(Convert.ToBase64String(result));
        EncryptValues.Add(Convert.ToBase64String(HashSignatureResult));
        EncryptValues.Add(Encoding.UTF8.GetBytes(finalAesKey));
        return EncryptValues;
    }
    public byte[] DecryptAES(byte[] toDecryptAES, byte[] AESKeyAndIV, byte[] signature, string LogKey, ref StringBuilder Logger, string ThreadName = "")
    {
        byte[] result;
        byte[] toDecryptAESIV = new byte[16];
        // The first 16 key bytes are reused as the IV, matching how EncryptAES derives it; an
        // array shorter than 16 bytes makes BlockCopy throw.
        Buffer.BlockCopy(AESKeyAndIV, 0, toDecryptAESIV, 0, 16);
        using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
        {
            rijndaelManaged.KeySize = 256;
            rijndaelManaged.BlockSize = 128;
            rijndaelManaged.Key = AESKeyAndIV;
            rijndaelManaged.IV = toDecryptAESIV;
            rijndaelManaged.Mode = CipherMode.CBC;
            rijndaelManaged.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rijndaelManaged.CreateDecryptor();
            // Invalid padding after decryption, as from a wrong key or altered ciphertext, throws
            // CryptographicException here.
            result = cTransform.TransformFinalBlock(toDecryptAES, 0, toDecryptAES.Length);
        }

        X509Certificate2 BankPublicKey = new X509Certificate2(ConfigurationManager.AppSettings["RSAKeyPath"]);
        // Get Public key from file.
        RSACryptoServiceProvider PublicKey = (RSACryptoServiceProvider)BankPublicKey.PublicKey.Key;
        RSAParameters ChannelPublicKeyParameters = PublicKey.ExportParameters(false);
        // On a failed signature check the method returns an empty array rather than throwing, so
        // callers must test for Length 0.
        if (VerifySignature(result, signature, ChannelPublicKeyParameters))
            return result;
        else
        {
            return new byte[0];
        }
    }
    // Function to sign the SHA256 hash of the data

    private byte[] SignData(byte[] hashOfDataToSign, RSAParameters ChannelPrivateKey)
    {
        // Importing the parameters replaces the 2048-bit key the constructor would create, so the
        // signing key size is the certificate's; SignData uses PKCS#1 v1.5 padding.
        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
        {
            rsa.PersistKeyInCsp = false;
            rsa.ImportParameters(ChannelPrivateKey);
            return rsa.SignData(hashOfDataToSign, "SHA256");
        }
    }
    //Function to verify the signature of the data
    public bool VerifySignature(byte[] decryptedData, byte[] signature, RSAParameters ChannelPublicKey)
    {
        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
        {
            rsa.ImportParameters(ChannelPublicKey);
            // Hashes decryptedData with SHA-256 and checks it against the signature, returning
            // false rather than throwing on a mismatch.
            return rsa.VerifyData(decryptedData, "SHA256", signature);
        }
    }
}
public class RSAResult
{
    private byte[] _Data;
    public RSAResult(byte[] Data)
    {
        _Data = Data;
    }
    public byte[] AsBytes
    {
        get { return this._Data; }
    }
    public string AsString
    {
        get
        {
            // Decodes as UTF-16 little-endian, so bytes 0x41 0x00 read as "A".
            UnicodeEncoding ByteConverter = new UnicodeEncoding();
            return ByteConverter.GetString(this._Data);
        }
    }
    public string AsBase64String
    {
        get { return Convert.ToBase64String(this._Data); }
    }
}
public static class RSAEncryptDecrypt
{
    // Encrypts data with the given public key; oaep chooses OAEP padding over PKCS#1 v1.5.
    public static byte[] RSAEncrypt(byte[] data, RSAParameters key, bool oaep)
    {
        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
        {
            rsa.PersistKeyInCsp = false;
            rsa.ImportParameters(key);
            return rsa.Encrypt(data, oaep);
        }
    }
}
