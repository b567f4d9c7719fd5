using System.Reflection;
using System.Text;

class Module1
{
    /// <summary>
    /// Returns null unless the calling assembly has the same full name as the one running this
    /// method. Otherwise it XORs each character with key; the char cast keeps only the low 16 bits
    /// of the int result. For example, 'A' (65) with key 1 gives '@' (64). XOR undoes itself, so a
    /// second call with the same key restores the input.
    /// </summary>
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
        {
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < text.Length; index++)
            {
                char ch = text[index];
                builder.Append((char)(ch ^ key));
            }
            return builder.ToString();
        }
        return null;
    }
    /// <summary>
    /// Repeats the key cyclically through i % key.Length, so a three-character key lines up with
    /// positions 0, 1, 2, 0, 1 and so on. An empty key makes the modulo throw
    /// DivideByZeroException, while empty text returns an empty string.
    /// </summary>
    public static string XorDecrypt(string text, string key)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char h = (char)(text[i] ^ key[i % key.Length]);
            sb.Append(h);
        }
        return sb.ToString();
    }
    /// <summary>
    /// Performs exactly the same per-character cyclic XOR as XorDecrypt, with the same empty-key
    /// and empty-text behaviour.
    /// </summary>
    public static string XorDecryptWithKey(string text, string key)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char ch = (char)(text[i] ^ key[i % key.Length]);
            sb.Append(ch);
        }
        return sb.ToString();
    }
    /// <summary>
    /// Each of these methods takes no input and returns a fixed 32-character literal.
    /// </summary>
    public static string ConstantString01()
    {
        return "i730ia14cc6ccdbb7ac1ic9ii7b6e3b8";
    }
    public static string ConstantString02() => "d1fd368fe63b3379d44acfd4a169e21f";
    public static string ConstantString03() => "d9ae3db1a17e45d691dbda5ae31f36a4";
    public static string ConstantString04() => "dcb51bb8f2b13f350ef20f8790f5cad7";
    public static string ConstantString05() => "dbd3a0edc3938c98d4d340f7fd01c2c0";
    public static string ConstantString06() => "f2b4ff01d9193b8b02c1ca49c81e8573";
    public static string ConstantString07() => "d1235d1741613b65bbcdb7d49dbf1cec";
    public static string ConstantString08() => "fe37006088c6c69907d26fe92e8dfee8";
    public static string ConstantString09() => "d101a73c9e35dc72f25d6a37a14513fd";
    public static string ConstantString10() => "df11cd0618ee34f2a8b1a2fd00a320df";
    public static string ConstantString11() => "df671252dbdf6b87f6ca10853ffa5173";
    public static string ConstantString12() => "e30e798f77b67b6de2af583808a4473b";
}
