using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Creates objects by runtime type. The constructor arguments are matched by their position.
	/// </summary>
	public interface IFactory
	{
		/// <summary>
		/// Create a new instance of a class using a non-default constructor
		/// </summary>
		object CreateInstance(Type type, params object[] constructorArgs);

		/// <summary>
		/// Create a new instance of a class using a non-default constructor
		/// </summary>
		T CreateInstance<T>(params object[] constructorArgs);
	}
}
