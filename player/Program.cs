// The player: starts the game at MainMenu, or at the scene (and patient) given on the command line,
// then plays the commands read from standard input, one a line.
using System;
using System.Globalization;
using Player;

var scene = args.Length > 0 ? args[0] : "MainMenu";
var patient = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 0;
if (!Host.Start(scene, patient)) return 1;
for (string line; (line = Console.ReadLine()) != null;) Host.Execute(line);
Host.Quit();
return 0;
