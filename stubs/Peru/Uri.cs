// Stand-in for the maker's Peru address type; System.Uri parses and UriBuilder composes.
using System;

namespace Peru
{
    public class Uri
    {
        private readonly System.Uri uri;

        public Uri(string address)
        {
            uri = new System.Uri(address);
        }

        /// <summary>
        /// Query and fragment are given without their leading '?' and '#'; an empty one is left out.
        /// </summary>
        public Uri(string scheme, string path, string host, int port, string userInfo, string query, string fragment)
        {
            UriBuilder builder = new UriBuilder(scheme, host, port, path) { Query = query, Fragment = fragment };
            string[] user = userInfo.Split(new[] { ':' }, 2);
            builder.UserName = user[0];
            builder.Password = user.Length > 1 ? user[1] : "";
            uri = builder.Uri;
        }

        public string Scheme => uri.Scheme;
        public string Path => uri.AbsolutePath;
        public string Host => uri.Host;
        public int Port => uri.Port;
        public string UserInfo => uri.UserInfo;
        public string Query => uri.Query.TrimStart('?');

        public override string ToString()
        {
            return uri.AbsoluteUri;
        }
    }
}
