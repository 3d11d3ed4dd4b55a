namespace Technology.Core.Common
{
	/// <summary> Instance based customizable registry object. </summary>
	public interface IRegistrable
	{ 
		/// <summary>
		/// Both return bool, so the caller learns whether the registration or removal took effect.
		/// </summary>
		bool Register<T>(T obj);
		bool Unregister<T>(T obj);
	}
}
