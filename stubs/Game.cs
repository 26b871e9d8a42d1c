// Stands in for the game, BepInEx and Unity with only what the mod uses, and writes what happens to the console.
using System;
using UnityEngine;
namespace BepInEx
{
    /// <summary>
    /// Unlike BepInEx, this stub ignores the GUID, name and version instead of storing them.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin(string GUID, string Name, string Version) { } }
    public class BepInDependency { }
    public class BaseUnityPlugin { }
}
namespace UnityEngine
{
    public struct Vector2 { public float x, y; }
}
namespace RWCustom
{
    public class Custom { }
}
namespace MoreSlugcats
{
    public class MoreSlugcatsEnums { public class SlugcatStatsName { public const string Artificer = "Artificer"; } }
}
namespace On
{
    public class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }
    public class Player
    {
        public delegate void orig_Jump(global::Player self);
        public static Action<orig_Jump, global::Player> Jump;
    }
}
public class RainWorld { public void OnModsInit() => On.RainWorld.OnModsInit(self => Console.WriteLine("mods initialised"), this); }
public class Player
{
    public struct InputPackage { public bool jmp; public int y, downDiagonal; }
    public InputPackage[] input = new InputPackage[1];
    public SlugcatStats slugcatStats = new SlugcatStats();
    public Room room = new Room();
    public BodyChunk firstChunk = new BodyChunk();
    /// <summary>
    /// Invokes the hook field directly, so with no hook assigned this throws, whereas the game runs
    /// the original jump when nothing is hooked.
    /// </summary>
    public void Jump() => On.Player.Jump(self => Console.WriteLine("jumped"), this);
}
public class SlugcatStats { public string name; }
public class BodyChunk { public Vector2 pos, lastPos; }
public class World { }
public struct WorldCoordinate { }
public struct EntityID { }
public class RainWorldGame { public EntityID GetNewID() => default; }
public class Room
{
    public World world;
    public RainWorldGame game = new RainWorldGame();
    public AbstractRoom abstractRoom = new AbstractRoom();
    public WorldCoordinate GetWorldCoordinate(Vector2 pos) => default;
}
public class AbstractRoom { public void AddEntity(AbstractPhysicalObject ent) { } }
public class AbstractPhysicalObject
{
    public enum AbstractObjectType { ScavengerBomb }
    public object realizedObject;
    public AbstractPhysicalObject(World world, AbstractObjectType type, object realizedObject, WorldCoordinate pos, EntityID ID) { }
    public void RealizeInRoom() => realizedObject = new ScavengerBomb();
}
public class ScavengerBomb
{
    public BodyChunk firstChunk = new BodyChunk();
    public void Explode(BodyChunk hitChunk) => Console.WriteLine($"bomb exploded at {firstChunk.pos.x}, {firstChunk.pos.y}");
}
