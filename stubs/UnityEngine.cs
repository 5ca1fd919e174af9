// Plain stand-in for the engine's types that the scripts use.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}
