namespace ZenreLor
{
	/// <summary>
	/// A count of the users of an object.
	/// </summary>
	public class SKReferenceObject
	{
		protected int mRefCount ;

		public virtual int increaseRef()
		{
			return ++mRefCount ;
		}

		public int decreaseRef()
		{
			return --mRefCount ;
		}

		public int getRef()
		{
			return mRefCount ;
		}
	}
}
