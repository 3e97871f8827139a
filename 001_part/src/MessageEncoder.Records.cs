using System.Text;

public sealed partial class MessageEncoder
{
    public sealed partial class TimestampRecord
    {
        // Methode zum Zusammenstellen der Daten vom Satztyp `19´
        private void Compose()
        {
            // Like TimestampedRecord: type plus date, with no block count and no padding.
            frameBytes = MessageEncoder.AppendChecksum(recordType + dateText);
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class SessionRecord
    {
        // Methode zum Zusammenstellen der Daten vom Satztyp `DUN´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            // The fixed prefix, the first value as its symbol code, the second value as two
            // digits, then both texts, one line each.
            builder.Append(prefix);
            builder.Append(MessageEncoder.ToSymbolCode(firstValue));
            builder.Append(MessageEncoder.StripDigitsAndPad(2, 2, secondValue.ToString()));
            builder.Append(MessageEncoder.EncodeUmlauts(firstText));
            builder.Append('\u000a');
            builder.Append(MessageEncoder.EncodeUmlauts(secondText));
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class StatusRecord
    {
        // Methode zum Zusammenstellen der Daten vom Satztyp `DUN´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            // As in PaymentRecord: the block count, the text, and spaces to the end of the last
            // 16-character block.
            length = text.Length;
            blockCount = (length + 15) / 16;
            builder.Append(recordType);
            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            builder.Append(MessageEncoder.EncodeUmlauts(text));
            builder.Append(' ', (blockCount * 16) - length);
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class CommandRecord
    {
        // Methode zum Zusammenstellen der Daten
        private void Compose()
        {
            // The text is the whole telegram, sent as it is with its umlauts recoded.
            frameBytes = MessageEncoder.AppendChecksum(MessageEncoder.EncodeUmlauts(text));
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class ConfigRecord
    {
        // Methode zum Zusammenstellen der Daten vom Satztyp `AEDU´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            // The flag goes out as '1' or '0' after the type, as in ReportRecord; then the block
            // count, the text and spaces to the end of the last 16-character block.
            length = text.Length;
            blockCount = (length + 15) / 16;
            builder.Append(recordType);
            builder.Append(flag ? '1' : '0');
            builder.Append(MessageEncoder.ToSymbolCode(blockCount));
            builder.Append(MessageEncoder.EncodeUmlauts(text));
            builder.Append(' ', (blockCount * 16) - length);
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class BlockRecord
    {
        // Methode zum Zusammenstellen der Daten vom Satztyp `EU´
        private void Compose()
        {
            // declare & initialize variables
            StringBuilder builder = new StringBuilder();

            // As in TextRecord, only digits are sent, fitted to minLength..maxLength; the flag
            // follows as '1' or '0'.
            builder.Append(recordType);
            builder.Append(MessageEncoder.StripDigitsAndPad(minLength, maxLength, text));
            builder.Append(flag ? '1' : '0');
            frameBytes = MessageEncoder.AppendChecksum(builder.ToString());
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class EmptyRecord
    {
        // Methode zum Zusammenstellen der Daten vom Satztyp `GB´
        private void Compose()
        {
            // The text is sent as it is with its umlauts recoded; an empty text gives CR and the
            // check byte alone.
            frameBytes = MessageEncoder.AppendChecksum(MessageEncoder.EncodeUmlauts(text));
        }

        public byte[] GetFrameBytes()
        {
            byte[] result = frameBytes;
            return result;
        }
    }

    public sealed partial class LineRecord
    {
        // Short selects three digits for the hand value; any other mode selects six.
        public enum LengthMode
        {
            Short,
            slow
        }
    }
}
