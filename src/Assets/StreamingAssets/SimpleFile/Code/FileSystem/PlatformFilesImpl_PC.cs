/*
 * Maps game-relative paths onto Unity's persistent data folder and carries out file and directory
 * work there on behalf of PlatformFiles. Each public method resolves its path through
 * GetInternalPath, then hands it to SFileUtils or System.IO. The player-prefs and init hooks do
 * nothing here.
 */
using System;
using System.IO;
using System.Linq;
using SF;
using UnityEngine;

namespace Undying
{
    public class PlatformFilesImpl_PC: IPlatformFileImpl
    {
        /// <summary>
        /// Unity invokes this on runtime load with no caller in code, giving PlatformFiles a fresh
        /// instance.
        /// </summary>
        [RuntimeInitializeOnLoadMethod]
        public static void Regist()
        {
            PlatformFiles.InitPlatformFiles(new PlatformFilesImpl_PC());
        }
        
        public void init()
        {

        }
        
        public void write_string(string path, string content)
        {
            SFileUtils.WriteStringToFile(GetInternalPath(path), content);
        }
        
        public void write_bytes(string path, byte[] bytes)
        {
            // File.Create truncates an existing file, and throws if the parent folder does not
            // exist.
            using (FileStream fileStream = File.Create(GetInternalPath(path)))
            {
                fileStream.Write(bytes, 0, bytes.Length);
                fileStream.Close();
            }
        }

        public string read_string(string path)
        {
            return SFileUtils.ReadStringFromFile(GetInternalPath(path));
        }
        
        public bool file_exists(string path)
        {
            return SFileUtils.FileExists(GetInternalPath(path));
        }
        
        public void file_delete(string path)
        {
            SFileUtils.DeleteFile(GetInternalPath(path));
        }

        public byte[] ReadBytesFromFile(string path)
        {
            return File.ReadAllBytes(GetInternalPath(path));
        }

        public string[] GetAllFiles(string path)
        {
            var internalPath = GetInternalPath(path);
            // Strips the resolved folder from each result, so path "saves" gives P/saves, and
            // P/saves/a.dat comes back as /a.dat; Replace removes every occurrence, not only the
            // prefix.
            return Directory.GetFiles(internalPath).Select(x => x.Replace(internalPath, string.Empty)).ToArray();
        }

        private string GetInternalPath(string gamePath)
        {
            // Plain concatenation: "saves/a.dat" becomes persistentDataPath/saves/a.dat, and an
            // empty gamePath leaves a trailing slash.
            return Application.persistentDataPath + "/" + gamePath;
        }
        
        public bool CheckDirectoryExist(string directoryPath)
        {
            return Directory.Exists(GetInternalPath(directoryPath));
        }
        
        public bool CreateDirectory(string directoryPath)
        {            
            // Failures are logged and reported as false; an already existing folder counts as
            // success.
            try
            {
                Directory.CreateDirectory(GetInternalPath(directoryPath));
                return true;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return false;
            }
        }
        
        public void LoadPlayerPrefsData()
        {

        }
        
        public void SavePlayerPrefsData()
        {

        }
    }
}
