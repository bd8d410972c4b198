// Stand-ins for Unity, BepInEx, Stratum and OtherLoader: only the members that the mod calls.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using static System.Reflection.BindingFlags;
namespace UnityEngine
{
	public class Transform { public Vector3 position; }
	public class AudioClip { public string name; }
	public class AudioSource
	{
		public AudioClip clip;
		public float pitch;
		/// <summary>
		/// Prints the current time and clip name; a real AudioSource plays sound.
		/// </summary>
		public void Play() => Console.WriteLine($"{MonoBehaviour.Time:0.00} {clip?.name}");
	}
	public record WaitForSeconds(float Seconds);
	public static class Random
	{
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}
	public class MonoBehaviour
	{
		public Transform transform = new();
		public static float Time;
		private static readonly PriorityQueue<Action, float> Timers = new();
		/// <summary>
		/// Awake runs from the constructor here, whereas Unity calls it itself for components it
		/// creates.
		/// </summary>
		public MonoBehaviour() => GetType().GetMethod("Awake", NonPublic | Instance)?.Invoke(this, null);
		public void Invoke(string method, float delay) => Timers.Enqueue(() => GetType().GetMethod(method, NonPublic | Instance).Invoke(this, null), Time + delay);
		/// <summary>
		/// Only a yielded WaitForSeconds resumes the routine; null or any other value ends it,
		/// unlike Unity, which resumes next frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext() && routine.Current is WaitForSeconds wait) Timers.Enqueue(() => StartCoroutine(routine), Time + wait.Seconds); }
		public static void Run(float seconds)
		{
			float end = Time + seconds;
			while (Timers.TryPeek(out Action timer, out float due) && due <= end) { Time = due; Timers.Dequeue(); timer(); }
			Time = end;
		}
	}
}
namespace BepInEx
{
	public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected object Logger; }
	public class BepInPlugin(string guid, string name, string version) : Attribute;
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class BepInDependency(string guid, BepInDependency.DependencyFlags flags = 0) : Attribute { public enum DependencyFlags { HardDependency = 1, SoftDependency } }
}
namespace Stratum
{
	public readonly struct Empty;
	public class IStageContext<TRet> { public object Stage; }
	public class PluginDirectories { public DirectoryInfo Resources = new("resources"); }
	public abstract class StratumPlugin : BepInEx.BaseUnityPlugin
	{
		protected PluginDirectories Directories = new();
		public abstract void OnSetup(IStageContext<Empty> ctx);
		public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
	}
}
namespace Stratum.Jobs
{
	public delegate TRet Job<TRet>(object stage, object logger);
	public class AssetPipeline<TRet>(DirectoryInfo root)
	{
		public List<Job<TRet>> Jobs = new();
		public void AddAsset(string plugin, string name, string path) => Jobs.Add((stage, logger) =>
		{
			Console.WriteLine($"{plugin} {name} {root.GetFileSystemInfos(path)[0].Name}");
			return default;
		});
	}
}
