/*
 * Sends one IBIS telegram, given on the command line, out of a serial port. Main takes the port
 * name and telegram text and expands $-escapes into control characters. ReplaceIBISCharacters maps
 * German letters onto 7-bit codes, and AddParity appends a carriage return and a checksum. The
 * bytes are then written at 1200 baud with 7 data bits, even parity and two stop bits. Port errors
 * are reported as console messages instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace IBISserial
{
    class Program
    {
        static void Main(string[] args)
        {
            

            // With fewer than two arguments only the usage text is printed and nothing is sent.
            if (args.Length == 0 || args.Length == 1)
            {
                Console.WriteLine();
                Console.WriteLine("IBISserial (1200,7E2) V_0.97, 22.05.2013, Freeware, author@mail.example");
                Console.WriteLine("Parameter: COMPORT IBIS-Wagenbus Telegramm");
                Console.WriteLine("Beispiel: IBISserial.exe COM1 l026");
                return;
            }

            

            if (args.Length == 2)
            {
                SerialPort mySerialPort = new SerialPort();
                mySerialPort.PortName = args[0].ToUpper();
                 mySerialPort.BaudRate = 1200;
                
                mySerialPort.Parity = Parity.Even;
                mySerialPort.DataBits = 7;
                mySerialPort.StopBits = StopBits.Two;
                mySerialPort.WriteTimeout = 2500;
                

                StringBuilder sb = new StringBuilder(args[1]);
                // "$LF" becomes a line feed and each "$0n" becomes control byte n, so "A$03" ends
                // as 'A' followed by 0x03.
                sb.Replace("$LF", "\n").Replace("$01", (char)0x01 + "").Replace("$02", "" + (char)0x02).Replace("$03", "" + (char)0x03).Replace("$04", "" + (char)0x04).Replace("$05", "" + (char)0x05).Replace("$06", "" + (char)0x06).Replace("$07", "" + (char)0x07).Replace("$08", "" + (char)0x08).Replace("$09", "" + (char)0x09);

                // Letters must be mapped before encoding, because ASCIIEncoding turns any
                // non-ASCII character into '?'.
                byte[] data = AddParity(ReplaceIBISCharacters(sb.ToString()));

                try
                {
                    mySerialPort.Open();
                    if (mySerialPort.IsOpen)
                    {
                        mySerialPort.Write(data, 0, data.Length);
                    }
                    mySerialPort.Close();
                    // The last byte of data is the checksum, printed in hex after the literal
                    // carriage-return marker.
                    Console.WriteLine("IBIS-Datensatz: " + args[1] + "<0D><" + data[data.Length - 1].ToString("X2") + "> über " + args[0]+" versendet");
                }
                catch (TimeoutException)
                {
                    Console.WriteLine("TimeOut");
                }
                catch (System.ArgumentException )
                {
                    Console.WriteLine("Ungültiger Portname");
                }
                catch (System.UnauthorizedAccessException )
                {
                    Console.WriteLine("Zugriff auf " + mySerialPort.PortName + " nicht möglich");
                }
                catch (System.IO.IOException)
                {
                    Console.WriteLine("Der Port " + mySerialPort.PortName + " existiert nicht");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                finally
                {
                    // Closed also when the write failed.
                    mySerialPort.Close();
                }
            }
            else
            {
                Console.WriteLine("Zu viele Parameter");
            }

            
        }


        /// <summary>
        /// Returns the ASCII bytes of the text plus CR, then one checksum byte: 0x7F XORed with
        /// every byte, including the CR. For "l026" this is 0x7F^0x6C^0x30^0x32^0x36^0x0D = 0x2A.
        /// </summary>
        private static byte[] AddParity(string _in)
        {
            byte cs = 127;
            List<byte> dl = new List<byte>();
            ASCIIEncoding _myasciiencoding = new ASCIIEncoding();
            byte[] _byteoutput = _myasciiencoding.GetBytes(_in + '\r');

            foreach (byte b in _byteoutput)
            {
                cs ^= b;
                dl.Add(b);
                
            }
            dl.Add(cs);
            return dl.ToArray();
        }

        private static string ReplaceIBISCharacters(string _textin)
        {
            // Entries come in pairs of character and replacement, swapping each umlaut or ß for
            // the bracket, brace or pipe in its 7-bit slot, so "Köln" becomes "K|ln".
            char[] cToReplace = { 'ä', '{', 'ö', '|', 'ü', '}', 'ß', '~', 'Ä', '[', 'Ö', '\\', 'Ü', ']' };
            string _tmpout = "";

            // The loop steps by two over the pairs, and each pass feeds the previous result into
            // the next Replace.
            for (int i = 0; i < cToReplace.Length; i = i + 2)
            {
                _tmpout = _textin.Replace(cToReplace[i], cToReplace[i + 1]);
                _textin = _tmpout;
            }
            return (_tmpout);
        }
    }
}
