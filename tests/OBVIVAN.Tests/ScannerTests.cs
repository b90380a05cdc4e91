using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// What the scanner's serial port delivers reaches the screen's OnScanInput handler, one
    /// event per code ended by a control character.
    /// </summary>
    public class ScannerTests
    {
        [Fact]
        public void ScannedCodeReachesTheHandlerWhileScanning()
        {
            var scanner = new UcScannerInput();
            var codes = new List<string>();
            scanner.OnScanInput += (sender, e) => codes.Add(e.ScanInput);
            MethodInfo received = typeof(UcScannerInput).GetMethod("ProcessScannerInput", BindingFlags.Instance | BindingFlags.NonPublic);

            scanner.Scanning = true;
            received.Invoke(scanner, new object[] { "93006" });
            received.Invoke(scanner, new object[] { "0123-4\r\n" });
            received.Invoke(scanner, new object[] { "\r" });
            received.Invoke(scanner, new object[] { "111\r\n222\r" });

            Assert.Equal(new[] { "9300601234", "111", "222" }, codes);
        }
    }
}
