/*
 * Encrypts strings to bytes and back with AES (Rijndael) in CBC mode with PKCS7 padding and a
 * 256-bit key, using one text encoding in both directions (UTF-16 by default). The key and IV are
 * fixed bytes set in the constructor, so every instance with the same encoding gives the same
 * ciphertext for the same text and can decrypt another instance's output. Each call builds its own
 * RijndaelManaged and transform, so no cipher state is shared between calls.
 */
using System.Text;
using System.Security.Cryptography;

namespace TeldaNix.Configuration.Encryption
{
  /// <summary>
  /// Шифрорвание и дешифрование данных
  /// </summary>
  public class Cryptograph
  {
    private const int RIJNDAEL_KEYSIZE = 256; /// Размер ключа в блоке
    private const int BUFFER_KEYSIZE = 32; /// Размер мастер ключа

    private byte[] _master_key;
    private byte[] _iv_key;
    private Encoding _encoding;

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="encoding">кодировка</param>
    public Cryptograph(Encoding encoding)
    {
      _encoding = encoding;
      // Both cipher methods copy exactly BUFFER_KEYSIZE bytes from this key, so it must be at
      // least that long. The IV must be 16 bytes, the AES block size.
      _master_key = Encoding.ASCII.GetBytes("PLACEHOLDER_MASTER_KEY_32_CHARS_");
      _iv_key = Encoding.ASCII.GetBytes("PLACEHOLDER_IV16");
    }

    /// <summary>
    /// конструктор
    /// </summary>
    public Cryptograph()
      : this(Encoding.Unicode)
    {}

    /// <summary>
    /// Дешифрование
    /// </summary>
    public string RijndaelAES256_Decode(byte[] encrypted)
    {
      RijndaelManaged _rijndael_manage = new RijndaelManaged();
      _rijndael_manage.Mode = CipherMode.CBC;
      _rijndael_manage.Padding = PaddingMode.PKCS7;
      _rijndael_manage.KeySize = RIJNDAEL_KEYSIZE;

      // Copies the first 32 bytes of the master key into a fresh array, matching the 256-bit
      // KeySize (256 / 8 = 32). A shorter master key would throw IndexOutOfRangeException in this
      // loop.
      byte[] _temp_master_key = new byte[BUFFER_KEYSIZE];
      for (int i = 0; i < _temp_master_key.Length; i++)
      {
        _temp_master_key[i] = _master_key[i];
      }
      ICryptoTransform _transform = _rijndael_manage.CreateDecryptor(_temp_master_key, _iv_key);
      // Decrypts and strips the PKCS7 padding in one step. Input not made with this key, IV and
      // padding normally fails here with a CryptographicException. The decrypted bytes are read
      // with the same encoding that Encode used.
      byte[] _text = _transform.TransformFinalBlock(encrypted, 0, encrypted.Length);
      string text = _encoding.GetString(_text);
      return text;
    }

    /// <summary>
    /// Шифрование
    /// </summary>
    public byte[] RijndaelAES256_Encode(string text)
    {
      RijndaelManaged _rijndael_manage = new RijndaelManaged();
      _rijndael_manage.Mode = CipherMode.CBC;
      _rijndael_manage.Padding = PaddingMode.PKCS7;
      _rijndael_manage.KeySize = RIJNDAEL_KEYSIZE;

      byte[] _temp_master_key = new byte[BUFFER_KEYSIZE];
      for (int i = 0; i < _temp_master_key.Length; i++)
      {
        _temp_master_key[i] = _master_key[i];
      }
      ICryptoTransform _transform = _rijndael_manage.CreateEncryptor(_temp_master_key, _iv_key);
      byte[] _text = _encoding.GetBytes(text);
      // Output is padded up to the next multiple of 16 bytes. With UTF-16, "abc" is 6 bytes and
      // encrypts to 16. A 16-byte input gains a full extra block and becomes 32 bytes.
      byte[] _result = _transform.TransformFinalBlock(_text, 0, _text.Length);
      return _result;
    }

    /// <summary>
    /// Получить строку из байтового массива
    /// </summary>
    /// <param name="data"> кодированные данные </param>
    public string GetString(byte[] data)
    {
      // GetString and GetBytes only convert with the instance encoding and do not encrypt or
      // decrypt.
      return _encoding.GetString(data);
    }

    /// <summary>
    /// Получить байты из строки
    /// </summary>
    public byte[] GetBytes(string text)
    {
      return _encoding.GetBytes(text);
    }
  }
}
