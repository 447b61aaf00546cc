/*
 * Serial-port settings plus helpers that turn an integer's text into a one-character code and an
 * XOR check byte. ByteHex and DevCode both encode valor.ToString() with Encoding.Unicode, so each
 * digit gives a byte pair with a zero high byte.
 */
using System.IO.Ports;


namespace Helpers.MPOS
{
    public class HelperMpos
    {




        string comPort = "COM4";                  //the COM port used
        int delayTime = 500;                      //the delay time between send and receive
        int baudRate = 9600;                      //the baud rate
        int dataBits = 8;                         //data bits
        StopBits stopBits = StopBits.Two;         //stop bits
        Parity parity = Parity.None;



        public void ini()
        {
        }

        int indice;

        /// <summary>
        /// Only the first byte is used. For 12 the bytes are 0x31, 0, 0x32, 0, so 49 goes through
        /// ByteToAsciiHex; that single character is prefixed with "00" and the last two characters
        /// are kept, giving "0" followed by it.
        /// </summary>
        public string ByteHex(int valor)
        {
            string hex = "00" + System.Array.ConvertAll<byte, string>(System.Text.Encoding.Unicode.GetBytes(valor.ToString()), ByteToAsciiHex)[0];
            return hex.Substring(hex.Length - 2);
        }



        /// <summary>
        /// XORs bytes from index 0 up to but not including the last one, using the instance field
        /// indice as the counter. For 12 that is 0x31 ^ 0 ^ 0x32 = 0x03. The skipped byte is the
        /// last digit's zero high byte, so the result equals the XOR of all bytes.
        /// </summary>
        public byte DevCode(int valor)
        {
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(valor.ToString());
            byte codigo;
            codigo = 0;
            for (indice = 0; indice < bytes.GetUpperBound(0); indice++)
                codigo = (byte)(codigo ^ bytes[indice]);
            return codigo;

        }




        private string ByteToAsciiHex(byte valor)
        {
            int caracter;
            // (valor + 26) / 26 is integer division before the cast, so Floor changes nothing:
            // valor 0 to 25 adds 39 and 26 to 51 adds 78. For valor 49 the result is 49 + 65 + 78
            // = 192, which neither remap below touches.
            caracter = valor + 65 + ((int)System.Math.Floor((double)((valor + 26) / 26))) * 39;
            if (caracter == 208)
                caracter = caracter + 62;
            if (caracter == 195)
                caracter = caracter + 42;
            return (char)caracter + "";
        }
    }

}
