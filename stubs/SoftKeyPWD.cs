// Stand-in for the YT699 UKey library (SoftKeyPWD). The dongle is a licence device: this stand-in
// finds no key and refuses every read.
namespace MelraRa.Components.YT699
{
    public class SoftKeyPWD
    {
        /// <summary>Returns 0 when a key is found; here there never is one.</summary>
        public int FindPort(int start, ref string KeyPath)
        {
            KeyPath = "";
            return -1;
        }

        /// <summary>Returns 0 when the user area was read; here it never is.</summary>
        public int YReadString(ref string outstring, short Address, short mylen, string HKey, string LKey, string KeyPath)
        {
            outstring = "";
            return -1;
        }
    }
}
