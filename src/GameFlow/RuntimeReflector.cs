/*
 * Sets a DefaultReflector as the RuntimeReflection reflector automatically when the game loads.
 */
using UnityEngine;
using UnityEngine.Scripting;

namespace GameFlow
{
    /// <summary>
    /// Preserve keeps this class from being removed by code stripping.
    /// </summary>
    [Preserve]
    public class RuntimeReflector
    {
        [RuntimeInitializeOnLoadMethod]
        
        static void Init()
        {
            RuntimeReflection.reflector = new DefaultReflector();
        }
    }
}
