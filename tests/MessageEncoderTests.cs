using System;
using System.Linq;
using System.Text;
using Xunit;

public class MessageEncoderTests
{
    /// <summary>The text, CR and the XOR check byte started at 0x7F.</summary>
    internal static byte[] Frame(string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(text + "\r");
        return bytes.Concat(new[] { bytes.Aggregate((byte)0x7F, (check, b) => (byte)(check ^ b)) }).ToArray();
    }

    [Fact]
    public void TimestampRecordSendsItsTypeAndTheLongOrShortDate()
    {
        string date = DateTime.Now.ToString("yyyyMMdd");
        Assert.Equal(Frame("q" + date), new MessageEncoder.TimestampRecord(true).GetFrameBytes());
        Assert.Equal(Frame("p" + date.Remove(4, 1)), new MessageEncoder.TimestampRecord(false).GetFrameBytes());
    }

    [Fact]
    public void SessionRecordSendsPrefixValuesAndBothTextsRecoded()
    {
        Assert.Equal(Frame("G L1:07Ab\n}"), new MessageEncoder.SessionRecord(10, 7, "Ab", "ü").GetFrameBytes());
    }

    [Fact]
    public void StatusRecordPadsItsTextToWholeBlocks()
    {
        Assert.Equal(Frame("DUN10012" + new string(' ', 12)), new MessageEncoder.StatusRecord("0012").GetFrameBytes());
    }

    [Fact]
    public void CommandRecordSendsItsTextAsItIs()
    {
        Assert.Equal(Frame("zI1[x"), new MessageEncoder.CommandRecord("zI1Äx").GetFrameBytes());
    }

    [Fact]
    public void ConfigRecordCarriesItsFlagBeforeTheBlocks()
    {
        Assert.Equal(Frame("AEDU11600000" + new string(' ', 10)), new MessageEncoder.ConfigRecord("600000", true).GetFrameBytes());
        Assert.Equal(Frame("AEDU01ab" + new string(' ', 14)), new MessageEncoder.ConfigRecord("ab").GetFrameBytes());
    }

    [Fact]
    public void BlockRecordFitsItsDigitsAndEndsWithTheFlag()
    {
        Assert.Equal(Frame("EU00121"), new MessageEncoder.BlockRecord("12", 4, 4, true).GetFrameBytes());
        Assert.Equal(Frame("EU3450"), new MessageEncoder.BlockRecord("12345", 3, 3, false).GetFrameBytes());
    }

    [Fact]
    public void EmptyRecordSendsItsTextOrNothing()
    {
        Assert.Equal(Frame("Gr}~e"), new MessageEncoder.EmptyRecord("Grüße").GetFrameBytes());
        Assert.Equal(Frame(""), new MessageEncoder.EmptyRecord().GetFrameBytes());
    }

    [Fact]
    public void HandLineRecordIsShortOnlyInShortMode()
    {
        Assert.Equal(Frame("STH005"), new MessageEncoder.LineRecord(true, "5", MessageEncoder.LineRecord.LengthMode.Short).GetFrameBytes());
        Assert.Equal(Frame("STH000005"), new MessageEncoder.LineRecord(true, "5", MessageEncoder.LineRecord.LengthMode.slow).GetFrameBytes());
    }

    [Fact]
    public void PrinterRecordsSendTheirUmlautCodesAsBytes()
    {
        byte[] report = new MessageEncoder.ReportRecord("1234", "56", "", "Ü", "", false, '1', '2', "0").GetFrameBytes();
        byte[] detail = new MessageEncoder.DetailRecord("Ü", "", 1, false, true, '1', '2', '3', "0", "1234", "56", "").GetFrameBytes();
        Assert.Contains((byte)'Ì', report);
        Assert.Contains((byte)'Ì', detail);
    }

    [Fact]
    public void DetailRecordSendsItsTrailerMarkersAsTheyAre()
    {
        string frame = Encoding.ASCII.GetString(new MessageEncoder.DetailRecord("A", "B", 1, false, true, '1', '2', '3', "X", "1234", "56", "").GetFrameBytes());
        Assert.Contains("a12\u0004" + "16F13X\r", frame);
    }

    [Fact]
    public void EscapedUmlautsCountTowardTheBlocksAndThePadding()
    {
        Assert.Equal(Frame("\u000211Gra\u000en\n\n" + new string(' ', 5) + "\n412"), new MessageEncoder.NoteRecord("Grün", "", 1, "12").GetFrameBytes());
        Assert.Equal(Frame("AB2Gra\u000en 0 "), new MessageEncoder.ReceiptRecord(true, "Grün", false).GetFrameBytes());
    }

    [Fact]
    public void RecordsRecomposedBySettersKeepTheirForm()
    {
        var receipt = new MessageEncoder.ReceiptRecord(true, "ABCDE");
        receipt.SetText("ABCDEF");
        Assert.Equal(Frame("AAB1ABCDEF" + new string(' ', 10)), receipt.GetFrameBytes());
        var payment = new MessageEncoder.PaymentRecord("AB", 5, true, 3);
        payment.SetPadWidth(4);
        Assert.Equal(Frame("\u00025" + "1STG14AB" + new string(' ', 9)), payment.GetFrameBytes());
        payment.SetPadded(false);
        Assert.Equal(Frame("\u00025" + "1AB" + new string(' ', 14)), payment.GetFrameBytes());
    }
}
