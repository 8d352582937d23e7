/*
 * Hashes a string by xoring each UTF-16 char into a 32-bit value and then multiplying, wrapping on
 * overflow; null gives zero.
 */
namespace App.Invoicing
{
    internal sealed class Fnv1aHasher
    {
        internal static uint ComputeHash(string text)
        {
            uint hash = default(uint);
            if (text != null)
            {
                hash = 2166136261u;
                for (int i = 0; i < text.Length; i++)
                {
                    hash = (text[i] ^ hash) * 16777619u;
                }
            }
            return hash;
        }
    }

}
