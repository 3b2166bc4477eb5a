// Stand-in for the Unity engine's WWW: a real HTTP GET through .NET's HttpClient, whose default
// proxy follows the http_proxy setting.
using System.Collections;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	/// <summary>
	/// A coroutine that yields it waits for the answer.
	/// </summary>
	public class WWW : IEnumerator {
		private static readonly HttpClient Client = new HttpClient ();
		private readonly Task<string> Request;

		public string url { get; private set; }

		public WWW (string url) {
			this.url = url;
			Request = Client.GetStringAsync (url);
		}

		/// <summary>
		/// The answer, or empty where the request failed.
		/// </summary>
		public string text {
			get {
				return error == null ? Request.Result : "";
			}
		}

		/// <summary>
		/// Why the request failed, or null.
		/// </summary>
		public string error {
			get {
				try {
					Request.Wait ();
					return null;
				} catch (System.AggregateException E) {
					return E.InnerException.Message;
				}
			}
		}

		public static string EscapeURL (string s) {
			return WebUtility.UrlEncode (s);
		}

		object IEnumerator.Current { get { return null; } }

		bool IEnumerator.MoveNext () {
			// Reading the answer waits for it.
			return text == null;
		}

		void IEnumerator.Reset () {
		}
	}
}
