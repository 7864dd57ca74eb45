// Stand-in for CSharpDevelopmentTool.PostBase (the maker's library CSharpDevelopmentTool, which no
// registry serves): posts text over HTTP with HttpWebRequest and reads the JSON answers, written from
// what the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace CSharpDevelopmentTool
{
    public static class PostBase
    {
        /// <summary>
        /// Sends data to url (POST when isPost, else GET) and returns the answer's text, or null when
        /// the request fails.
        /// </summary>
        public static string PostUrlStr(string data, string url, string contentType, bool isPost)
        {
            return Send(data, url, Encoding.UTF8, contentType, isPost);
        }

        /// <summary>
        /// Sends data to url as PostUrlStr does, in encoding (UTF-8 when null), and reads the JSON
        /// answer into a T; default(T) when the request fails.
        /// </summary>
        public static T PostUrlT<T>(string data, string url, Encoding encoding, string contentType, bool isPost)
        {
            string answer = Send(data, url, encoding ?? Encoding.UTF8, contentType, isPost);
            return answer == null ? default(T) : Json.JsonToEntity<T>(answer);
        }

        /// <summary>
        /// Walks a read JSON object along a path of names parted by '/' ("a/b/c"); null when a name
        /// is missing. A JSON array comes back as object[].
        /// </summary>
        public static object GetValue(object source, string path)
        {
            object value = source;
            foreach (string name in path.Split('/'))
            {
                IDictionary<string, object> node = value as IDictionary<string, object>;
                if (node == null || !node.TryGetValue(name, out value))
                {
                    return null;
                }
            }
            ArrayList list = value as ArrayList;
            return list != null ? list.ToArray() : value;
        }

        private static string Send(string data, string url, Encoding encoding, string contentType, bool isPost)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = isPost ? "POST" : "GET";
                request.ContentType = contentType;
                if (isPost)
                {
                    byte[] body = encoding.GetBytes(data ?? string.Empty);
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
