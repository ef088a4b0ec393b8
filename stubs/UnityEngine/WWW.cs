// Stand-in for UnityEngine.WWW: fetches a file:// or http(s):// URL in the background; yield it to wait.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private volatile bool done;
        private byte[] data = new byte[0];

        public WWW(string url)
        {
            this.url = url;
            Task.Run(() =>
            {
                try
                {
                    Uri uri = new Uri(url);
                    if (uri.IsFile) data = File.ReadAllBytes(uri.LocalPath);
                    else using (HttpClient http = new HttpClient()) data = http.GetByteArrayAsync(uri).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
                done = true;
            });
        }

        public string url { get; private set; }
        public bool isDone { get { return done; } }
        /// <summary>
        /// Progress jumps straight from 0 to 1 here; Unity's WWW reports the downloaded fraction in
        /// between.
        /// </summary>
        public float progress { get { return done ? 1f : 0f; } }
        public string error { get; private set; }
        public byte[] bytes { get { return data; } }
        public string text { get { return Encoding.UTF8.GetString(data); } }
        /// <summary>The fetched image: no decoding here, a blank texture (missing art is a blank placeholder).</summary>
        public Texture2D texture
        {
            get
            {
                Texture2D tex = new Texture2D(1, 1) { name = url };
                tex.LoadImage(data);
                return tex;
            }
        }
        public override bool keepWaiting { get { return !done; } }
        /// <summary>
        /// Dispose does nothing here, so a running fetch still finishes; Unity's WWW aborts it.
        /// </summary>
        public void Dispose() { }
    }
}
