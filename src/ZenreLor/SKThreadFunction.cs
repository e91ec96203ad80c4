/*
 * Declares a nested delegate type that takes no arguments and returns nothing.
 */
namespace ZenreLor
{
	public class SKThreadFunction
	{
		public delegate void SKThreadVoidDelegate() ;
	}
}
