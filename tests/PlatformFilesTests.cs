/*
 * Runs the PC backend in a fresh temp folder used as persistentDataPath, covering directory
 * creation, text and byte round trips, deletion, listing, and refusal to make a directory where a
 * file exists.
 */
using System.IO;
using SF;
using Undying;
using UnityEngine;
using Xunit;

public class PlatformFilesTests
{
    [Fact]
    public void StoresFilesUnderPersistentDataPath()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        PlatformFilesImpl_PC.Regist();
        var files = PlatformFiles.Impl;
        Assert.True(files.CreateDirectory("saves"));
        Assert.True(files.CheckDirectoryExist("saves"));
        files.write_string("saves/a.txt", "hello");
        files.write_bytes("saves/b.bin", new byte[] { 1, 2, 3 });
        Assert.Equal("hello", files.read_string("saves/a.txt"));
        Assert.Equal(new byte[] { 1, 2, 3 }, files.ReadBytesFromFile("saves/b.bin"));
        // Reads straight from disk, so relative paths must land under persistentDataPath.
        Assert.Equal("hello", File.ReadAllText(Path.Combine(Application.persistentDataPath, "saves", "a.txt")));
        Assert.True(files.file_exists("saves/a.txt"));
        files.file_delete("saves/a.txt");
        Assert.False(files.file_exists("saves/a.txt"));
        // The expected entry is "/b.bin", relative to saves with a leading separator.
        Assert.Equal(new[] { "/b.bin" }, files.GetAllFiles("saves"));
        Assert.False(files.CreateDirectory("saves/b.bin"));
    }
}
