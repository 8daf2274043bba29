/*
 * Checks that GenericMessage keeps both properties after a BinaryFormatter round trip through a
 * memory stream. It also checks that ToString joins the type and parameters with a colon and
 * renders null or unset values as empty text.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TORLATIX.ScanExplorer.Messages;
using Xunit;

public class GenericMessageTests
{
    [Fact]
    public void CrossesThePipe()
    {
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, new GenericMessage("scan", @"C:\data"));
        // Rewinds to the start so Deserialize reads what Serialize just wrote instead of reading
        // from the end of the stream.
        stream.Position = 0;
        var copy = (GenericMessage)formatter.Deserialize(stream);
        Assert.Equal("scan", copy.MessageType);
        Assert.Equal(@"C:\data", copy.Parameters);
    }

    [Fact]
    public void RendersTypeColonParameters()
    {
        Assert.Equal(@"scan:C:\data", new GenericMessage { MessageType = "scan", Parameters = @"C:\data" }.ToString());
        Assert.Equal("stop:", new GenericMessage("stop", null).ToString());
        Assert.Equal(":", new GenericMessage().ToString());
    }
}
