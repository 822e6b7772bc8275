// Sustituto simple del motor Unity, TextMesh Pro y el reproductor de video (no es Unity):
// solo los miembros que usan el script, el ejemplo y las pruebas.
using System.Reflection;
namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Como un boton o el motor: llama por nombre al metodo del componente
        public void SendMessage(string methodName)
        {
            // A name with no matching method throws here, while Unity only logs an error.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
    public static class Time
    {
        public static float deltaTime; // Lo fija el anfitrion
    }
}
namespace UnityEngine.UI
{
}
namespace UnityEngine.Video
{
    public class VideoPlayer
    {
        public bool isPlaying { get; private set; }
        public void Play()
        {
            isPlaying = true;
        }
        public void Pause()
        {
            isPlaying = false;
        }
    }
}
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text = "";
    }
}
