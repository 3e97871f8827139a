using System.Text;
using Xunit;

public class IBISserialTests
{
    [Fact]
    public void SendsTheTelegramWithCodesUmlautsCrAndCheckByte()
    {
        long mark = SerialLine.Mark();
        string printed = SerialLine.RunMain("IBISserial", "com1", "Grüße$LF$01x");
        byte[] received = SerialLine.ReceivedSince(mark, 10);
        Assert.Equal(Encoding.ASCII.GetBytes("Gr}~e\n\u0001x\r\u0052"), received);
        Assert.Equal("IBIS-Datensatz: Grüße$LF$01x<0D><52> über com1 versendet", printed.Trim());
    }

    [Fact]
    public void OneArgumentGivesTheUsageAndThreeAreTooMany()
    {
        Assert.Contains("Beispiel: IBISserial.exe COM1 l026", SerialLine.RunMain("IBISserial", "COM1"));
        Assert.Equal("Zu viele Parameter", SerialLine.RunMain("IBISserial", "COM1", "l026", "x").Trim());
    }

    [Fact]
    public void APortThatDoesNotExistIsReported()
    {
        Assert.Equal("Der Port COM7 existiert nicht", SerialLine.RunMain("IBISserial", "COM7", "l026").Trim());
    }
}
