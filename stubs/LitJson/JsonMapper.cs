// Stand-in for LitJson: JSON read into JsonData, handing on to Newtonsoft.Json.
using System.Collections;
using Newtonsoft.Json.Linq;

namespace LitJson
{
    public static class JsonMapper
    {
        public static JsonData ToObject(string json)
        {
            return new JsonData(JToken.Parse(json));
        }
    }

    // An object's members are its dictionary entries; any other value is kept as it is.
    public class JsonData : Hashtable
    {
        JToken token;

        internal JsonData(JToken token)
        {
            this.token = token;
            if (token is JObject)
            {
                foreach (JProperty p in ((JObject)token).Properties()) base[p.Name] = new JsonData(p.Value);
            }
        }

        public bool IsObject { get { return token is JObject; } }

        public JsonData this[string key] { get { return (JsonData)base[key]; } }

        public override string ToString()
        {
            return token is JValue ? token.ToString() : token.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
