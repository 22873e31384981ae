using System;
using System.Windows.Forms;
using GTA;

namespace SpawnTheJokerAnywhere.net
{
    public partial class SpawnTheJokerAnywhere : Script
    {
        Ped Enemy1;

        public SpawnTheJokerAnywhere()
        {
            this.Tick += ModTick;
            this.KeyDown += ModKeyDown;
        }

        /// <summary>
        /// Clearing the dead enemy here is what lets the P key spawn another.
        /// </summary>
        public void ModTick(System.Object sender, EventArgs e)
        {
            // delete the enemy if it exists and is dead
            if (this.Exists(Enemy1) && Enemy1.isDead)
                Enemy1.Delete();
        }

        public void ModKeyDown(System.Object sender, GTA.KeyEventArgs e)
        {
            // Only one enemy at a time: P does nothing while Enemy1 still exists, so a new one can
            // spawn only after ModTick has deleted the dead one.
            if (Keys.P == e.Key && !this.Exists(Enemy1))
            {
                // get a handle to the enemy model.
                Model enemyModel = "m_m_saxplayer_01";
                // create the enemy at a position 15m away from player
                Enemy1 = World.CreatePed(enemyModel, this.Player.Character.Position.Around(15.0f));
                Enemy1.Weapons.Select(Weapon.SMG_MP5);
                Enemy1.Weapons.AnySMG.Ammo = 9999;
                Enemy1.Health = 1000;
                // make the enemy fight against the player   
                Enemy1.Task.FightAgainst(Game.LocalPlayer.Character);
            }
        }
    }
}
