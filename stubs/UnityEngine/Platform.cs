// Stand-in for the Unity engine's device and platform services: Application, SystemInfo, Input, PlayerPrefs, JsonUtility, WWW.
// The setters that Unity lacks (internetReachability, acceleration) and PlayerPrefs.Open are host-side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class Application
    {
        public static string identifier = "vn.puzzlestudio.bietchetlien";
        public static bool isEditor { get { return false; } }
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static SystemLanguage systemLanguage { get { return SystemLanguage.Vietnamese; } }

        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
    }

    public static class SystemInfo
    {
        public static DeviceType deviceType { get { return DeviceType.Handheld; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
    }

    public static class Input
    {
        public static Vector3 acceleration = new Vector3(0, -1, 0);
        public static DeviceOrientation deviceOrientation { get { return DeviceOrientation.Portrait; } }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values = new Dictionary<string, string>();
        static string path;

        // Host-side: keep the prefs in FILE (null: in memory only), starting from what it holds.
        public static void Open(string file)
        {
            path = file;
            values = file != null && File.Exists(file)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file))
                : new Dictionary<string, string>();
        }

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key, int defaultValue) { return HasKey(key) ? int.Parse(values[key]) : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value.ToString(); }
        public static string GetString(string key, string defaultValue) { return HasKey(key) ? values[key] : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }

        public static void Save()
        {
            // With no file opened, nothing is written, so the prefs last only for this run, while
            // Unity writes them to its platform store.
            if (path != null) File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }

    public static class JsonUtility
    {
        /// <summary>
        /// Serializes through Newtonsoft, so public properties are written too, while Unity's
        /// JsonUtility writes only serializable fields.
        /// </summary>
        public static string ToJson(object obj) { return JsonConvert.SerializeObject(obj); }

        public static T FromJson<T>(string json) { return JsonConvert.DeserializeObject<T>(json); }
    }

    // A real HTTP GET, started when it is made.
    public class WWW
    {
        Task<byte[]> request;
        string failure;

        public WWW(string url)
        {
            try
            {
                request = new HttpClient().GetByteArrayAsync(url);
            }
            catch (Exception e)
            {
                failure = e.Message;
            }
        }

        public bool isDone { get { return request == null || request.IsCompleted; } }

        // The network answers within one frame of simulated time: the frame waits for it (ten seconds at most).
        internal bool Wait()
        {
            if (request != null) ((Task)request).ContinueWith(t => { }).Wait(10000);
            return isDone;
        }

        public string error
        {
            get
            {
                if (failure != null || request.IsCompletedSuccessfully) return failure;
                return request.Exception == null ? "canceled" : request.Exception.GetBaseException().Message;
            }
        }

        public string text { get { return System.Text.Encoding.UTF8.GetString(request.Result); } }

        // The size comes from the PNG's IHDR chunk.
        public Texture2D texture
        {
            get
            {
                // The texture gets only a size and no pixels, while Unity decodes the image.
                byte[] png = request.Result;
                Texture2D tx = new Texture2D();
                tx.width = png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19];
                tx.height = png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23];
                return tx;
            }
        }
    }
}
