// Stand-in for the GameFlow package: only the members that src/ uses.
using UnityEngine;

namespace GameFlow
{
    public class GameϜlow : MonoBehaviour { }

    public class DefaultReflector { }

    public static class RuntimeReflection { public static DefaultReflector reflector; }
}
