/*
 * Runs the app check from the command line: data path first, package ID second, and any third
 * argument turns on logging.
 */
#:project ../src/Checker.csproj
using UnityEngine;

Application.platform = RuntimePlatform.Android;
Application.persistentDataPath = args[0];
string result = MyAppOnlyMine.Checker.CheckApp(args[1], args.Length > 2);
Console.WriteLine(result == null ? "null" : $"\"{result}\"");
Console.WriteLine("quit: " + Application.quitRequested);
