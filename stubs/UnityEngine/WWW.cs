// Stand-in for Unity's engine: a real HTTP request, GET without a form, a form post with one;
// Dispose aborts it.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : System.IDisposable
    {
        private static readonly HttpClient client = new HttpClient();

        private readonly CancellationTokenSource abort = new CancellationTokenSource();
        private volatile bool done;

        public WWW(string url)
        {
            Load(client.GetAsync(url, abort.Token));
        }

        public WWW(string url, WWWForm form)
        {
            Load(client.PostAsync(url, new FormUrlEncodedContent(form.fields), abort.Token));
        }

        /// <summary>True once the answer or the failure is in.</summary>
        public bool isDone
        {
            get { return done; }
        }

        /// <summary>Null on a 2xx answer, else the status or the connection failure.</summary>
        public string error { get; private set; }

        public string text { get; private set; }

        public void Dispose()
        {
            abort.Cancel();
        }

        private async void Load(Task<HttpResponseMessage> request)
        {
            try
            {
                HttpResponseMessage response = await request.ConfigureAwait(false);
                text = await response.Content.ReadAsStringAsync(abort.Token).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (System.Exception e)
            {
                error = e.Message;
            }
            done = true;
        }
    }
}
