// Stand-in for the Unity engine: only the members the code calls. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { DontRequireReceiver }
	public enum iPhoneTouchPhase { Began, Ended }
	
	public class Object
	{
		internal static List<MonoBehaviour> m_pScene = new List<MonoBehaviour>();
		public string name;
		public static Object FindObjectOfType(Type pType) { return m_pScene.Find(pType.IsInstanceOfType); }
		public static Object[] FindObjectsOfType(Type pType) { return m_pScene.FindAll(pType.IsInstanceOfType).ToArray(); }
	}
	
	public class GameObject : Object
	{
		public GameObject(string pName) { name = pName; }
		
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T pScript = new T { name = name };
			m_pScene.Add(pScript);
			pScript.SendMessage("Awake", null, SendMessageOptions.DontRequireReceiver);
			return pScript;
		}
	}
	
	public class MonoBehaviour : Object
	{
		public void SendMessage(string pName, object pValue, SendMessageOptions pOptions)
		{
			// Only this script's own method is invoked, whereas Unity's SendMessage calls it on
			// every MonoBehaviour of the GameObject.
			MethodInfo pMethod = GetType().GetMethod(pName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			pMethod?.Invoke(this, pMethod.GetParameters().Length == 0 ? null : new[] { pValue });
		}
	}
	
	public class Texture2D : Object { public Texture2D(int pWidth, int pHeight) {} } //nothing is drawn: only its name is kept
	
	public struct Vector2
	{
		public float x, y;
		public Vector2(float pX, float pY) { x = pX; y = pY; }
		public override string ToString() { return $"({x:0.##}, {y:0.##})"; }
	}
	
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float pX, float pY, float pZ) { x = pX; y = pY; z = pZ; }
		public override string ToString() { return $"({x:0.##}, {y:0.##}, {z:0.##})"; }
	}
	
	public struct Color
	{
		public float r, g, b, a;
		public Color(float pR, float pG, float pB, float pA = 1) { r = pR; g = pG; b = pB; a = pA; }
		public override string ToString() { return $"RGBA({r:0.##}, {g:0.##}, {b:0.##}, {a:0.##})"; }
	}
	
	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float pX, float pY, float pWidth, float pHeight) { x = pX; y = pY; width = pWidth; height = pHeight; }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public override string ToString() { return $"({x:0.##}, {y:0.##}, {width:0.##}, {height:0.##})"; }
	}
	
	/// <summary>
	/// isEditor is fixed at true here, whereas Unity reports whether the code runs inside the
	/// Editor.
	/// </summary>
	public static class Application { public static int targetFrameRate; public static bool isEditor = true; }
	
	/// <summary>
	/// These are plain writable fields here, while Unity's are read-only properties the engine
	/// sets.
	/// </summary>
	public static class Time { public static float deltaTime; public static int frameCount; }
	
	public static class Random { static System.Random m_pRandom = new System.Random(); public static int Range(int pMin, int pMax) { return m_pRandom.Next(pMin, pMax); } }
	
	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public static float Sin(float p) { return (float)Math.Sin(p); }
		public static float Clamp01(float p) { return Math.Clamp(p, 0, 1); }
		public static float MoveTowards(float pFrom, float pTo, float pStep) { return Math.Abs(pTo - pFrom) <= pStep ? pTo : pFrom + Math.Sign(pTo - pFrom) * pStep; }
	}
	
	public static class Debug { public static void Log(object p) { Console.WriteLine(p); } }
	
	public struct iPhoneTouch { public Vector2 position; public iPhoneTouchPhase phase; }
	
	public static class iPhoneInput { public static iPhoneTouch[] touches = new iPhoneTouch[0]; }
}
//end UnityEngine
