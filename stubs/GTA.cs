// Stand-in for GTA IV with ScriptHookDotNet.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace GTA
{
    public class Script
    {
        public EventHandler Tick;
        public EventHandler<KeyEventArgs> KeyDown;
        public Player Player => Game.LocalPlayer;
        public bool Exists(Ped ped) => World.Peds.Contains(ped);
        static void Main()
        {
            var game = new SpawnTheJokerAnywhere.net.SpawnTheJokerAnywhere();
            for (string line; (line = Console.ReadLine()) != null;)
            {
                if (line == "kill") World.Peds.ForEach(ped => ped.Health = 0);
                else game.KeyDown(game, new KeyEventArgs { Key = (Keys)line[0] });
                game.Tick(game, EventArgs.Empty);
                World.Peds.ForEach(ped => Console.WriteLine(ped.Model.Name + " " + ped.Health));
            }
        }
    }
    public class Ped { public Model Model; public Vector3 Position; public int Health; public Weapons Weapons; public Task Task; public bool isDead => Health <= 0; public void Delete() => World.Peds.Remove(this); }
    /// <summary>
    /// Ignores the position, unlike the real CreatePed, which places the ped there.
    /// </summary>
    public static class World { public static List<Ped> Peds = new List<Ped>(); public static Ped CreatePed(Model model, Vector3 position) { var ped = new Ped { Model = model }; Peds.Add(ped); return ped; } }
    public class KeyEventArgs : EventArgs { public Keys Key; }
    public class Model { public string Name; public static implicit operator Model(string name) => new Model { Name = name }; }
    public class Player { public Ped Character = new Ped(); }
    public static class Game { public static Player LocalPlayer = new Player(); }
    /// <summary>
    /// Returns the same point, unlike ScriptHookDotNet, which offsets it randomly within the
    /// distance.
    /// </summary>
    public struct Vector3 { public Vector3 Around(float distance) => this; }
    public enum Weapon { SMG_MP5 }
    public struct Weapons { public Gun AnySMG; public void Select(Weapon weapon) { } }
    public struct Gun { public int Ammo; }
    public struct Task { public void FightAgainst(Ped target) { } }
}
