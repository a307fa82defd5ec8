// Stand-in for the Unity engine, its Android bridge and the host.
using System.Collections;
using System.Reflection;

var showcase = new SpriteShowcase { girls = [new("girl1"), new("girl2")], Music = [new("song1"), new("song2")], display = new(), source = new() };
foreach (var name in args)
{
    typeof(SpriteShowcase).GetMethod(name).Invoke(showcase, null);
    showcase.RunFrame(0.3f);
}
namespace UnityEngine
{
    public record Sprite(string name);
    public record AudioClip(string name);
    public record WaitForSeconds(float seconds);
    public record Vector3(float x, float y, float z);
    public class Transform { public Vector3 localScale { set => Console.WriteLine($"scales to {value.x}"); } }
    public class AudioSource { public void PlayOneShot(AudioClip clip) => Console.WriteLine($"plays {clip.name}"); }
    public class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
    public class AndroidJavaObject(string name) : IDisposable
    {
        public T GetStatic<T>(string field) => (T)(object)new AndroidJavaObject($"{name}.{field}");
        public void Call(string method, object argument) => Console.WriteLine($"{name}.{method}({argument})");
        /// <summary>
        /// Unity releases the Java object reference here, but this stub does nothing.
        /// </summary>
        public void Dispose() { }
    }
    public class AndroidJavaClass(string name) : AndroidJavaObject(name);
    public class MonoBehaviour
    {
        Dictionary<IEnumerator, float> routines = [];
        public void StartCoroutine(IEnumerator routine)
        {
            // Unlike Unity, which also accepts null and other yielded values, this stub casts
            // every yielded value to WaitForSeconds and throws on anything else.
            if (routine.MoveNext()) routines[routine] = ((WaitForSeconds)routine.Current).seconds;
            else routines.Remove(routine);
        }
        public void RunFrame(float seconds)
        {
            GetType().GetTypeInfo().GetDeclaredMethod("Update").Invoke(this, null);
            foreach (var routine in routines.Keys.ToList()) if ((routines[routine] -= seconds) <= 0) StartCoroutine(routine);
        }
    }
}
namespace UnityEngine.UI
{
    public class Image
    {
        public Transform rectTransform = new();
        public Sprite sprite { set => Console.WriteLine($"shows {value.name}"); }
    }
}
