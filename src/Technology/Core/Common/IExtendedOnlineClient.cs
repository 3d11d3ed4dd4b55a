/*
 * Internal disposable HTTP client contract. It covers synchronous and asynchronous string and data
 * downloads, string uploads, cancellation, request and response headers, status code and encoding.
 * The async methods return nothing and report through the completed events.
 */
using System; using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Text;

namespace Technology.Core.Common
{ 
	internal interface IExtendedOnlineClient : IDisposable
	{
		event EventHandler<DownloadStringCompletedEventArgs> DownloadStringCompleted;
		event EventHandler<DownloadDataCompletedEventArgs> DownloadDataCompleted;
		event EventHandler<UploadStringCompletedEventArgs> UploadStringCompleted;

		Encoding Encoding { get; set; }
		 
		WebHeaderCollection GetRequestHeaders();
		WebHeaderCollection GetResponseHeaders();
		HttpStatusCode StatusCode { get; }
		/// <summary>
		/// Stream access is callback-based: the opened Stream is handed to the response action.
		/// </summary>
		void OpenStreamAsync(Uri address, Action<Stream> response);

		void AddHeader(string key, string value); 

		string UploadString(Uri uri, string type, string postData); 
		string DownloadString(Uri uri); 
		byte[] DownloadData(Uri uri); 
		void DownloadStringAsync(Uri uri); 
		void DownloadDataAsync(Uri uri); 
		void UploadStringAsync(Uri uri, string type, string postData); 
		void CancelAsync(); 
	}
}
