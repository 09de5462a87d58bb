// Stand-in for UnityEngine.Object: names, Instantiate, Destroy and FindObjectOfType over the
// scene that Engine keeps.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; } = "";

		/// <summary>As in Unity, the object goes at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null && !Engine.doomed.Contains(obj)) Engine.doomed.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj is GameObject go)
			{
				if (go.activeInHierarchy)
					foreach (var c in go.components.ToArray()) Engine.Send(c, "OnDisable");
				Engine.objects.Remove(go);
				foreach (var child in Engine.objects.Where(o => o.transform.parent == go.transform).ToArray())
					DestroyNow(child);
				foreach (var c in go.components.ToArray()) Detach(c);
			}
			else if (obj is Component c)
			{
				c.gameObject?.components.Remove(c);
				Detach(c);
			}
		}

		static void Detach(Component c)
		{
			Engine.timers.RemoveAll(t => t.owner == c);
			Engine.routines.RemoveAll(r => r.owner == c);
			Engine.started.Remove(c);
			c.gameObject = null;
		}

		public static Object FindObjectOfType(Type type)
		{
			return Engine.Live().FirstOrDefault(type.IsInstanceOfType);
		}

		/// <summary>A copy of the object and its components, placed in the scene; they wake at once.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var source = original as GameObject;
			var copy = new GameObject(source.name + "(Clone)");
			copy.activeSelf = source.activeSelf;
			copy.transform.position = position;
			copy.transform.localScale = source.transform.localScale;
			// The rotation argument is not used; the source's angles are copied, unlike Unity,
			// which applies the given rotation.
			copy.transform.localEulerAngles = source.transform.localEulerAngles;
			foreach (var c in source.components.Where(c => !(c is Transform)))
			{
				var clone = (Component)Activator.CreateInstance(c.GetType(), true);
				for (var type = c.GetType(); type != typeof(Object); type = type.BaseType)
					foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(clone, f.GetValue(c));
				clone.gameObject = copy;
				clone.awake = false;
				copy.components.Add(clone);
			}
			if (copy.activeInHierarchy)
				copy.Wake();
			return copy as T;
		}
	}
}
