/*
 * Stages of a download, ending in complete, failed or cancelled.
 */
namespace Technology.Core.Common
{
	public enum DownloadStatus
	{
		NotStarted,
		Downloading,
		Complete,
		Failed,
		Cancelled
	}

}
