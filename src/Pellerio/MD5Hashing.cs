using System.Text;
using System.Security.Cryptography;

namespace Pellerio
{
  /// <summary>
  /// Static helper that returns the MD5 of a string as 32 lowercase hex characters; the private
  /// constructor blocks instantiation.
  /// </summary>
  public sealed class MD5Hashing
  {
    private MD5Hashing()
    {
    }

    /// <summary>
    /// One shared MD5 instance serves every call; each call locks it, so concurrent calls from
    /// several threads take turns with its state.
    /// </summary>
    static MD5 md5 = MD5.Create();

    public static string HashString(string sourceString)
    {
      // Defaults to UTF-8, so the same text always yields the same digest.
      return HashString(Encoding.UTF8, sourceString);
    }

    public static string HashString(Encoding encode, string sourceString)
    {
      byte[] sourceBytes = encode.GetBytes(sourceString);
      byte[] md5Bytes;
      lock (md5)
        md5Bytes = md5.ComputeHash(sourceBytes);
      StringBuilder strBuilder = new StringBuilder();
      for (int i = 0; i < md5Bytes.Length; i++)
        strBuilder.Append(md5Bytes[i].ToString("x2"));

      return strBuilder.ToString();
    }

  }

}
