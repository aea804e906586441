/*
 * Parses a line-based update list into a Manifest holding a version, the program to launch, file
 * entries with hash, size and relative path, optional per-file parts, and move pairs. Lines are
 * read in order, and a hash-to-entry map lets each part= line attach to an earlier file= line.
 * Paths become backslashed and are rejected with InvalidDataException if rooted or containing
 * "..".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal class FileEntry
{
    public string Sha256;
    public long   Size;
    public string Path;
    /// <summary>
    /// Stays null unless a part= line names this file's hash.
    /// </summary>
    public List<Part> Parts;
}

internal class Part
{
    public int    Index;
    public string Sha;
    public long   Size;
}

internal class Manifest
{
    public string Version = "";
    public string Launch  = Config.DefaultLaunch;
    public List<FileEntry> Files = new List<FileEntry>();
    public List<string[]> Moves = new List<string[]>();

    public static Manifest Parse(string text)
    {
        var m = new Manifest();
        var byHash = new Dictionary<string, FileEntry>();

        foreach (var raw in text.Split('\n'))
        {
            string line = raw.TrimEnd('\r');
            if (line.StartsWith("version=")) { m.Version = line.Substring(8); }
            else if (line.StartsWith("launch=")) { m.Launch = line.Substring(7); }
            else if (line.StartsWith("file="))
            {
                // Splitting into at most three fields keeps spaces inside the path, e.g. "<hash>
                // 1024 data/a b.pak" gives path "data\a b.pak".
                string[] f = line.Substring(5).Split(new[] { ' ' }, 3);
                if (f.Length != 3 || f[0].Length != 64)
                    throw new InvalidDataException("Bad manifest line: " + line);
                string path = f[2].Replace('/', '\\');   // forward slashes tolerated
                if (path.Contains("..") || Path.IsPathRooted(path))
                    throw new InvalidDataException("Bad manifest path: " + line);
                var e = new FileEntry {
                    Sha256 = f[0].ToLowerInvariant(),
                    Size = long.Parse(f[1]),
                    Path = path,
                };
                m.Files.Add(e);
                // A later file with the same hash replaces this map entry, so parts that follow
                // attach to the later entry.
                byHash[e.Sha256] = e;
            }
            else if (line.StartsWith("part="))
            {
                // Fields are file hash, index, part hash and size; a part line that comes before
                // its file line is rejected.
                string[] p = line.Substring(5).Split(' ');
                if (p.Length != 4 || p[0].Length != 64 || p[2].Length != 64
                    || !byHash.TryGetValue(p[0].ToLowerInvariant(), out var host))
                    throw new InvalidDataException("Bad manifest line: " + line);
                if (host.Parts == null) host.Parts = new List<Part>();
                host.Parts.Add(new Part {
                    Index = int.Parse(p[1]),
                    Sha   = p[2].ToLowerInvariant(),
                    Size  = long.Parse(p[3]),
                });
            }
            else if (line.StartsWith("move="))
            {
                // Every space splits, so move paths cannot contain spaces.
                string[] q = line.Substring(5).Replace('/', '\\').Split(' ');
                if (q.Length != 2 || q.Any(p => p.Length == 0 || p.Contains("..") || Path.IsPathRooted(p)))
                    throw new InvalidDataException("Bad manifest line: " + line);
                m.Moves.Add(q);
            }
        }

        // Launch must be a bare file name; this is checked after all lines, so it covers both the
        // default and any launch= line.
        if (m.Launch.Contains("..") || m.Launch.Contains("\\") || m.Launch.Contains("/"))
            throw new InvalidDataException("Bad launch entry");
        return m;
    }
}
