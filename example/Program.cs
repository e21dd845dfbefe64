// The host: loads a scene (the loading scene by default), then reads the player's commands from
// standard input, one a line, until the input ends.
using System;

Print(Host.Run("load " + (args.Length > 0 ? args[0] : "chargement")));
string line;
while ((line = Console.ReadLine()) != null)
    Print(Host.Run(line));

static void Print(string output)
{
    if (output != null)
        Console.WriteLine(output);
}
