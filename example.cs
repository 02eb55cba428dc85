/*
 * Prints an engine built with the first command-line argument as its app data folder.
 */
#:project src/Engine.csproj
var f = new Engine.Factory();
f.SetAppDataFolder(args[0]);
Console.WriteLine(f.NewEngine());
