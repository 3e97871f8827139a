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
}
