// Does the loader's and the engine's part: loads the plug-in, then hits each named piece once.
using System;
using System.Reflection;
using StoneFenceNoBreak;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
foreach (var name in args)
{
    var piece = new WearNTear { name = name };
    piece.Damage(new HitData { damage = 25f });
    Console.WriteLine($"{name}: {piece.health}");
}
