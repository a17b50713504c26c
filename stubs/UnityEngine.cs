// A plain stand-in for the Unity engine: only what is called here.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Counts only null as false; Unity's operator also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool( Object o ) => o != null;

		public static void DontDestroyOnLoad( Object o ) { }
	}

	public class MonoBehaviour : Object
	{
		static List<IEnumerator> routines = new List<IEnumerator>();

		//runs to the first yield, the rest in the frames
		public void StartCoroutine( IEnumerator routine )
		{
			if( routine.MoveNext() ) routines.Add( routine );
		}

		//one frame; true while a routine is left
		public static bool Frame()
		{
			routines.RemoveAll( r => !r.MoveNext() );
			return routines.Count > 0;
		}
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;
		public List<GameObject> children = new List<GameObject>();
		List<Object> components = new List<Object>();

		public GameObject( string name ) { }

		public T AddComponent<T>() where T : Object, new()
		{
			T c = new T();
			components.Add( c );
			return c;
		}

		public void SetActive( bool value ) { activeSelf = value; }

		/// <summary>
		/// Includes components of inactive objects, unlike Unity's default, which leaves them out.
		/// </summary>
		public T[] GetComponentsInChildren<T>() where T : Object
		{
			var found = new List<T>();
			foreach( var c in components ) if( c is T t ) found.Add( t );
			foreach( var g in children ) found.AddRange( g.GetComponentsInChildren<T>() );
			return found.ToArray();
		}
	}

	public class CanvasRenderer : Object
	{
		float alpha;
		public void SetAlpha( float a ) { alpha = a; }
		public float GetAlpha() { return alpha; }
	}

	public static class Time
	{
		/// <summary>
		/// Fixed here, unlike Unity's measured frame time.
		/// </summary>
		public static float deltaTime = 1 / 60f;
	}

	public static class Mathf
	{
		public static float Lerp( float a, float b, float t ) => a + ( b - a ) * System.Math.Clamp( t, 0, 1 );
	}

	public class HideInInspector : System.Attribute { }
}
