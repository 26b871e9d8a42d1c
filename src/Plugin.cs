/*
 * Hooks the game's mod initialisation and the player's jump when the plugin is enabled. After the
 * normal jump runs, an Artificer jumping while holding straight down spawns a scavenger bomb at
 * its body and detonates it at once. The init hook only sets a flag on its first call.
 */
using BepInEx;
using RWCustom;
using UnityEngine;
using MoreSlugcats;
using System.Security.Permissions;
using static BepInEx.BepInDependency;

namespace combustableartificer
{
    [BepInPlugin("com.examplemodder.combustableartificer", "Combustable Artificer", "1.0.0")]
    sealed class Plugin : BaseUnityPlugin
    {

        private bool init;

        public void OnEnable()
        {
            On.RainWorld.OnModsInit += OnModsInit;
            On.Player.Jump += Player_Jump;


        }

        private void Player_Jump(On.Player.orig_Jump orig, Player self)
        {
            orig.Invoke(self);
            // Index 0 is the current input; y below zero with downDiagonal at zero means straight
            // down, not diagonally down.
            if (self.input[0].jmp && self.input[0].y < 0 && self.input[0].downDiagonal == 0)
            {
                if (self.slugcatStats.name == MoreSlugcatsEnums.SlugcatStatsName.Artificer)
                {
                    AbstractPhysicalObject bomb = new AbstractPhysicalObject(self.room.world, AbstractPhysicalObject.AbstractObjectType.ScavengerBomb, null, self.room.GetWorldCoordinate(self.firstChunk.pos), self.room.game.GetNewID());
                    self.room.abstractRoom.AddEntity(bomb);
                    // Realizing creates the ScavengerBomb, which is then moved onto the player's
                    // current and previous positions before it explodes.
                    bomb.RealizeInRoom();
                    (bomb.realizedObject as ScavengerBomb).firstChunk.pos = self.firstChunk.pos;
                    (bomb.realizedObject as ScavengerBomb).firstChunk.lastPos = self.firstChunk.lastPos;
                    (bomb.realizedObject as ScavengerBomb).Explode(null);
                }
            }
        }

        private void OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            orig.Invoke(self);

            // The flag lets only the first call get past this point.
            if (init) return;
            init = true;
        }
    }
}
