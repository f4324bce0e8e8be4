// Stand-in for the Unity engine: saved values, levels, time, random numbers, value types and
// the components that only keep what they are told, only what src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Kept in memory: every start of the stand-in is a new install.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
		static object Ler (string chave) { object valor; valores.TryGetValue(chave, out valor); return valor; }

		public static int GetInt (string key) { object valor = Ler(key); return valor is int ? (int)valor : 0; }
		public static float GetFloat (string key) { object valor = Ler(key); return valor is float ? (float)valor : 0f; }
		public static string GetString (string key) { return Ler(key) as string ?? ""; }
		public static void SetInt (string key, int value) { valores[key] = value; }
		public static void SetString (string key, string value) { valores[key] = value; }
		public static void DeleteAll () { valores.Clear(); }
	}

	public static class Application
	{
		// Takes effect at the end of the frame.
		public static void LoadLevel (string name) { Motor.pedido = name; }
		public static void Quit () { Motor.sair = true; }
	}

	public class WaitForSeconds
	{
		public readonly float segundos;
		public WaitForSeconds (float seconds) { segundos = seconds; }
	}

	public static class Random
	{
		static readonly System.Random gerador = new System.Random();
		// The maximum is excluded.
		public static int Range (int min, int max) { return gerador.Next(min, max); }
	}

	public static class Time { public static float deltaTime; }
	public static class Screen { public static int sleepTimeout; }
	public static class SleepTimeout { public const int NeverSleep = -1; }
	public static class Mathf { public const float Deg2Rad = (float)(Math.PI / 180); }
	public static class SystemInfo { public static bool supportsImageEffects = true; }

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1f); } }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4 (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public class Sprite : Object { }

	public class AudioSource : Behaviour
	{
		public int tocado;
		public void Play () { tocado++; }
	}

	public class Animation : Behaviour
	{
		public string tocada;
		public void Play (string animation) { tocada = animation; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute { public RequireComponent (Type type) { } }
	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute { public AddComponentMenu (string menuName) { } }
	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute { }
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform { }
}
