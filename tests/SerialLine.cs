using System;
using System.IO;
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;
using System.Threading;


[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
/// <summary>The far end of the serial-line stand-in that the tests run inside (stubs/serial-line).</summary>
internal static class SerialLine
{
    private static string ReceivedPath => Environment.GetEnvironmentVariable("SERIAL_LINE_RX")
        ?? throw new InvalidOperationException("run the tests inside stubs/serial-line");

    /// <summary>How many bytes the far end has received so far.</summary>
    public static long Mark() => new FileInfo(ReceivedPath).Length;

    /// <summary>The bytes that reached the far end after <paramref name="mark"/>, once they stop coming.</summary>
    public static byte[] ReceivedSince(long mark, int expectedAtLeast = 1)
    {
        byte[] bytes = new byte[0];
        for (int i = 0; i < 50; i++)
        {
            Thread.Sleep(100);
            byte[] all = File.ReadAllBytes(ReceivedPath);
            byte[] now = new byte[all.Length - mark];
            Array.Copy(all, mark, now, 0, now.Length);
            if (now.Length >= expectedAtLeast && now.Length == bytes.Length) return now;
            bytes = now;
        }
        return bytes;
    }

    /// <summary>Sends bytes from the far end to the program's end of the line.</summary>
    public static void SendBack(byte[] bytes)
    {
        using (var far = new FileStream(Environment.GetEnvironmentVariable("SERIAL_LINE_FAR"), FileMode.Open, FileAccess.Write))
            far.Write(bytes, 0, bytes.Length);
    }

    /// <summary>Runs a console program's Main with the given arguments and returns what it printed.</summary>
    public static string RunMain(string assemblyName, params string[] args)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { args }); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    /// <summary>
    /// A second line, a fresh socat pty pair whose far end nobody reads: once the bytes written
    /// here have filled its buffers, the next write times out. The port is open and full.
    /// </summary>
    public sealed class Stalled : IDisposable
    {
        private readonly Process socat;
        public readonly SerialPort Port;

        public Stalled()
        {
            string link = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            socat = Process.Start("socat", $"pty,raw,echo=0,link={link} pty,raw,echo=0,link={link}.far");
            for (int i = 0; i < 100 && !File.Exists(link); i++) Thread.Sleep(50);
            Port = new SerialPort(link) { WriteTimeout = 200 };
            Port.Open();
            try { while (true) Port.Write(new byte[4096], 0, 4096); }
            catch (TimeoutException) { }
        }

        public void Dispose()
        {
            Port.Close();
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
