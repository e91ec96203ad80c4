// Stand-in for the engine's WWW and WWWForm: a real HTTP request (HttpClient) that completes in the background.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>GET, or POST of the form's url-encoded fields; text and error are read once isDone.</summary>
	public class WWW : IDisposable
	{
		/// <summary>
		/// The shared HttpClient keeps its default 100-second timeout, so a slower request ends
		/// with error set to the exception's message; Unity's WWW sets no timeout of its own.
		/// </summary>
		static readonly HttpClient sClient = new HttpClient();
		readonly CancellationTokenSource mCancel = new CancellationTokenSource();
		readonly Task mTask;

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form) { mTask = request(url, form); }

		async Task request(string url, WWWForm form)
		{
			try
			{
				HttpResponseMessage response;
				if (form == null)
				{
					response = await sClient.GetAsync(url, mCancel.Token);
				}
				else
				{
					ByteArrayContent content = new ByteArrayContent(form.data);
					content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
					response = await sClient.PostAsync(url, content, mCancel.Token);
				}
				text = await response.Content.ReadAsStringAsync(mCancel.Token);
				if (!response.IsSuccessStatusCode)
					error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public bool isDone { get { return mTask.IsCompleted; } }
		public string text { get; private set; } = "";
		public string error { get; private set; }

		public void Dispose() { mCancel.Cancel(); }
	}

	public class WWWForm
	{
		readonly List<string> mFields = new List<string>();

		public void AddField(string fieldName, string value)
		{
			mFields.Add(Uri.EscapeDataString(fieldName) + "=" + Uri.EscapeDataString(value));
		}

		/// <summary>The fields url-encoded: a=1&amp;b=2.</summary>
		public byte[] data { get { return Encoding.UTF8.GetBytes(string.Join("&", mFields)); } }
	}
}
