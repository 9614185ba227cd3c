/*
 * Checks that two writeLog calls append two lines, in call order, to a file named after today's
 * date in the base directory's log folder.
 */
using System;
using System.IO;
using ClientTaobaoApi;
using Xunit;

public class LogTests
{
    [Fact]
    public void WriteLogCreatesTodaysFileAndAppends()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory + "log/";
        // Removing earlier logs keeps the two-line count valid when the test reruns the same day.
        if (Directory.Exists(dir))
        {
            Directory.Delete(dir, true);
        }
        Log.writeLog("first");
        Log.writeLog("second");
        string[] lines = File.ReadAllLines(dir + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
        Assert.Equal(2, lines.Length);
        Assert.StartsWith("first  time:", lines[0]);
        Assert.StartsWith("second  time:", lines[1]);
    }
}
