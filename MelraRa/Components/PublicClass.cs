using System.Text;

namespace MelraRa.Components
{
    public class PublicClass
    {
        /// <summary>
        /// 字符串转十六进制: the bytes of s in the given encoding, two upper-case hex digits each.
        /// </summary>
        public static string StringToHex(string s, Encoding encode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in encode.GetBytes(s))
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
