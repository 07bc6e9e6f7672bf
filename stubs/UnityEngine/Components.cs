// Stand-in for the Unity engine's built-in components (camera, audio, particles, collider, text) and its UI and event system.
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// isPlaying is always false and Play does nothing here, while Unity plays the clip and
        /// reports it as playing until it ends.
        /// </summary>
        public bool isPlaying { get { return false; } }

        public void Play() { }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class ParticleSystem : Component
    {
        public void Play() { Debug.Log("Particles play: " + name); }
    }

    public class BoxCollider : Behaviour
    {
    }

    public class TextMesh : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
        public TextAnchor alignment;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class GraphicRaycaster : Behaviour
    {
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
