namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// 型定義を参照先アセンブリではなく、現在のアセンブリ内に直接埋め込むためのC#コンパイラ内部属性定義です。
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute { }
}
