// Stand-in for the Unity engine: only the members AdsManager uses.
using System.Collections.Generic;

namespace UnityEngine {
    public class MonoBehaviour {
        public readonly List<(string method, float time)> invoked = new List<(string, float)>();

        public void Invoke(string methodName, float time) {
            invoked.Add((methodName, time));
        }
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement { }
