#region libarys

using System;

#endregion libarys

namespace Definition_Access_Control
{
    /// <summary>
    /// encrypt mark to data
    /// </summary>
    class Encryption
    {
        /// <summary>
        /// encode chars to a particular string
        /// </summary>
        /// <param name="sData">the chars need to encrypt</param>
        /// <returns></returns>
        public String Encode(String sData)
        {
            // Each character is shifted up by 3 code units, e.g. "abc" becomes "def"; this only
            // hides text, it does not protect it.
            String temp = "";

            for (int i = 0; i < sData.Length; i++)
            {
                char c = sData[i];
                // Values near char.MaxValue wrap around to low code units, and Decode wraps them
                // back.
                temp += (char)(c + 3);
            }
            return temp;
        }

        /// <summary>
        /// decode a string to normal chars
        /// </summary>
        /// <param name="sData">the string need to be decode</param>
        /// <returns></returns>
        public String Decode(String sData)
        {
            String temp = "";

            for (int i = 0; i < sData.Length; i++)
            {
                char c = sData[i];
                // Exact inverse of Encode; files written with another shift will not decode.
                temp += (char)(c - 3);
            }
            return temp;
        }
    }
}
