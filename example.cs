#:project src/combustableartificer.csproj
// Does the game's part: loads the plugin, runs the mod init and makes the slugcat jump.
var plugin = Type.GetType("combustableartificer.Plugin, combustableartificer")!;
plugin.GetMethod("OnEnable")!.Invoke(Activator.CreateInstance(plugin), null);
new RainWorld().OnModsInit();
var player = new Player();
player.firstChunk.pos.x = 100;
player.slugcatStats.name = args[0];
player.input[0] = new Player.InputPackage { jmp = args[1] == "1", y = int.Parse(args[2]), downDiagonal = int.Parse(args[3]) };
player.Jump();
