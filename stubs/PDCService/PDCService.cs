// Stand-in for the PDC web service, which can't be had here: it answers each request from a JSON data file and keeps what it is sent; it computes nothing of the real service.
namespace Stubs
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Text.Json;
	using System.Text.RegularExpressions;
	using System.Threading;

	/// <summary>
	/// The stand-in for the PDC web service: answers each request from its data and keeps what it is sent.
	/// </summary>
	public class PDCService
	{
		/// <summary>
		/// The JSON answers by request, "METHOD path?query".
		/// </summary>
		private readonly Dictionary<string, string> answers = new Dictionary<string, string> ();

		/// <summary>
		/// The listener of the running service.
		/// </summary>
		private HttpListener listener;

		/// <summary>
		/// Initializes a new instance of the <see cref="PDCService" /> class.
		/// </summary>
		/// <param name="dataJson">The JSON object of the answers by request, "METHOD path?query".</param>
		public PDCService (string dataJson)
		{
			foreach (JsonProperty answer in JsonDocument.Parse (dataJson).RootElement.EnumerateObject ())
			{
				answers[answer.Name] = answer.Value.GetRawText ();
			}
		}

		/// <summary>
		/// Gets the received requests in order: the request, then the body when there is one.
		/// </summary>
		public List<string> Requests { get; } = new List<string> ();

		/// <summary>
		/// Starts listening on the service root and answers on a background thread.
		/// </summary>
		/// <param name="serviceRoot">The service root, such as http://127.0.0.1:5080/pdc/.</param>
		public void Start (string serviceRoot)
		{
			listener = new HttpListener ();
			listener.Prefixes.Add (serviceRoot);
			listener.Start ();
			string rootPath = new Uri (serviceRoot).AbsolutePath;
			new Thread (() =>
			{
				try
				{
					while (true)
					{
						Answer (listener.GetContext (), rootPath);
					}
				}
				catch (HttpListenerException)
				{
				}
				catch (ObjectDisposedException)
				{
				}
			}) { IsBackground = true }.Start ();
		}

		/// <summary>
		/// Stops the service.
		/// </summary>
		public void Stop ()
		{
			listener.Close ();
		}

		/// <summary>
		/// Keeps one request and answers it.
		/// </summary>
		/// <param name="context">The request's context.</param>
		/// <param name="rootPath">The path of the service root.</param>
		private void Answer (HttpListenerContext context, string rootPath)
		{
			string method = context.Request.HttpMethod;
			string key = method + " " + context.Request.RawUrl.Substring (rootPath.Length);
			string body = new StreamReader (context.Request.InputStream).ReadToEnd ();
			string request = body.Length > 0 ? key + " " + body : key;
			Requests.Add (request);
			Console.WriteLine (request);

			string answer;
			if (Regex.IsMatch (key, @"[?&]dummy(PDC|PTM|QC|WC)Lic="))
			{
				answer = "{\"Value\": false}";
			}
			else if (!answers.TryGetValue (key, out answer))
			{
				context.Response.StatusCode = method == "PUT" || method == "POST" ? 204 : 404;
				context.Response.Close ();
				return;
			}

			byte[] content = Encoding.UTF8.GetBytes (answer);
			context.Response.ContentType = "application/json";
			context.Response.Close (content, false);
		}
	}
}
