// Stand-in for the Unity engine: only what the plug-in uses.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object
    {
    }
}
