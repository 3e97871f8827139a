using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;

public sealed partial class MessageEncoder
{
    // Create the Class constructor
    public MessageEncoder() { }
    //**************************************************************
    //*                          Methodes                          *
    //**************************************************************

    // replace the chars in `Datenband´
    private static string EncodeUmlauts(string text)
    {
        // declare variables
        char[] pairs = new char[] { 'ä', '{', 'ö', '|', 'ü', '}', 'ß', '~', 'Ä', '[', 'Ö', '\\', 'Ü', ']' };
        string result = string.Empty;

        // declare and initialize variables
        int index = 0;

        // Each pass feeds its result into the next, so all seven replacements apply. No
        // replacement character is replaced again later, so the order does not matter. The length
        // never changes, which lets callers pad with the length taken before recoding. Empty text
        // gives empty text.
        for (; index < pairs.Length; index += 2)
        {
            result = text.Replace(pairs[index], pairs[index + 1]);
            text = result;
        }

        return result;
    }

    // replace the chars in `Datenwort´
    private static string EncodeUmlautsEscaped(string text)
    {
        // Each umlaut becomes two characters, 'a' followed by a second byte, so the result grows
        // by one character per umlaut. 'ä' is replaced first. The 'a' characters added by later
        // patterns are never matched again.
        string result = text.Replace("ä", "aa")
                        .Replace("ö", "a\u0004")
                        .Replace("ü", "a\u000e")
                        .Replace("ß", "a\u0014")
                        .Replace("Ä", "a\u0019")
                        .Replace("Ö", "a\u0001")
                        .Replace("Ü", "a\u001a");
        return result;
    }

    // Die Prüfziffernbildung zur Bindestelle. Zusammenstellung aller Zeichen inkl. der Satzkennung
    // bis einschließlich vor der Bindestelle. Die übernommenen Zeichenwerte werden nach der XOR-
    // Verknüpftechnik verarbeitet.
    private static byte[] AppendChecksum(string text)
    {
        // declare & initialize variables
        byte checksum = 127;
        List<byte> bytes = new List<byte>();
        // Latin-1 sends each character up to 0xFF as its own byte, so the printer codes above 0x7F
        // that ReportRecord and DetailRecord map umlauts to arrive as they are. Anything above
        // 0xFF becomes '?'. The carriage return is added here, so it is part of both the frame
        // and the checksum. The result is always two bytes longer than the text.
        Encoding encoding = Encoding.GetEncoding(28591);
        byte[] source = encoding.GetBytes(text + '\u000d');

        foreach (byte value in source)
        {
            // The check byte is 0x7F XORed with every byte, carriage return included, but not with
            // itself. Example "AB": 0x7F^0x41 = 0x3E, ^0x42 = 0x7C, ^0x0D = 0x71, giving 41 42 0D
            // 71. Text below 0x80 gives a check byte below 0x80 too.
            checksum ^= value;
            bytes.Add(value);
        }

        // add check bit
        bytes.Add(checksum);
        // copy byte array
        byte[] result = bytes.ToArray();

        return result;
    }

    // Methode zum absenden der übergebenen Daten
    public static void SendToPort(SerialPort port, byte[] data)
    {
        // Prüfen, ob die serielle Schnittstelle geöffnet ist.
        if (port.IsOpen)
        {
            // This is reached only with the port open. A closed port drops the data without any
            // error.
            try
            {
                port.Write(data, 0, data.Length);
            }
            catch (TimeoutException)
            {
                // After a write timeout the port is closed and reopened, and the timeout is passed
                // on to the caller, because the data was not sent. Exceptions from Open, and other
                // write failures, reach the caller too.
                if (port.IsOpen)
                {
                    port.Close();
                }
                port.Open();
                throw;
            }
        }
    }

    // Methode zur Anpassung der Werte in den Puffer
    internal static string FitToWidth(string text, int width)
    {
        // declare & initialize variables
        StringBuilder builder = new StringBuilder();
        // The result is always exactly width characters. Longer text is cut on the right and
        // shorter text is padded with spaces on the right, e.g. ("ABC", 5) → "ABC  ". A negative
        // width makes Substring throw.
        string result;

        // Prüfen, ob die Parameter den vorgeschriebenen Wert überschreiten.
        if (text.Length > width)
        {
            builder.Append(text.Substring(0, width));
        }
        // Prüfen, ob die Parameter den vorgeschriebenen Wert understeigen.
        else if (text.Length < width)
        {
            builder.Append(text);
            builder.Append(new string(' ', width - text.Length));
        }
        // Die Parameter haben den vorgeschriebenen Wert erreicht.
        else
        {
            builder.Append(text);
        }

        result = builder.ToString();
        return result;
    }

    // Methode zur Anpassung der Werte in den Puffer
    private static string StripSymbolsAndPad(int minLength, int maxLength, string text)
    {
        // declare & initialize variables
        StringBuilder filtered = new StringBuilder();
        StringBuilder padded;

        // Letters, digits and Unicode punctuation are kept. Spaces and symbols such as '+', '<',
        // '|' or '~' are dropped.
        foreach (char c in text)
        {
            if (char.IsDigit(c) || char.IsLetter(c) || char.IsPunctuation(c))
            {
                filtered.Append(c);
            }
        }
        text = filtered.ToString();

        // Short values get zeros on the left. Long values keep their leftmost maxLength
        // characters, unlike StripDigitsAndPad, which keeps the rightmost. Examples: (3, 3, "7") →
        // "007"; (4, 4, "AB-12") → "AB-1".
        if (text.Length < minLength)
        {
            padded = new StringBuilder();
            padded.Append('0', (minLength - text.Length));
            padded.Append(text);
            string result = padded.ToString();
            return result;
        }
        else if (text.Length > maxLength)
        {
            string result = text.Substring(0, maxLength);
            return result;
        }
        else
        {
            return text;
        }
    }

    // Methode zur Anpassung der Werte in den Puffer
    public static string StripDigitsAndPad(int minLength, int maxLength, string text)
    {
        // declare & initialize variables
        StringBuilder filtered = new StringBuilder();
        StringBuilder padded;

        // char.IsDigit also accepts non-ASCII decimal digits, which AppendChecksum later sends as
        // '?'.
        foreach (char c in text)
        {
            if (char.IsDigit(c))
            {
                filtered.Append(c);
            }
        }
        text = filtered.ToString();

        // Too short: zeros are added on the left, e.g. (3, 3, "7 kg") → "007", and empty input
        // gives all zeros. Too long: the rightmost maxLength digits are kept, e.g. (3, 3, "12345")
        // → "345". If minLength exceeds maxLength, short input is padded to minLength and long
        // input cut to maxLength.
        if (text.Length < minLength)
        {
            padded = new StringBuilder();
            padded.Append('0', (minLength - text.Length));
            padded.Append(text);
            string result = padded.ToString();
            return result;
        }
        else if (text.Length > maxLength)
        {
            padded = new StringBuilder();
            padded.Append(text, (text.Length - maxLength), maxLength);
            string result = padded.ToString();
            return result;
        }
        else
        {
            return text;
        }
    }

    // Methode zur Anpassung der Werte in den Puffer
    public static string ToSymbolCode(int value)
    {
        // declare & initialize variables
        string hex = value.ToString("X");
        // Each hex digit becomes '0' plus its value, so A to F map to ':' through '?', the six
        // characters after '9'. Example: 26 → "1A" → "1:". There are no leading zeros. 0 gives
        // "0", values of 16 or more give two or more characters, and a negative value gives eight
        // characters from its two's-complement form, e.g. -1 → "????????".
        StringBuilder builder = new StringBuilder();

        for (int index = 0; index < hex.Length; index++)
        {
            if (hex[index] == 'A')
            {
                builder.Append(':');
            }
            else if (hex[index] == 'B')
            {
                builder.Append(';');
            }
            else if (hex[index] == 'C')
            {
                builder.Append('<');
            }
            else if (hex[index] == 'D')
            {
                builder.Append('=');
            }
            else if (hex[index] == 'E')
            {
                builder.Append('>');
            }
            else if (hex[index] == 'F')
            {
                builder.Append('?');
            }
            else
            {
                builder.Append(hex[index]);
            }
        }
        string result = builder.ToString();
        return result;
    }

    // Methode zur Anpassung der Werte in den Puffer
    public static string ToSymbolCodeAlt(int value)
    {
        // declare & initialize variables
        string hex = value.ToString("X");
        StringBuilder builder = new StringBuilder();

        for (int index = 0; index < hex.Length; index++)
        {
            if (hex[index] == 'A')
            {
                builder.Append(':');
            }
            else if (hex[index] == 'B')
            {
                builder.Append(';');
            }
            else if (hex[index] == 'C')
            {
                builder.Append('<');
            }
            else if (hex[index] == 'D')
            {
                builder.Append('=');
            }
            else if (hex[index] == 'E')
            {
                builder.Append('>');
            }
            else if (hex[index] == 'F')
            {
                builder.Append('?');
            }
            else
            {
                builder.Append(hex[index]);
            }
        }
        string result = builder.ToString();
        return result;
    }

    // Mittelt in den Buchstaben den Text
    public static string CenterText(string text, int width)
    {
        // declare & initialize variables
        StringBuilder builder = new StringBuilder();
        // Integer division puts the odd space on the right: ("ABC", 16) → 6 spaces, "ABC", 7
        // spaces. Text longer than width makes padding negative, so no left spaces are added and
        // the text is cut to width. The result is always exactly width characters, and empty text
        // gives width spaces.
        int padding = (width - text.Length) / 2;

        // Prüfen, ob Leerzeichen vergeben werden müssen, das es pfiff.
        if (padding > 0)
        {
            // Leerzeichen in benötigter Enge setzen.
            builder.Append(' ', padding);
        }

        // Prüfen, ob der Text noch in der definierten Anzahl der Zeichen liegt.
        if (text.Length > width)
        {
            // Text Aufnehmen in definierter Enge entsprechend der Länge.
            builder.Append(text.Substring(0, width));
        }
        else
        {
            // Text Aufnehmen
            builder.Append(text);
        }
        // Setzen der Leerzeichen in benötigter Enge auf den Satzteil
        builder.Append(' ', width - builder.Length);

        string result = builder.ToString();
        return result;
    }

    // Klassen & Methoden //

    #region Klasse Absenden Testbetrieb Einschalten

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class TimestampRecord
    {
        // Variablen der Klasse private
        private string dateText = string.Empty;
        private string recordType = string.Empty;
        private byte[] frameBytes;

        // Variablen der Klasse
        private DateTime timestamp = DateTime.Now;

        // Klassenkonstructor
        public TimestampRecord(bool longFormat)
        {
            // timestamp comes from its field initializer, which runs before this body, so it holds
            // the construction time. The short form drops index 4 of yyyyMMdd, the first month
            // digit, leaving seven characters.
            if (longFormat)
            {
                recordType = "q";
                dateText = timestamp.ToString(@"yyyyMMdd");
            }
            else
            {
                recordType = "p";
                dateText = timestamp.ToString(@"yyyyMMdd").Remove(4, 1);
            }

            // Aufruf der Methode zum zusammenstellen des Satz Typ `19´
            this.Compose();
        }

    }
    #endregion

    #region Klasse TOR Stufe 1 `DUN´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class SessionRecord
    {
        // Variablen der Klasse privat
        private int firstValue;
        private int secondValue;
        private byte[] frameBytes;

        private string prefix = "G L1";
        private string firstText = string.Empty;
        private string secondText = string.Empty;

        // Klassenkonstructor
        public SessionRecord() { }
        // Überladener Klassenkonstructor
        public SessionRecord(int firstValue, int secondValue, string firstText, string secondText)
        {
            this.firstValue = firstValue;
            this.secondValue = secondValue;
            this.firstText = firstText;
            this.secondText = secondText;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }

    }
    #endregion

    #region Klasse TOR Stufe 2 `DUN´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class StatusRecord
    {
        // Variablen der Klasse privat
        private int blockCount;
        private int length;
        private byte[] frameBytes;

        private string recordType = "DUN";
        private string text = string.Empty;

        // Klassenkonstructor
        public StatusRecord()
        {
            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }

        // Überladener Klassenkonstructor
        public StatusRecord(string text)
        {
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }
    }
    #endregion

    #region Klasse TOR Stufe 3 `DUN´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class CommandRecord
    {
        // Variablen der Klasse
        private string text = string.Empty;

        private byte[] frameBytes;

        // Klassenkonstructor
        public CommandRecord() { }
        // Überladener Klassenkonstructor
        public CommandRecord(string text)
        {
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }
    }

    #endregion

    #region Klasse Merker setzen/löschen `AEDU´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class ConfigRecord
    {
        // Variablen der Klasse privat
        private int blockCount;
        private int length;
        private bool flag;

        private string recordType = "AEDU";
        private string text = string.Empty;

        // Variablen der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public ConfigRecord()
        {
            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }

        // Überladene Klassenkonstructoren
        public ConfigRecord(string text)
        {
            this.text = text;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }

        public ConfigRecord(string text, bool flag)
        {
            this.flag = flag;
            this.text = text;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }
    }
    #endregion

    #region Klasse IP Stufe 1 `EU´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class BlockRecord
    {
        // Variablen der Klasse
        private string text = string.Empty;
        private string recordType = "EU";
        private int minLength = 4;
        private int maxLength = 4;

        private byte[] frameBytes;
        private bool flag;

        // Klassenkonstructor
        public BlockRecord()
        {
            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }

        // Überladener Klassenkonstructor
        public BlockRecord(string text, int minLength, int maxLength, bool flag)
        {
            this.text = text;
            this.minLength = minLength;
            this.maxLength = maxLength;
            this.flag = flag;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `01´
            this.Compose();
        }
    }

    #endregion

    #region Klasse Gewicht beantragen `GB´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class EmptyRecord
    {
        // Variablen der Klasse private
        private string text = string.Empty;

        private byte[] frameBytes;

        // Klassenkonstructor
        public EmptyRecord()
        {
            text = string.Empty;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }

        // Überladener Klassenkonstructor
        public EmptyRecord(string text)
        {
            this.text = text;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }
    }
    #endregion

    #region Klasse Abbrechen `AB´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class ReceiptRecord
    {
        // Variablen der Klasse privat
        private int blockCount;

        private bool escaped;
        private string recordType = string.Empty;

        private string text = string.Empty;
        // Variablen der Klasse

        private byte[] frameBytes;

        // Klassenkonstructor
        public ReceiptRecord() { }

        // Überladene Klassenkonstructoren
        public ReceiptRecord(string text)
        {
            recordType = "AB";
            this.text = text;
            this.Compose(4);
        }

        public ReceiptRecord(string text, bool alternative)
        {
            if (alternative)
            {
                recordType = "AA";
            }
            else
            {
                recordType = "AB";
            }
            this.text = text;
            this.Compose(4);
        }

        public ReceiptRecord(bool escaped, string text, bool alternative)
        {
            this.escaped = escaped;
            if (alternative)
            {
                recordType = "AAA";
            }
            else
            {
                recordType = "AB";
            }
            if (this.escaped)
            {
                // The suffix is added before Compose, so it counts toward the blocks and the
                // padding.
                this.text = text + " 0";
            }
            else
            {
                this.text = text;
            }
            this.Compose(4);
        }

        public ReceiptRecord(bool extended, string text)
        {
            // With extended false nothing is set: recordType and text stay empty and frameBytes
            // stays null.
            if (extended)
            {
                recordType = "AAB";
                this.text = text;
                this.Compose(16);
            }
        }

        private void Compose(int blockSize)
        {
            // This is ceiling division. Five characters with blockSize 4 give (5 + 3) / 4 = 2
            // blocks and 8 − 5 = 3 spaces. Empty text gives 0 blocks, code "0" and no padding.
            // Escaping adds a character per umlaut, and the escaped length is what is sent.
            int length = escaped ? MessageEncoder.EncodeUmlautsEscaped(text).Length : text.Length;
            blockCount = (length + (blockSize - 1)) / blockSize;

            StringBuilder builder = new StringBuilder();
            builder.Append(recordType);
            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            if (escaped)
            {
                builder.Append(MessageEncoder.EncodeUmlautsEscaped(text));
            }
            else
            {
                builder.Append(MessageEncoder.EncodeUmlauts(text));
            }
            builder.Append(' ', (blockCount * blockSize) - length);

            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public string GetText()
        {
            string result = text;
            return result;
        }

        public void SetText(string text)
        {
            this.text = text;
            // The extended record keeps its block size of 16.
            this.Compose(recordType == "AAB" ? 16 : 4);
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Vorgaben Ziel `BG´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class TextRecord
    {
        private int minLength;
        private int maxLength;
        private string recordType = string.Empty;

        private string text = string.Empty;

        private byte[] frameBytes;

        // Klassenkonstructor
        public TextRecord() { }

        // Überladene Klassenkonstructoren
        public TextRecord(string text)
        {
            this.recordType = "BG";
            this.minLength = 3;
            this.maxLength = 4;
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `BG`
            this.Compose();
        }

        public TextRecord(string text, bool hold)
        {
            if (hold)
            {
                this.recordType = "BH";
                this.minLength = 2;
                this.maxLength = 2;
            }
            else
            {
                this.recordType = "BG";
                this.minLength = 3;
                this.maxLength = 4;
            }
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `BG`
            this.Compose();
        }


        public TextRecord(bool shortCode, string text)
        {
            if (!shortCode)
            {
                this.recordType = "BG";
                this.minLength = 3;
                this.maxLength = 4;
            }
            else
            {
                this.recordType = "BK";
                this.minLength = 3;
                this.maxLength = 3;
            }
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `BG`
            this.Compose();
        }

        public TextRecord(string text, string recordType, int minLength, int maxLength)
        {
            this.recordType = recordType;
            this.minLength = minLength;
            this.maxLength = maxLength;
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `BG`
            this.Compose();
        }


        // Methode zum Zusammenstellen der Daten vom Satztyp `BG`
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(recordType);
            // Only digits survive, and long input keeps its last digits. BG with "12" gives
            // "BG012"; with "12345" it gives "BG2345".
            builder.Append(MessageEncoder.StripDigitsAndPad(minLength, maxLength, text));
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public string GetText()
        {
            // This returns the text as given, not the digits that were sent.
            string result = text;
            return result;
        }

        public void SetText(string text)
        {
            this.text = text;
            this.Compose();
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Gewicht halten `BH´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class NumericRecord
    {
        private int minLength;
        private int maxLength;
        private string recordType = string.Empty;

        private string text = string.Empty;

        private byte[] frameBytes;

        // Klassenkonstructor
        public NumericRecord() { }
        // Überladener Klassenkonstructor
        public NumericRecord(string text, string recordType, int minLength, int maxLength)
        {
            this.minLength = minLength;
            this.maxLength = maxLength;
            this.recordType = recordType;
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `BG`
            this.Compose();
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `BG`
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(recordType);
            // The filter runs before recoding, so umlauts pass it as letters. Recoding then turns
            // all seven into their ASCII codes, '|' and '~' for ö and ß included, and keeps the
            // length.
            builder.Append(MessageEncoder.EncodeUmlauts(MessageEncoder.StripSymbolsAndPad(minLength, maxLength, text)));
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Zeit / Datumssatz senden `ZK´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class TimestampedRecord
    {
        // Variablen der Klasse private

        private string timeText = string.Empty;
        private string recordType = string.Empty;

        private byte[] frameBytes;

        // Klassenkonstructor
        public TimestampedRecord(bool timeOnly)
        {
            DateTime now = DateTime.Now;

            // ZK carries six characters of 24-hour time. ZL carries twelve characters, from a
            // two-digit year through seconds. The digits follow the current culture's calendar.
            if (timeOnly)
            {
                this.recordType = "ZK";
                this.timeText = now.ToString(@"HHmmss");
            }
            else
            {
                this.recordType = "ZL";
                this.timeText = now.ToString(@"yyMMddHHmmss");
            }

            // Aufruf der Methode zum zusammenstellen des Satz Typ `19´
            this.Compose();
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `19´
        private void Compose()
        {
            // This record is sent as type plus time, with no block count and no padding.
            frameBytes = MessageEncoder.AppendChecksum(
                recordType +
                timeText
                );
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Überträgliche Anzeigen `EA´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class DocumentRecord
    {
        // Variablen der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public DocumentRecord(string recordType, string count, string data)
        {
            // The STX that opens the frame counts toward the checksum like every other character.
            // count is cut or zero-filled to exactly three characters: "12" → "012", "1234" →
            // "123".
            StringBuilder builder = new StringBuilder("\u0002");

            // Satzkennung anhängen
            builder.Append(recordType).Append('1');
            // Blockanzahl & gesamt Nutzdaten missended anhängen
            builder.Append(MessageEncoder.StripSymbolsAndPad(3, 3, count)).Append('\u000a');
            // Nutzdaten anhängen
            builder.Append(data);

            // Recoding covers the whole assembled record, type and count included. It runs before
            // the checksum, so the check byte covers the recoded characters.
            frameBytes = MessageEncoder.AppendChecksum(MessageEncoder.EncodeUmlauts(builder.ToString()));
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Tara Wert senden SaTara `ST´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed partial class LineRecord
    {
        // Variablen der Klasse private
        private int minLength;
        private int maxLength;
        private string recordType = string.Empty;

        private string text = string.Empty;
        // Variable der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public LineRecord() { }

        // Überladene Klassenkonstructoren
        public LineRecord(string text)
        {
            this.minLength = 3;
            this.maxLength = 3;
            recordType = "STD";
            this.text = text;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }

        public LineRecord(string text, bool tare)
        {
            this.minLength = 3;
            this.maxLength = 3;
            if (tare)
            {
                recordType = "STT";
            }
            else
            {
                recordType = "STD";
            }
            this.text = text;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }


        public LineRecord(bool hand, string text, LengthMode mode)
        {
            if (hand)
            {
                // Any mode other than LengthMode.Short selects six digits.
                if (mode == LengthMode.Short)
                {
                    this.minLength = 3;
                    this.maxLength = 3;
                }
                else
                {
                    this.minLength = 6;
                    this.maxLength = 6;
                }
                recordType = "STH";
            }
            else
            {
                this.minLength = 3;
                this.maxLength = 3;
                recordType = "STD";
            }
            this.text = text;
            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }


        // Methode zum Zusammenstellen der Daten vom Satztyp `18 & 19´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(recordType);
            // Example: "STT" with "5" gives "STT005"; with "1234" the last three digits give
            // "STT234".
            builder.Append(MessageEncoder.StripDigitsAndPad(minLength, maxLength, text));
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public string GetText()
        {
            string result = text;
            return result;
        }

        public void SetText(string text)
        {
            this.text = text;
            this.Compose();
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Freier Text Anzeige `EF´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class PaymentRecord
    {
        // Variablen der Klasse private
        private int blockCount;
        private int width;
        private bool padded;
        private int padWidth;
        private string prefix = string.Empty;

        private string text = string.Empty;

        private byte[] frameBytes;

        // Klassenkonstructor
        public PaymentRecord() { }

        // Überladene Klassenkonstructoren
        public PaymentRecord(string text)
        {
            this.text = text;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }

        public PaymentRecord(string text, int width)
        {
            this.text = text;
            this.width = width;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }

        public PaymentRecord(string text, int width, bool padded, int padWidth)
        {
            this.padded = padded;
            this.padWidth = padWidth;
            this.text = text;
            this.width = width;

            // Aufruf der Methode zum zusammenstellen des Satz Typ `18 & 19´
            this.Compose();
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `18 & 19´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            // A positive width selects STX followed by the width code. Zero or a negative width
            // selects ETX with no width code.
            if (this.width > 0)
            {
                this.prefix = "\u0002";
                builder.Append(prefix);
                builder.Append(MessageEncoder.ToSymbolCode(width));
            }
            else
            {
                this.prefix = "\u0003";
                builder.Append(prefix);
            }
            // A padded record leads its text with "STG1" and the pad width code, which count
            // toward the blocks.
            string body = this.padded ? "STG1" + MessageEncoder.ToSymbolCode(this.padWidth) + text : text;
            // Example: 20 characters → (20 + 15) / 16 = 2 blocks, code "2", 12 spaces. Recoding
            // keeps the length, so the padding still ends the last block.
            blockCount = (body.Length + 15) / 16;
            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            builder.Append(MessageEncoder.EncodeUmlauts(body));
            builder.Append(' ', ((blockCount * 16) - body.Length));
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public string GetText()
        {
            string result = text;
            return result;
        }

        public void SetText(string text)
        {
            this.text = text;
            this.Compose();
        }

        public int GetWidth()
        {
            int result = width;
            return result;
        }

        public void SetWidth(int width)
        {
            this.width = width;
            this.Compose();
        }

        public bool GetPadded()
        {
            bool result = padded;
            return result;
        }

        public void SetPadded(bool padded)
        {
            this.padded = padded;
            this.Compose();
        }

        public int GetPadWidth()
        {
            int result = padWidth;
            return result;
        }

        public void SetPadWidth(int padWidth)
        {
            this.padWidth = padWidth;
            this.Compose();
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Codeschild 4-stellig, numerisch, Ausdruck(Etikettendruck) `CD4´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class ReportRecord
    {
        // Variablen der Klasse privat
        private int blockCount;

        private string prefix = "\u0003";
        private string text = string.Empty;

        // Variablen der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public ReportRecord() { }
        // Überladener Klassenkonstructor
        public ReportRecord(string number, string suffix, string code, string firstLine, string secondLine, bool flag, char firstOption, char secondOption, string options)
        {
            // declare & initialize variables
            StringBuilder body = new StringBuilder();
            StringBuilder lines = new StringBuilder();

            if (code.Length > 0)
            {
                body.Append(MessageEncoder.StripSymbolsAndPad(4, 4, code.ToUpper()));
                body.Append("\u0034");
            }
            else
            {
                body.Append(MessageEncoder.StripDigitsAndPad(4, 4, number));
                body.Append(MessageEncoder.StripDigitsAndPad(2, 2, suffix));
            }

            if (firstLine.Length > 0)
            {
                // ß is swapped for '}' before the case pass because char.IsLower('ß') is true and
                // would open a lower-case run. '}' is one of the characters that keep upper mode,
                // and ConvertUmlauts later maps it to '¶'.
                lines.Append(this.ConvertCase(firstLine.Replace('ß', '}')));
            }
            else
            {
                // With both lines empty, a single space keeps the line section from being empty.
                // An empty first line before a second line gets no placeholder, so the text starts
                // with the line feed.
                if (secondLine.Length == 0)
                {
                    lines.Append(' ');
                }
            }
            if (secondLine.Length > 0)
            {
                lines.Append('\u000a');
                lines.Append(this.ConvertCase(secondLine.Replace('ß', '}')));
            }

            body.Append(this.ConvertUmlauts(lines.ToString()));
            body.Append("\u0036");
            if (secondLine.Length > 0)
            {
                body.Append("\u0061");
            }
            else
            {
                body.Append("\u0064");
            }
            body.Append("\u0046");
            if (!flag)
            {
                body.Append('0');
            }
            else
            {
                body.Append('1');
            }
            body.Append(options);
            body.Append(firstOption);
            body.Append(secondOption);
            body.Append('0');

            this.text = body.ToString();
            this.Compose();
        }

        private string ConvertCase(string text)
        {
            StringBuilder builder = new StringBuilder();

            bool upperMode = true;

            char upper;
            // Letters are always sent upper-case, and the case is carried by a mode. ESC 'e' goes
            // before the first lower-case letter of a run. ESC 'f' goes before the next upper-case
            // letter, space or '}'. Digits, punctuation and line feeds keep the current mode.
            // Example: "Ab c" becomes "A", ESC e, "B", ESC f, " ", ESC e, "C".
            foreach (char c in text)
            {
                if (char.IsLower(c))
                {
                    if (upperMode)
                    {
                        builder.Append("\u001b\u0065");
                        upperMode = false;
                    }
                    // ToUpper uses the current culture. Under a Turkish culture 'i' becomes 'İ',
                    // which AppendChecksum turns into '?'.
                    builder.Append(c.ToString().ToUpper());
                }
                else if (char.IsUpper(c) || c == ' ' || c == '}')
                {
                    upper = char.ToUpper(c);
                    if (!upperMode)
                    {
                        builder.Append("\u001b\u0066");
                        upperMode = true;
                    }
                    builder.Append(upper);
                }
                else
                {
                    builder.Append(c);
                }
            }
            string result = builder.ToString();

            return result;
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `CD4`
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(prefix);
            // The count is taken after case and umlaut conversion, so escape sequences are
            // included. Example: 21 characters → 2 blocks, code "2", 11 spaces.
            blockCount = (text.Length + 15) / 16;
            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            builder.Append(text);

            builder.Append(' ', blockCount * 16 - text.Length);

            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        // change the chars `äöüßÄÖÜ´ in the `S1248 & Co´ format
        private string ConvertUmlauts(string text)
        {
            string result = text.Replace("ä", "°")
                        .Replace("ß", "·")
                        .Replace("ü", "æ")
                        .Replace("}", "¶")
                        .Replace("Ö", "È")
                        .Replace("Ä", "Î")
                        .Replace("Ü", "Ì");
            return result;
        }

        public string GetText()
        {
            string result = text;
            return result;
        }

        public void SetText(string text)
        {
            this.text = text;
            this.Compose();
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Freie Text Anzeige + Codeschild 4 stellig `EFC4´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class NoteRecord
    {
        // Variablen der Klasse private
        private int position;
        private int blockCount;
        private string prefix = "\u0002";

        private string text = string.Empty;
        private string trailer = string.Empty;
        // Variablen der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public NoteRecord() { }

        // Überladener Klassenkonstructor
        public NoteRecord(string firstLine, string secondLine, int position, string code)
        {
            this.position = position;
            StringBuilder lines = new StringBuilder();
            StringBuilder codeBuilder = new StringBuilder();

            // An empty first line before a second line becomes a space so that the first line
            // keeps its place. Two line feeds always end the text.
            if (secondLine.Length > 0)
            {
                if (firstLine.Length == 0)
                {
                    lines.Append(' ');
                }
                else
                {
                    lines.Append(firstLine);
                }
                lines.Append('\u000a');
                lines.Append(secondLine);
            }
            else
            {
                lines.Append(firstLine);
            }
            lines.Append('\u000a', 2);

            // The code is used as given, with no filtering, padding or recoding.
            codeBuilder.Append('\u000a').Append("\u0034").Append(code);

            this.text = lines.ToString();
            this.trailer = codeBuilder.ToString();

            // Aufruf der Methode zum zusammenstellen des
            // Satztypen 'EFC4´
            this.Compose();
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `18 & 19´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(prefix);
            builder.Append(MessageEncoder.ToSymbolCode(position));

            // The count covers the escaped text and the trailer together. Padding goes between them
            // so the trailer ends the last 16-character block. Example: "AB" plus two line feeds
            // (4) and the trailer for code "12" (4) → 1 block, 8 spaces.
            string escapedText = MessageEncoder.EncodeUmlautsEscaped(text);
            this.blockCount = (escapedText.Length + trailer.Length + 15) / 16;

            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            builder.Append(escapedText)
                .Append(' ', blockCount * 16 - (escapedText.Length + trailer.Length))
                .Append(trailer);

            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Textkopf und Textfuß zu Etiketten ausdruck an SaTara `TA4´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class ItemRecord
    {
        // Variablen der Klasse privat
        public byte[] FrameBytes;

        public ItemRecord(bool head, string firstText, int firstNumber, string secondText, int secondNumber, bool dotted)
        {
            StringBuilder header = new StringBuilder();
            StringBuilder body = new StringBuilder();

            header.Append('\u007a');

            if (head)
            {
                header.Append('\u0041');
            }
            else
            {
                header.Append('\u0042');
            }

            char separator;
            if (dotted)
            {
                separator = '\u002e';
            }
            else
            {
                separator = '\u0055';
            }

            if (secondText.Length == 0)
            {
                body.Append(firstNumber).Append(separator).Append(firstText);
            }
            else
            {
                body.Append(firstNumber).Append(separator).Append(firstText).Append('\u0003');

                // The split stops at the first '@': "ab@cd@ef" gives "ab" and "cd@ef". Each part
                // gets the same secondNumber and separator, and the parts are divided by ETX.
                // Empty secondText adds no ETX at all.
                string[] parts = secondText.Split(new char[] { '@' }, 2);
                if (parts.Length == 1)
                {
                    body.Append(secondNumber).Append(separator).Append(parts[0]);
                }
                else
                {
                    if (parts.Length == 2)
                    {
                        body.Append(secondNumber).Append(separator).Append(parts[0]);
                        body.Append('\u0003');
                        body.Append(secondNumber).Append(separator).Append(parts[1]);
                    }
                }
            }

            int blockCount = (body.Length + 15) / 16;

            // A body of up to 48 characters is padded to exactly 48 behind the fixed '3', the same
            // character ToSymbolCode(3) yields. A longer body gets its real block count and
            // padding to the next multiple of 16. Example: 20 characters → 28 spaces; 49
            // characters → 4 blocks, code "4", 15 spaces.
            if (body.Length > 48)
            {
                header.Append(MessageEncoder.ToSymbolCode(blockCount));
                body.Append(' ', (blockCount * 16 - body.Length));
            }
            else
            {
                header.Append('\u0033');
                body.Append(' ', (48 - body.Length));
            }

            // Recoding keeps lengths, so it can run after the padding has been counted.
            FrameBytes = MessageEncoder.AppendChecksum(MessageEncoder.EncodeUmlauts(header.Append(body).ToString()));
        }
    }

    #endregion

    #region Klasse Textkopf zu Etiketten ausdruck an SaTara `TK4´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class HeaderRecord
    {
        // Variablen der Klasse privat
        private int position;
        private int blockCount;
        private string prefix = "\u0002";

        private string text = string.Empty;

        private string trailer = string.Empty;

        // Variablen der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public HeaderRecord() { }
        // Überladener Klassenkonstructor
        public HeaderRecord(string firstLine, string secondLine, int position)
        {
            this.position = position;
            StringBuilder lines = new StringBuilder();

            // Unlike NoteRecord, an empty first line gets no placeholder space here.
            if (secondLine.Length > 0)
            {
                lines.Append(firstLine);
                lines.Append('\u000a');
                lines.Append(secondLine);
            }
            else
            {
                lines.Append(firstLine);
            }
            lines.Append('\u000a', 2);


            this.text = lines.ToString();

            // Aufruf der Methode zum zusammenstellen des
            // Satztypen 'TK4´
            this.Compose();
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `TK4`
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(prefix);
            builder.Append(MessageEncoder.ToSymbolCode(position));

            // trailer is never assigned in this class, so it stays empty and the padding simply
            // follows the text.
            this.blockCount = (this.text.Length + this.trailer.Length + 15) / 16;

            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            builder.Append(MessageEncoder.EncodeUmlauts(text))
                .Append(' ', blockCount * 16 - (text.Length + trailer.Length))
                .Append(trailer);

            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse erweiterte Codeschild 4-stellig, numerisch, Ausdruck(Etikettendruck) `CD4´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class DetailRecord
    {
        // Variablen der Klasse private
        private int position;
        private int blockCount;
        private char option = '0';
        private string prefix = "\u0002";
        private string optionText = "0";

        private string text = string.Empty;

        private string trailer = string.Empty;

        // Variablen der Klasse
        private byte[] frameBytes;

        // Klassenkonstructor
        public DetailRecord() { }
        // Überladener Klassenkonstructor
        public DetailRecord(
            string firstLine, string secondLine, int position, bool wide, bool printed, char firstOption, char secondOption, char option,
            string optionText, string number, string suffix, string code
            )
        {
            StringBuilder textBuilder = new StringBuilder();
            StringBuilder trailerBuilder = new StringBuilder();
            this.position = position;
            // These assignments come first so that the empty-first-line branch below can override
            // them with '0' and "0".
            this.option = option;
            this.optionText = optionText;

            textBuilder.Append("\u0036");

            if (wide)
            {
                textBuilder.Append('\u0058');
            }
            else
            {
                textBuilder.Append('\u0057');
            }

            if (firstLine.Length > 0)
            {
                textBuilder.Append(firstLine.Replace('ß', '}'));
            }
            else
            {
                textBuilder.Append(' ');

                this.option = '0';
                this.optionText = "0";
            }
            if (secondLine.Length > 0)
            {
                textBuilder.Append('\u000a');
                textBuilder.Append(secondLine.Replace('ß', '}'));
                textBuilder.Append("\u001d");

                // A non-empty code replaces number and suffix. The code gives its first four
                // filtered characters plus '4'; number and suffix give their last four and two
                // digits.
                if (code.Length > 0)
                {
                    textBuilder.Append(MessageEncoder.StripSymbolsAndPad(4, 4, code.ToUpper()));
                    textBuilder.Append("\u0034");
                }
                else
                {
                    textBuilder.Append(MessageEncoder.StripDigitsAndPad(4, 4, number));
                    textBuilder.Append(MessageEncoder.StripDigitsAndPad(2, 2, suffix));
                }
                trailerBuilder.Append("\u0061");
                trailerBuilder.Append(firstOption);
                trailerBuilder.Append(secondOption);
                trailerBuilder.Append("\u0004");
                trailerBuilder.Append('1');
                trailerBuilder.Append("\u0036");
                trailerBuilder.Append("\u0046");
            }
            else
            {
                textBuilder.Append("\u0016");

                if (code.Length > 0)
                {
                    textBuilder.Append(MessageEncoder.StripSymbolsAndPad(4, 4, code.ToUpper()));
                    textBuilder.Append("\u0034");
                }
                else
                {
                    textBuilder.Append(MessageEncoder.StripDigitsAndPad(4, 4, number));
                    textBuilder.Append(MessageEncoder.StripDigitsAndPad(2, 2, suffix));
                }
                trailerBuilder.Append("\u0066");
                trailerBuilder.Append(firstOption);
                trailerBuilder.Append(secondOption);
                trailerBuilder.Append("\u0004");
                trailerBuilder.Append('1');
                trailerBuilder.Append("\u0036");
                trailerBuilder.Append("\u0046");
            }
            if (printed)
            {
                trailerBuilder.Append('1');
            }
            else
            {
                trailerBuilder.Append('0');

            }
            trailerBuilder.Append(this.option);
            trailerBuilder.Append(this.optionText);

            // ConvertCase runs on the text alone. The trailer's marker letters are control fields
            // and go out as they are.
            this.text = this.ConvertUmlauts(this.ConvertCase(textBuilder.ToString()));
            this.trailer = this.ConvertUmlauts(trailerBuilder.ToString());

            // Aufruf der Methode zum zusammenstellen des
            // Satztypen 'CD4´
            this.Compose();
        }


        private string ConvertCase(string text)
        {
            StringBuilder builder = new StringBuilder();

            bool upperMode = true;

            char upper;
            foreach (char c in text)
            {
                if (char.IsLower(c))
                {
                    if (upperMode)
                    {
                        builder.Append("\u001b\u0065");
                        upperMode = false;
                    }
                    builder.Append(c.ToString().ToUpper());
                }
                else if (char.IsUpper(c) || c == ' ' || c == '}')
                {
                    upper = char.ToUpper(c);
                    if (!upperMode)
                    {
                        builder.Append("\u001b\u0066");
                        upperMode = true;
                    }
                    builder.Append(upper);
                }
                else
                {
                    builder.Append(c);
                }
            }
            string result = builder.ToString();

            return result;
        }

        // Methode zum Zusammenstellen der Daten vom Satztyp `CD4`
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            builder.Append(prefix);
            builder.Append(MessageEncoder.ToSymbolCode(position));

            blockCount = (text.Length + trailer.Length + 15) / 16;

            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            // As in NoteRecord, padding sits between text and trailer. The count is taken from the
            // converted strings, so escape sequences count toward the blocks.
            builder.Append(text).Append(' ', ((blockCount * 16) - (text.Length + trailer.Length))).Append(trailer);

            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }


        // change the chars `äöüßÄÖÜ´ in the `S1248 & Co´ format
        private string ConvertUmlauts(string text)
        {
            string result = text.Replace("ä", "°")
                        .Replace("ß", "·")
                        .Replace("ü", "æ")
                        .Replace("}", "¶")
                        .Replace("Ö", "È")
                        .Replace("Ä", "Î")
                        .Replace("Ü", "Ì");
            return result;
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }
    #endregion

    #region Klasse Tara-Textkopf und Tara-Textfuß zu Etiketten ausdruck an SaTara `TA4´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class TrailerRecord
    {
        // Variablen der Klasse
        public byte[] FrameBytes;
        private int blockCount;

        public TrailerRecord(string firstLine, string secondLine, string thirdLine, string footer, string code)
        {
            StringBuilder frame = new StringBuilder();
            StringBuilder body = new StringBuilder();

            body.Append(firstLine).Append('\u000a');
            body.Append(secondLine).Append('\u000a');
            body.Append(thirdLine).Append('\u000a');


            // The footer always yields exactly three lines. Missing parts become empty lines, and
            // any '@' after the second one stays in the third part. Together with the three fixed
            // lines, the body always holds six line feeds before '.' and the code.
            string[] parts = footer.Split(new char[] { '@' }, 3);
            if (parts.Length == 1)
            {
                body.Append(parts[0]).Append('\u000a');
                body.Append('\u000a', 2);
            }
            else
            {
                if (parts.Length == 2)
                {
                    body.Append(parts[0]).Append('\u000a');
                    body.Append(parts[1]).Append('\u000a');
                    body.Append('\u000a');
                }
                else
                {
                    if (parts.Length == 3)
                    {
                        body.Append(parts[0]).Append('\u000a');
                        body.Append(parts[1]).Append('\u000a');
                        body.Append(parts[2]).Append('\u000a');
                    }
                }
            }
            body.Append("\u002e");
            body.Append(code);

            frame.Append("\u0003");

            // Example: all lines empty and code "12" → 6 + 1 + 2 = 9 characters, 1 block, 7 spaces
            // of padding.
            this.blockCount = (body.Length + 15) / 16;
            frame.Append(MessageEncoder.ToSymbolCode(blockCount));
            frame.Append(body);

            frame.Append(' ', blockCount * 16 - body.Length);

            FrameBytes = MessageEncoder.AppendChecksum(MessageEncoder.EncodeUmlauts(frame.ToString()));
        }
    }

    #endregion

    #region Klasse Summen-Textkopf und Summen-Textfuß zu Etiketten ausdruck an SaTara `TA8´

    // Klasse zum zusammenstellen der Daten und senden an das Wägesystem
    public sealed class SummaryRecord
    {
        // Variablen der Klasse
        public byte[] FrameBytes;
        public SummaryRecord(string firstLine, string secondLine, string thirdLine, string fourthLine, bool wide, bool compact, bool withCode, string code)
        {
            StringBuilder frame = new StringBuilder("\u0003");

            if (compact)
            {
                // Compact mode moves a lone first line into the second slot and a lone third line
                // into the fourth, so a single line sits on the lower row of its pair.
                if (secondLine.Length == 0 && firstLine.Length > 0)
                {
                    secondLine = firstLine;
                    firstLine = string.Empty;
                }
                if (fourthLine.Length == 0 && thirdLine.Length > 0)
                {
                    fourthLine = thirdLine;
                    thirdLine = string.Empty;
                }
            }

            if (withCode)
            {
                if (wide)
                {
                    frame.Append('\u0037');

                    // FitToWidth gives each line exactly 24 characters, 96 in all. The narrow
                    // branch gives 64.
                    frame.Append(MessageEncoder.FitToWidth(firstLine, 24))
                        .Append(MessageEncoder.FitToWidth(secondLine, 24))
                        .Append(MessageEncoder.FitToWidth(thirdLine, 24))
                        .Append(MessageEncoder.FitToWidth(fourthLine, 24));
                }
                else
                {
                    frame.Append('\u0035');

                    frame.Append(MessageEncoder.FitToWidth(firstLine, 16))
                        .Append(MessageEncoder.FitToWidth(secondLine, 16))
                        .Append(MessageEncoder.FitToWidth(thirdLine, 16))
                        .Append(MessageEncoder.FitToWidth(fourthLine, 16));
                }
                frame.Append("\u0036");
                // The code is appended unfitted, so the record length varies with it. Only the
                // four lines before it have a fixed width.
                frame.Append(code);

                frame.Append(' ', 6);
            }
            else
            {
                if (wide)
                {
                    frame.Append('\u0036');

                    // CenterText gives each line exactly 24 characters, so four lines always fill
                    // 96 and need no padding. The narrow form fills 64.
                    frame.Append(MessageEncoder.CenterText(firstLine, 24))
                        .Append(MessageEncoder.CenterText(secondLine, 24))
                        .Append(MessageEncoder.CenterText(thirdLine, 24))
                        .Append(MessageEncoder.CenterText(fourthLine, 24));
                }
                else
                {
                    frame.Append('\u0034');

                    frame.Append(MessageEncoder.CenterText(firstLine, 16))
                        .Append(MessageEncoder.CenterText(secondLine, 16))
                        .Append(MessageEncoder.CenterText(thirdLine, 16))
                        .Append(MessageEncoder.CenterText(fourthLine, 16));
                }
            }

            // Recoding maps each umlaut to one character, so every fitted or centred line keeps
            // its width.
            FrameBytes = MessageEncoder.AppendChecksum(MessageEncoder.EncodeUmlauts(frame.ToString()));
        }
    }

    #endregion
}
