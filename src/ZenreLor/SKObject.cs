/*
 * Holds the name-keyed registry shared by all SKObject subclasses and calls their virtual hooks:
 * onRegister when an object is added, onUpdate and onLateUpdate each frame, onReset on sReset, and
 * onUnregister when an object is dropped. Each static loop works on a copy of the values, so a
 * hook may add or delete objects without breaking the loop. sLateUpdate skips a deleted object as
 * soon as its flag is set.
 */
using System.Collections.Generic;

namespace ZenreLor
{
	/// <summary>
	/// Objects registered by name; the app updates every registered object each frame. An object
	/// deleted with deleteObject is unregistered on the next update.
	/// </summary>
	public class SKObject : ISKObject
	{
		static Dictionary<string, SKObject> sObjects = new Dictionary<string, SKObject>() ;

		protected string mName ;
		protected bool mIsRemoved ;

		public static SKObject sGetObject( string name )
		{
			SKObject obj ;
			sObjects.TryGetValue( name, out obj ) ;
			return obj ;
		}

		/// <summary>
		/// When the name already holds an object of another type, nothing is created and the cast
		/// yields null.
		/// </summary>
		public static T sGetObject<T>( string name ) where T : SKObject, new()
		{
			SKObject obj = sGetObject( name ) ;
			if ( obj == null )
			{
				obj = new T() ;
				sAddObject( name, obj ) ;
			}
			return obj as T ;
		}

		public static void sAddObject( string name, SKObject obj )
		{
			// An object already under the name is replaced. onRegister also clears the removed
			// flag, so a deleted object that is added again is live.
			sObjects[name] = obj ;
			obj.onRegister( name ) ;
		}

		public static void sReset()
		{
			foreach ( SKObject obj in new List<SKObject>( sObjects.Values ) )
			{
				obj.onReset() ;
			}
		}

		public static void sClear()
		{
			List<SKObject> objs = new List<SKObject>( sObjects.Values ) ;
			// The registry is emptied before the hooks run, so sGetObject returns null inside
			// onUnregister.
			sObjects.Clear() ;
			foreach ( SKObject obj in objs )
			{
				obj.onUnregister() ;
			}
		}

		public static void sUpdate( float dtTime, float unscaleDtTime )
		{
			foreach ( SKObject obj in new List<SKObject>( sObjects.Values ) )
			{
				if ( obj.isRemoved() )
				{
					sObjects.Remove( obj.getName() ) ;
					obj.onUnregister() ;
				}
				else
				{
					obj.onUpdate( dtTime, unscaleDtTime ) ;
				}
			}
		}

		public static void sLateUpdate( float dtTime, float unscaleDtTime )
		{
			foreach ( SKObject obj in new List<SKObject>( sObjects.Values ) )
			{
				if ( !obj.isRemoved() )
				{
					obj.onLateUpdate( dtTime, unscaleDtTime ) ;
				}
			}
		}

		public string getName()
		{
			return mName ;
		}

		public virtual int getType()
		{
			return (int)SKObjectType._ObjectType_Object ;
		}

		public virtual void onUpdate( float dtTime, float unscaleDtTime )
		{
		}

		public virtual void onLateUpdate( float dtTime, float unscaleDtTime )
		{
		}

		public virtual bool onRegister( string name )
		{
			mName = name ;
			mIsRemoved = false ;
			return true ;
		}

		public virtual void onUnregister()
		{
		}

		public virtual void onMessage( params object[] parms )
		{
		}

		public virtual void onReset()
		{
		}

		public void deleteObject()
		{
			mIsRemoved = true ;
		}

		public bool isRemoved()
		{
			return mIsRemoved ;
		}
	}
}
