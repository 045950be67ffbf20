/*
 * A BepInEx plugin whose Awake applies every Harmony patch in the assembly. The prefix on
 * WearNTear.Damage returns false for any instance whose name starts with "stone_fence", which
 * skips the original method so those pieces take no damage. Every other building piece returns
 * true and goes through the normal damage code.
 */
using System;
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace StoneFenceNoBreak
{
    /// <summary>
    /// 石のフェンスが破壊されない（耐久度が減らない）ように変更するModです。
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// The same string serves as the BepInEx plugin ID and the Harmony instance ID.
        /// </summary>
        public const string ModGUID = "com.custom.stonefencenobreak";
        public const string ModName = "Stone Fence No Break";
        public const string ModVersion = "1.0.0";

        private readonly Harmony harmony = new Harmony(ModGUID);

        /// <summary>
        /// Unity calls Awake once on plugin start, so the prefix is in place before later Damage
        /// calls.
        /// </summary>
        private void Awake()
        {
            // Harmonyの全パッチクラスを適用
            harmony.PatchAll();

            Logger.LogInfo($"{ModName} v{ModVersion} loaded successfully.");
        }
    }

    /// <summary>
    /// WearNTear（物理的な破壊や劣化を管理するコンポーネント）のDamage（ダメージ処理）メソッドを書き換えるパッチです。
    /// </summary>
    [HarmonyPatch(typeof(WearNTear), "Damage")]
    public static class Patch_WearNTear_Damage
    {
        /// <summary>
        /// WearNTear.Damageが呼ばれた際に、本処理が実行される前に差し込まれます。
        /// </summary>
        [HarmonyPrefix]
        public static bool Prefix(WearNTear __instance, HitData hit)
        {
            // インスタンスが有効で、かつプレハブ名が "stone_fence" で始まっているか判定します。
            // 例: "stone_fence", "stone_fence(Clone)", "stone_fence_v2"
            if (__instance != null && __instance.name.StartsWith("stone_fence"))
            {
                // trueを返すと本来のDamageメソッドが実行されるため、耐久度が減ります。
                // falseを返すと本来のDamageメソッドをスキップし、ダメージ（耐久度の低下、倒壊進行）を完全にキャンセルします。
                return false;
            }

            // 石の壁（stone_wall_1）や他の建材はここでは判定されないため、
            // 通常の破壊ルールが適用されます。
            return true;
        }
    }
}
