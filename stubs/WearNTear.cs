// Stand-in for the game's building pieces: only what the plug-in uses.
using System.Runtime.CompilerServices;

public class HitData
{
    public float damage;
}

public class WearNTear : UnityEngine.MonoBehaviour
{
    public float health = 100f;

    // Not inlined, so that a caller always reaches the patched method.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Damage(HitData hit)
    {
        health -= hit.damage;
    }
}
