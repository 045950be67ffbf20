/*
 * Tests expect that loading the plug-in registers a Harmony patch on WearNTear.Damage under the
 * plug-in's ID. They also expect that Damage leaves pieces named stone_fence, with or without the
 * (Clone) suffix, unhurt while other pieces still lose health.
 */
using System.Reflection;
using HarmonyLib;
using StoneFenceNoBreak;
using Xunit;

public class PluginTests
{
    // Loads the plug-in once, as the loader does: creates Plugin and calls its Awake.
    static PluginTests()
    {
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
    }

    [Fact]
    public void LoadingPatchesDamage()
    {
        var info = Harmony.GetPatchInfo(typeof(WearNTear).GetMethod("Damage"));
        Assert.Contains(Plugin.ModGUID, info.Owners);
    }

    [Theory]
    [InlineData("stone_fence", 100f)]
    [InlineData("stone_fence(Clone)", 100f)]
    [InlineData("stone_wall_1", 75f)]
    public void OnlyStoneFencesKeepTheirHealth(string name, float health)
    {
        var piece = new WearNTear { name = name };
        piece.Damage(new HitData { damage = 25f });
        // Fences keep the starting 100, so the wall's expected value is 100 − 25 = 75.
        Assert.Equal(health, piece.health);
    }
}
