// Stand-in for sc2lm.exe, the launcher's helper, which can't be had here: it prints
// the folder it was started in and each argument it got, one a line.
using System;

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine(Environment.CurrentDirectory);
        foreach (string arg in args)
            Console.WriteLine(arg);
    }
}
