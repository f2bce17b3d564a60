// Stand-in for the game client, another program that is not part of this project: it prints its
// current folder, then each argument it got, one to a line.
using System;

static class Client
{
    static void Main(string[] args)
    {
        Console.WriteLine(Environment.CurrentDirectory);
        foreach (string a in args) Console.WriteLine(a);
    }
}
