using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreLor
{
	/// <summary>
	/// Downloads one file at a time over HTTP in the background. Registered on its first download, so
	/// the app's frames drive onUpdate, which calls back on the main thread: mDownloadDelegate(
	/// loadedBytes, totalBytes ) as bytes arrive (total is -1 when the server gives no length), then
	/// mComplateDelegate( isOk, error ) once.
	/// </summary>
	public class SKDownload : SKObject
	{
		static HttpClient sClient = new HttpClient() ;
		static int sDownloadCount ;

		public SKDelegate mDownloadDelegate ;
		public SKDelegate mComplateDelegate ;

		Task mTask ;
		CancellationTokenSource mCancel ;
		long mLoaded ;
		long mTotal ;
		long mReported ;

		public override void onUpdate( float dtTime, float unscaleDtTime )
		{
			if ( mTask == null )
			{
				return ;
			}
			Task task = mTask ;
			bool isDone = task.IsCompleted ;
			long loaded = Interlocked.Read( ref mLoaded ) ;
			if ( loaded != mReported && mDownloadDelegate != null )
			{
				mDownloadDelegate.call( loaded, Interlocked.Read( ref mTotal ) ) ;
			}
			// The progress callback may have cleared or restarted the download: nothing more of this one.
			if ( task != mTask )
			{
				return ;
			}
			mReported = loaded ;
			if ( isDone )
			{
				mTask = null ;
				if ( mComplateDelegate != null )
				{
					mComplateDelegate.call( task.IsCompletedSuccessfully, task.Exception == null ? null : task.Exception.InnerException.Message ) ;
				}
			}
		}

		public override void onUnregister()
		{
			clear() ;
			base.onUnregister() ;
		}

		/// <summary>
		/// Stops the download (nothing more is reported) and lets go of the delegates.
		/// </summary>
		public void clear()
		{
			if ( mCancel != null )
			{
				mCancel.Cancel() ;
				mCancel = null ;
			}
			if ( mTask != null )
			{
				// The stopped download lets go of its temp file before a new one may take it.
				Task.WaitAny( mTask ) ;
			}
			mTask = null ;
			mDownloadDelegate = null ;
			mComplateDelegate = null ;
		}

		/// <summary>
		/// Starts downloading url to path; false when a download is running or, unless isOverwrite,
		/// when the file is already there. The file appears once it is complete.
		/// </summary>
		public bool downloadFile( string url, string path, bool isOverwrite = false )
		{
			if ( mTask != null || ( !isOverwrite && File.Exists( path ) ) )
			{
				return false ;
			}
			if ( mName == null )
			{
				sAddObject( "SKDownload" + ( ++sDownloadCount ), this ) ;
			}
			mLoaded = mReported = 0 ;
			mTotal = -1 ;
			mCancel = new CancellationTokenSource() ;
			mTask = download( url, path, mCancel.Token ) ;
			return true ;
		}

		async Task download( string url, string path, CancellationToken token )
		{
			string temp = path + ".download" ;
			Directory.CreateDirectory( Path.GetDirectoryName( Path.GetFullPath( path ) ) ) ;
			bool isMine = false ;
			try
			{
				using ( HttpResponseMessage response = await sClient.GetAsync( url, HttpCompletionOption.ResponseHeadersRead, token ) )
				{
					response.EnsureSuccessStatusCode() ;
					Interlocked.Exchange( ref mTotal, response.Content.Headers.ContentLength ?? -1 ) ;
					using ( Stream input = await response.Content.ReadAsStreamAsync( token ) )
					using ( FileStream output = File.Create( temp ) )
					{
						isMine = true ;
						byte[] buffer = new byte[8192] ;
						int n ;
						while ( ( n = await input.ReadAsync( buffer, 0, buffer.Length, token ) ) > 0 )
						{
							output.Write( buffer, 0, n ) ;
							Interlocked.Add( ref mLoaded, n ) ;
						}
					}
				}
				File.Move( temp, path, true ) ;
			}
			// Another download to the same path that holds the temp file keeps it.
			catch when ( isMine )
			{
				File.Delete( temp ) ;
				throw ;
			}
		}
	}
}
