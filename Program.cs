// The start: what the Unity player does for these scripts, then writes TEXT to FILE and prints it back.
using System;
using System.Reflection;
using SF;
using Undying;

// Registration must come first, or PlatformFiles.Impl is still null below.
PlatformFilesImpl_PC.Regist();
// Start is non-public, so reflection calls it as Unity would.
typeof(DiscordMain).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new DiscordMain(), null);
PlatformFiles.Impl.write_string(args[0], args[1]);
Console.WriteLine(PlatformFiles.Impl.read_string(args[0]));
