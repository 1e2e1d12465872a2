// The start: dotnet run --project example [WIDTH HEIGHT], then one command a line on standard input.
using System;
using UnityEngine;

if (args.Length == 2) {
	Screen.width = int.Parse(args[0]);
	Screen.height = int.Parse(args[1]);
}
Scene.Load();
string line;
while ((line = Console.ReadLine()) != null) {
	Commands.Run(line);
}
