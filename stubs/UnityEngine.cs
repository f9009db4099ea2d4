// Stand-in for the Unity engine, which is not rebuilt: only the members the project calls.
namespace UnityEngine
{
    public class MonoBehaviour { public GameObject gameObject = new GameObject(); }
    public class GameObject
    {
        public bool activeSelf;
        public void SetActive(bool value) { activeSelf = value; }
    }
    public class AudioSource
    {
        public float volume = 1;
        public bool mute;
        public void Play() { }
    }
}

namespace UnityEngine.UI
{
    public class Toggle { public bool isOn; }
    public class Dropdown { public int value; }
    public class Slider { public float value; }
}
