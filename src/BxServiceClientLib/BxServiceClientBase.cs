namespace BxServiceClientLib
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.Net.Http;
	using System.Text;
	using Newtonsoft.Json;

	/// <summary>
	/// The base of the service clients: each call sends one synchronous HTTP request to the service and reads its JSON answer.
	/// </summary>
	public abstract class BxServiceClientBase
	{
		/// <summary>
		/// The service root, ending in '/'.
		/// </summary>
		private readonly Uri serviceURL;

		/// <summary>
		/// The HTTP client, which carries the request headers.
		/// </summary>
		private readonly HttpClient httpClient = new HttpClient ();

		/// <summary>
		/// Initializes a new instance of the <see cref="BxServiceClientBase" /> class.
		/// </summary>
		/// <param name="serviceURL">The service URL.</param>
		/// <param name="accessToken">The access token.</param>
		/// <param name="company">The service company name.</param>
		/// <param name="username">The service user name.</param>
		/// <param name="password">The service user password.</param>
		/// <param name="isoLanguage">The ISO language.</param>
		/// <param name="deviceId">The device id.</param>
		/// <param name="processId">The consumer process id.</param>
		/// <param name="processUser">The consumer process user id.</param>
		protected BxServiceClientBase (Uri serviceURL, string accessToken, string company, string username, string password, string isoLanguage, string deviceId, string processId, string processUser)
		{
			this.serviceURL = serviceURL;
			string[] headers = { "accessToken", accessToken, "company", company, "username", username, "password", password, "isoLanguage", isoLanguage, "deviceId", deviceId, "processId", processId, "processUser", processUser };
			for (int i = 0; i < headers.Length; i += 2)
			{
				if (headers[i + 1] != null)
				{
					httpClient.DefaultRequestHeaders.TryAddWithoutValidation (headers[i], headers[i + 1]);
				}
			}
		}

		/// <summary>
		/// Sends a GET request and reads the answer.
		/// </summary>
		/// <typeparam name="T">The type of the answer.</typeparam>
		/// <param name="resource">The controller with its query text.</param>
		/// <returns>The answer.</returns>
		protected T Get<T> (string resource)
		{
			return Read<T> (Send (HttpMethod.Get, resource, null));
		}

		/// <summary>
		/// Sends a PUT request with the data as its body.
		/// </summary>
		/// <param name="resource">The controller with its query text.</param>
		/// <param name="data">The data to send.</param>
		protected void Put (string resource, object data)
		{
			Send (HttpMethod.Put, resource, data).Dispose ();
		}

		/// <summary>
		/// Sends a POST request with the data as its body and reads the answer.
		/// </summary>
		/// <typeparam name="T">The type of the answer.</typeparam>
		/// <param name="resource">The controller with its query text.</param>
		/// <param name="data">The data to send.</param>
		/// <returns>The answer.</returns>
		protected T Post<T> (string resource, object data)
		{
			return Read<T> (Send (HttpMethod.Post, resource, data));
		}

		/// <summary>
		/// Sends a POST request with the data as its body.
		/// </summary>
		/// <param name="resource">The controller with its query text.</param>
		/// <param name="data">The data to send.</param>
		protected void Post (string resource, object data)
		{
			Send (HttpMethod.Post, resource, data).Dispose ();
		}

		/// <summary>
		/// Creates the query text of the pairs name, value, name, value ...
		/// </summary>
		/// <param name="namesAndValues">The names and values.</param>
		/// <returns>The query text, such as "?name1=value1&amp;name2=value2".</returns>
		protected static string CreateQueryParameters (params object[] namesAndValues)
		{
			var query = new StringBuilder ();
			for (int i = 0; i < namesAndValues.Length; i += 2)
			{
				object value = namesAndValues[i + 1];
				string text = value is DateTime date ? date.ToString ("s", CultureInfo.InvariantCulture) : Convert.ToString (value, CultureInfo.InvariantCulture);
				query.Append (i == 0 ? '?' : '&').Append (Uri.EscapeDataString ((string)namesAndValues[i])).Append ('=').Append (Uri.EscapeDataString (text));
			}

			return query.ToString ();
		}

		/// <summary>
		/// Sends one request and makes sure that its answer is a success.
		/// </summary>
		/// <param name="method">The HTTP method.</param>
		/// <param name="resource">The controller with its query text.</param>
		/// <param name="data">The data to send as JSON, or null for a request without a body.</param>
		/// <returns>The answer.</returns>
		private HttpResponseMessage Send (HttpMethod method, string resource, object data)
		{
			var message = new HttpRequestMessage (method, new Uri (serviceURL, resource));
			if (method != HttpMethod.Get)
			{
				message.Content = new StringContent (JsonConvert.SerializeObject (data), Encoding.UTF8, "application/json");
			}

			HttpResponseMessage response = httpClient.Send (message);
			response.EnsureSuccessStatusCode ();
			return response;
		}

		/// <summary>
		/// Reads the JSON answer.
		/// </summary>
		/// <typeparam name="T">The type of the answer.</typeparam>
		/// <param name="response">The answer.</param>
		/// <returns>The answer's content.</returns>
		private static T Read<T> (HttpResponseMessage response)
		{
			using (response)
			using (var reader = new StreamReader (response.Content.ReadAsStream ()))
			{
				return JsonConvert.DeserializeObject<T> (reader.ReadToEnd ());
			}
		}
	}
}
