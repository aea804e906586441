/*
 * Tests Manifest.Parse with one list that uses every kind of line and checks how values are
 * normalised. Further single lines must each be rejected with InvalidDataException.
 */
using System.IO;
using Xunit;

public class ManifestTests
{
    /// <summary>
    /// B is uppercase so the test can show that hashes come back in lowercase; A and C are
    /// lowercase already.
    /// </summary>
    static readonly string A = new string('a', 64), B = new string('B', 64), C = new string('c', 64);

    [Fact]
    public void ParsesAGoodList()
    {
        // The list mixes CRLF and LF endings and has a path with spaces. It lists parts out of
        // Index order and ends with an unknown line that must not cause a throw.
        var m = Manifest.Parse(
            "version=1.2\r\n" +
            "launch=game.exe\n" +
            "file=" + B + " 3000 Data/My Files/big file.pak\n" +
            "part=" + B + " 1 " + C + " 1000\n" +
            "part=" + B + " 0 " + A + " 2000\n" +
            "file=" + A + " 10 z.exe\n" +
            "move=old/a.txt new/a.txt\n" +
            "something else\n");

        Assert.Equal("1.2", m.Version);
        Assert.Equal("game.exe", m.Launch);
        Assert.Equal(2, m.Files.Count);
        var big = m.Files[0];
        Assert.Equal(new string('b', 64), big.Sha256);
        Assert.Equal(3000, big.Size);
        Assert.Equal("Data\\My Files\\big file.pak", big.Path);
        Assert.Equal(2, big.Parts.Count);
        // Parts keep their list order, and Index 1 comes first; Updater sorts by Index only when
        // joining.
        Assert.Equal(1, big.Parts[0].Index);
        Assert.Equal(C, big.Parts[0].Sha);
        Assert.Equal(1000, big.Parts[0].Size);
        Assert.Null(m.Files[1].Parts);
        Assert.Equal(new[] { "old\\a.txt", "new\\a.txt" }, Assert.Single(m.Moves));
    }

    /// <summary>
    /// Each line breaks one rule: a short hash, a path leaving the folder, a rooted path, a part
    /// with no file before it, a move with one or three paths, or a launch name with a directory.
    /// </summary>
    [Theory]
    [InlineData("file=abc 10 a.txt")]
    [InlineData("file=" + "0123456789012345678901234567890123456789012345678901234567890123" + " 10 ../a.txt")]
    [InlineData("file=" + "0123456789012345678901234567890123456789012345678901234567890123" + " 10 /etc/a.txt")]
    [InlineData("part=" + "0123456789012345678901234567890123456789012345678901234567890123" + " 0 "
        + "0123456789012345678901234567890123456789012345678901234567890123" + " 10")]
    [InlineData("move=a.txt")]
    [InlineData("move=a.txt b.txt c.txt")]
    [InlineData("launch=bin\\z.exe")]
    public void RefusesBadLines(string line)
    {
        // A valid version line comes first, so only the line under test can cause the throw.
        Assert.Throws<InvalidDataException>(() => Manifest.Parse("version=1\n" + line + "\n"));
    }
}
