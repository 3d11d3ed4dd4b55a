namespace Technology.Core.Dialog
{
	/// <summary>
	/// The context of a finished input dialog.
	/// </summary>
	public interface IDialogInputContext : IDialogIOContext
	{
	}
}
