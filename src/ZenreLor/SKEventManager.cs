using System.Collections.Generic;

namespace ZenreLor
{
	/// <summary>
	/// The event bus: listeners by event id. A listener removed or done during a dispatch is not
	/// called again, in that dispatch or later.
	/// </summary>
	public static class SKEventManager
	{
		static Dictionary<int, List<SKEventListener>> mEvents = new Dictionary<int, List<SKEventListener>>() ;

		public static void clear()
		{
			foreach( List<SKEventListener> list in mEvents.Values )
				foreach( SKEventListener l in list )
					l.clear() ;
			mEvents.Clear() ;
		}

		public static List<SKEventListener> findEventList( int eventId )
		{
			List<SKEventListener> list ;
			mEvents.TryGetValue( eventId, out list ) ;
			return list ;
		}

		public static SKEventListener findEventData( int eventId, string tag )
		{
			List<SKEventListener> list = findEventList( eventId ) ;
			return list == null ? null : list.Find( l => l.isSameTag( tag ) ) ;
		}

		public static bool removeListener( SKEventListener l )
		{
			List<SKEventListener> list = findEventList( l.getEventId() ) ;
			l.markRemoved() ;
			return list != null && list.Remove( l ) ;
		}

		public static bool removeListener( SKEventType e, string tag )
		{
			return removeListener( (int)e, tag ) ;
		}

		public static bool removeListener( int e, string tag )
		{
			SKEventListener l = findEventData( e, tag ) ;
			return l != null && removeListener( l ) ;
		}

		public static void addListener( SKEventListener l )
		{
			List<SKEventListener> list = findEventList( l.getEventId() ) ;
			if( list == null )
			{
				list = new List<SKEventListener>() ;
				mEvents[l.getEventId()] = list ;
			}
			list.Add( l ) ;
		}

		public static SKEventListener addListener( SKEventType e, string tag, SKDelegate d )
		{
			return addListener( (int)e, tag, d ) ;
		}

		public static SKEventListener addListener( int e, string tag, SKDelegate d )
		{
			SKEventListener l = new SKEventListener( e, tag, d ) ;
			addListener( l ) ;
			return l ;
		}

		public static void postEvent( SKEventType e, params object[] args )
		{
			postEvent( (int)e, args ) ;
		}

		/// <summary>
		/// Dispatches over a copy of the list, so listeners may be added or removed from inside a call;
		/// done listeners leave the list afterwards.
		/// </summary>
		public static void postEvent( int e, params object[] args )
		{
			List<SKEventListener> list = findEventList( e ) ;
			if( list == null )
				return ;
			foreach( SKEventListener l in list.ToArray() )
				l.check( args ) ;
			list.RemoveAll( l => l.isDone() ) ;
		}
	}
}
