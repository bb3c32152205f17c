// The example does Unity's part: it builds a scene for the scripts it is told to use, runs the
// player loop, takes typed commands as the user's input, and prints what changes.
// dotnet run --project example -- [--data DIR] [--screen WxH] [FILE]
using System;
using System.IO;

string data = Path.Combine(Path.GetTempPath(), "phonics-data"), file = null;
int width = 1000, height = 600;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--data")
        data = Path.GetFullPath(args[++i]);
    else if (args[i] == "--screen")
    {
        var wh = args[++i].Split('x');
        width = int.Parse(wh[0]);
        height = int.Parse(wh[1]);
    }
    else
        file = args[i];
}
var session = new Example.Session(data, width, height, Console.Out);
var input = file == null ? Console.In : new StreamReader(file);
for (string line; (line = input.ReadLine()) != null;)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith("#"))
        continue;
    if (file != null)
        Console.WriteLine("> " + line);
    try
    {
        session.Run(line);
    }
    catch (Exception e)
    {
        Console.WriteLine("error  " + e.Message);
    }
}
