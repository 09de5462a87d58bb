// The Unity player's part: builds the scene as the Unity scene would, runs the frames and turns
// typed lines into taps, clicks and waits.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using AudienceNetwork;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Player
{
	public const float FrameTime = 1f / 30f;

	/// <summary>The panels and popups that the scene holds closed.</summary>
	static readonly string[] closed = {
		"Reputation", "Territory", "Operations", "customization", "farm", "store", "trophies", "ClaimGift", "fbi",
		"inlinewebView", "fbiGreen", "fbiRed", "fbiclaimReward", "tutorial", "tutorial1", "tutorial2", "tutoria3",
		"QuitApplication", "farmIcon", "farmNotification", "autoclickertime" };

	/// <summary>The object that holds each list of rows or inner part, by the start of its name.</summary>
	static readonly string[][] rows = {
		new[] { "reputation", "Reputation" }, new[] { "territories", "Territory" }, new[] { "Operations", "farmScrollView" },
		new[] { "farmScrollView", "Operations" }, new[] { "farmunlock", "Operations" }, new[] { "watchAdpopupLabel", "watchAdpopup" },
		new[] { "Customize", "customization" }, new[] { "customize", "customization" }, new[] { "store", "store" },
		new[] { "ranking", "trophies" }, new[] { "fbicards", "fbi" } };

	static readonly Type[] animations = {
		typeof(WeedFallAnimation), typeof(WeedsmallAnimation3), typeof(WeedMoneyFallAnimation), typeof(WeedMoneyRotateAnimation),
		typeof(WeedPacketAnimation), typeof(WeedboxAnimation), typeof(magicwaveClose), typeof(destroythisobject) };

	public static GameManager game;
	public static GameObject packet;

	/// <summary>A panel or popup that the scene holds closed until the game opens it.</summary>
	static bool Closable(FieldInfo field)
	{
		// The "popup" match ignores case. Names in closed must match exactly.
		return field.FieldType == typeof(GameObject) && (closed.Contains(field.Name) || field.Name.ToLower().Contains("popup"));
	}

	static FieldInfo[] Fields()
	{
		// Only GameManager's own fields are used, not the inherited ones.
		return typeof(GameManager).GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.DeclaringType == typeof(GameManager)).ToArray();
	}

	/// <summary>A new run: the scene at 720x1280, Awake/OnEnable, the first frame and the focus message.</summary>
	public static GameManager Launch()
	{
		Engine.Reset();
		PlayerPrefs.Forget();
		Prime31.AdMob.Reset();
		Advertisement.Reset();
		var root = new GameObject("GameManager");
		var audio = root.AddComponent<AudioSource>();
		game = root.AddComponent<GameManager>();
		foreach (var field in Fields())
		{
			// The first matching prefix wins, so a longer name must come before a shorter one that
			// also starts it.
			var panel = rows.FirstOrDefault(r => field.Name.StartsWith(r[0]));
			// The holder field must be filled before this one in declaration order; otherwise its
			// value is null and the object stays at the root.
			var parent = panel == null ? null : ((GameObject)typeof(GameManager).GetField(panel[1]).GetValue(game))?.transform;
			var type = field.FieldType;
			if (type.IsArray)
			{
				// Sizes must cover every index the game reads: 12 store boxes, 8 ranking boxes, 6
				// fbi cards, 3 for GameObject and customize arrays, 29 for the rest.
				var length = field.Name == "storeTransperntBox" ? 12 : field.Name == "rankingTransperntBox" ? 8 : field.Name == "fbicards" ? 6
					: type == typeof(GameObject[]) || field.Name.StartsWith("Customize") || field.Name.StartsWith("customize") ? 3 : 29;
				var array = Array.CreateInstance(type.GetElementType(), length);
				for (int i = 0; i < length; i++)
					array.SetValue(Make(field.Name + "[" + i + "]", type.GetElementType(), parent), i);
				field.SetValue(game, array);
			}
			else if (type == typeof(AudioSource)) field.SetValue(game, audio);
			else if (type == typeof(AudioClip)) field.SetValue(game, new AudioClip { name = field.Name });
			else if (typeof(UnityEngine.Object).IsAssignableFrom(type) && field.Name != "target")
			{
				var made = Make(field.Name, type, parent);
				field.SetValue(game, made);
				if (Closable(field)) ((GameObject)made).SetActive(false);
			}
		}
		// These labels are templates that taps clone. Removing them from Engine.objects keeps the
		// originals out of Show, which lists every object carrying destroythisobject.
		foreach (var label in game.labels)
		{
			label.AddComponent<destroythisobject>();
			Engine.objects.Remove(label);
		}
		game.mainaud.AddComponent<AudioSource>();
		game.autoclickertime.AddComponent<UIWidget>();
		var ball = game.magicballSprite;
		ball.AddComponent<UI2DSprite>();
		ball.AddComponent<UI2DSpriteAnimation>().frames = Enumerable.Range(1, 8).Select(i => Resources.Load<Sprite>("Particles/w0/0" + i)).ToArray();
		packet = game.weedpacket;
		packet.name = "WeedPacket";
		packet.AddComponent<Collider>();
		// The packet is at the middle of the 720x1280 screen, where Tap presses.
		packet.transform.position = new Vector3(360f, 640f, 0f);
		packet.transform.localScale = new Vector3(300f, 300f, 1f);

		new GameObject("CountDownTimer").AddComponent<CountDownTimer>();
		new GameObject("CountDownTimer3").AddComponent<CountDownTimer3>().storeVideoLabel = game.storeVideoLabel;
		new GameObject("CountDownTimer6").AddComponent<CountDownTimer6>();
		new GameObject("CountDownTimer8").AddComponent<CountDownTimer8>();
		new GameObject("CountDownTimer10").AddComponent<CountDownTimer10>();
		new GameObject("Banner").AddComponent<AdViewTest>();
		// Take(7) leaves out destroythisobject, which only the label templates carry.
		foreach (var script in animations.Take(7))
		{
			var animation = (Component)Make(script.Name, script, null);
			var go = animation.gameObject;
			if (script == typeof(WeedFallAnimation) || script == typeof(WeedsmallAnimation3)) go.AddComponent<UI2DSprite>();
			script.GetField("sprites")?.SetValue(animation, new GameObject[8]);
			go.transform.localPosition = script == typeof(WeedMoneyFallAnimation) ? new Vector3(0f, -710f, 0f)
				: script == typeof(WeedPacketAnimation) ? new Vector3(0f, 630f, 0f)
				: script == typeof(WeedboxAnimation) ? new Vector3(497f, 0f, 0f) : new Vector3(10f, 0f, 0f);
		}

		// The scene loads before the first frame, and focus comes last, as at a real start.
		Engine.LoadScene();
		Engine.Frame(FrameTime);
		Engine.Broadcast("OnApplicationFocus", true);
		return game;
	}

	static UnityEngine.Object Make(string name, Type type, Transform parent)
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		if (type == typeof(GameObject)) return go;
		return (UnityEngine.Object)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
	}

	public static void Wait(float seconds)
	{
		// Whole frames are rounded: 1 second is 30 frames, and 0.01 is none. A quit stops the wait
		// early.
		for (int i = (int)Math.Round(seconds / FrameTime); i > 0 && !Engine.quitRequested; i--)
			Engine.Frame(FrameTime);
	}

	/// <summary>Press and release at a point of the screen, one frame each.</summary>
	public static void Press(float x, float y)
	{
		// The down and up flags go on separate frames so that a press and a release each get their
		// own frame.
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.down = true;
		Engine.Frame(FrameTime);
		Input.up = true;
		Engine.Frame(FrameTime);
	}

	public static void Tap()
	{
		Press(packet.transform.position.x, packet.transform.position.y);
	}

	/// <summary>A public handler of GameManager, as an NGUI button calls it, then a frame.</summary>
	public static void Click(string name)
	{
		// Only public parameterless handlers are found, matching NGUI button calls. An unknown
		// name runs no frame.
		var handler = typeof(GameManager).GetMethod(name, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
		if (handler == null) { Console.WriteLine("no handler " + name); return; }
		// A throwing handler is logged and the frame still runs, as the player carries on after an
		// exception.
		try { handler.Invoke(game, null); }
		catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		// No frame runs after a handler that quit.
		if (!Engine.quitRequested) Engine.Frame(FrameTime);
	}

	public static void Back()
	{
		Input.key = KeyCode.Escape;
		Engine.Frame(FrameTime);
	}

	public static void Pause()
	{
		Engine.Broadcast("OnApplicationFocus", false);
		Engine.Broadcast("OnApplicationPause", true);
		// Prefs are saved on pause, so a quit keeps them.
		PlayerPrefs.Save();
	}

	public static void Resume()
	{
		Engine.Broadcast("OnApplicationPause", false);
		Engine.Broadcast("OnApplicationFocus", true);
	}

	public static void Quit()
	{
		// Quitting goes through Pause so prefs are saved.
		Pause();
		Application.Quit();
	}

	public static bool IsOpen(string panel)
	{
		return ((GameObject)typeof(GameManager).GetField(panel).GetValue(game)).activeSelf;
	}

	/// <summary>The open panels and popups, every label with text, and where each animated object is.</summary>
	public static string Show()
	{
		var text = new System.Text.StringBuilder();
		var open = Fields().Where(f => Closable(f) && IsOpen(f.Name));
		text.AppendLine("open: " + string.Join(", ", open.Select(f => f.Name)));
		foreach (var field in Fields().Where(f => f.FieldType == typeof(UILabel)))
		{
			var label = (UILabel)field.GetValue(game);
			if (label.gameObject.activeInHierarchy && label.text != "") text.AppendLine(field.Name + ": " + label.text);
		}
		var lists = Fields().Where(f => f.FieldType == typeof(UILabel[])).ToArray();
		// 29 is the default array length in Launch, so every row of the UILabel lists gets
		// printed.
		for (int i = 0; i < 29; i++)
		{
			var cells = lists.Select(f => (f.Name, label: ((UILabel[])f.GetValue(game)).ElementAtOrDefault(i)))
				.Where(c => c.label != null && c.label.gameObject.activeInHierarchy && c.label.text != "").Select(c => c.Name + " " + c.label.text);
			if (cells.Any()) text.AppendLine("row " + i + ": " + string.Join(", ", cells));
		}
		foreach (var go in Engine.objects.Where(o => o.activeInHierarchy && animations.Any(a => o.GetComponent(a) != null)))
			text.AppendLine(go.name + " at " + go.transform.position + " turned " + go.transform.eulerAngles.z.ToString("F0"));
		return text.ToString();
	}

	public static void Main()
	{
		Launch();
		string line;
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
		{
			var words = line.Trim().Split(' ', 2);
			Console.WriteLine("> " + line.Trim());
			switch (words[0])
			{
				case "tap": Tap(); break;
				case "click": Click(words.Length > 1 ? words[1].Trim() : ""); break;
				// The invariant culture reads "0.5" the same under any locale.
				case "wait": Wait(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture)); break;
				case "back": Back(); break;
				case "pause": Pause(); break;
				case "resume": Resume(); break;
				case "show": Console.Write(Show()); break;
				case "quit": Quit(); break;
				case "": break;
				default: Console.WriteLine("commands: tap, click NAME, wait SECONDS, back, pause, resume, show, quit"); break;
			}
		}
		// End of input counts as quitting, so prefs are still saved.
		if (!Engine.quitRequested) Quit();
	}
}
