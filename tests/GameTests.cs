/*
 * Runs the program's own entry point with key lines as console input and checks the printed line
 * of a given frame, counting frames from one.
 */
using Xunit;

public class GameTests
{
    // Ajaa pelin omaa aloituskohtaa näppäinriveillä ja tarkistaa annetun framen rivin
    [Theory]
    [InlineData("wsad\nwd", 2, "player (0.04, -0.04, 0.04)")]
    [InlineData("w+\nw-\nw", 3, "player (0, -0.07, 0.54)")]
    [InlineData("wc\nx", 1, "camera (0, 40, -19.96)")]
    [InlineData("wc\nx", 2, "camera (0, 20, -9.92)")]
    [InlineData("\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n", 26, "bar (0, 0, 59.6)")]
    [InlineData("\n", 2, "spin (0, 1.8, 0)")]
    public void FrameLine(string keys, int frame, string expected)
    {
        StringWriter output = new StringWriter();
        // The extra newline ends the last key line, so "\n" as keys gives two empty lines and
        // therefore two frames.
        Console.SetIn(new StringReader(keys + "\n"));
        Console.SetOut(output);
        typeof(Player_Movement).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Contains(expected, output.ToString().Split('\n')[frame - 1]);
    }
}
