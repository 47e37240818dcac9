/*
 * Stand-in for SimpleJSON: the members that src/CalloutZones.cs calls, parsing handed on to
 * Newtonsoft.Json.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace SimpleJSON {
    public static class JSON {
        public static JSONNode Parse(string text) => new(JToken.Parse(text));
    }

    public class JSONNode {
        private readonly JToken token;
        public JSONNode(JToken token) { this.token = token; }
        public JSONNode this[string key] => new(token[key]);
        // A string's text or a number's digits.
        public string Value => token.ToString();
        public JSONArray AsArray => new((JArray)token);
    }

    public class JSONArray {
        private readonly JArray array;
        public JSONArray(JArray array) { this.array = array; }
        public IEnumerator<JSONNode> GetEnumerator() {
            foreach (JToken item in array) yield return new(item);
        }
    }
}
