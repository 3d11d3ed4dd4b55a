namespace Technology.Core.Auth
{
	/// <summary>
	/// The result of connecting or disconnecting a first-party account.
	/// </summary>
	public class AuthenticationResponse
	{
	}
}
