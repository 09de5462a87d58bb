// Stand-in for UnityEngine.GameObject: a live scene object with its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public bool activeSelf { get { return active; } internal set { active = value; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (value == active) return;
			if (!value && activeInHierarchy)
				foreach (var c in Tree().ToArray()) Engine.Send(c, "OnDisable");
			active = value;
			if (value && activeInHierarchy)
				Wake();
		}

		internal void Wake()
		{
			foreach (var c in Tree().ToArray()) Engine.Wake(c);
		}

		/// <summary>The components of this object and of its active children.</summary>
		IEnumerable<Component> Tree()
		{
			var children = Engine.objects.Where(o => o.transform.parent == transform && o.activeSelf);
			return components.Concat(children.SelectMany(o => o.Tree()));
		}

		public T AddComponent<T>() where T : Component
		{
			var c = (T)Activator.CreateInstance(typeof(T), true);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy) Engine.Wake(c);
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}
	}
}
