namespace Technology.Core.Native
{
	/// <summary>
	/// Native receiver event handler.
	/// </summary>
	public delegate void NativeReceiverEventHandler(string json);
}
