/*
 * A module-level marker attribute that stores one integer version number passed to its
 * constructor.
 */
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// C#の ref struct 等の参照セーフティ規約をコンパイラに伝えるための内部属性定義です。
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : System.Attribute
    {
        /// <summary>
        /// Assigned only by the constructor.
        /// </summary>
        public readonly int Version;

        public RefSafetyRulesAttribute(int a) => Version = a;
    }
}
