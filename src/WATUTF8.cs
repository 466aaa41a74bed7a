using System.Collections.Generic;
using System.Text;

namespace CUSTPOS
{
    // Decodes UTF-8 as it arrives from the serial port. A character split across two reads is
    // kept by the decoder and comes out whole with the next read.
    public class WATUTF8
    {
        private Decoder decoder = Encoding.UTF8.GetDecoder();

        public string AddBytes(List<byte> bytes)
        {
            byte[] data = bytes.ToArray();
            char[] chars = new char[decoder.GetCharCount(data, 0, data.Length)];
            decoder.GetChars(data, 0, data.Length, chars, 0);
            return new string(chars);
        }
    }
}
