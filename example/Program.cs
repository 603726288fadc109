// The start: builds the scene's objects, then runs each command read and a frame after it.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	static UILabel label;
	static UISlider slider;

	static void Main ()
	{
		Build();
		// ReadLine gives null at end of input, which ends the loop.
		for(string line; (line = Console.ReadLine()) != null; )
			Run(line);
	}

	static GameObject Make (string name, params Type[] types)
	{
		// Reuses an active object of the same name, so a name made twice, such as commingSoon in
		// the button list, stays one object; an inactive match is missed and a new object is made.
		GameObject made = GameObject.Find(name) ?? new GameObject(name);
		foreach(Type type in types)
			made.AddComponent(type);
		return made;
	}

	public static void Build ()
	{
		GameObject.scene.Clear();
		PlayerPrefs.DeleteAll();
		Make("mainMenuHandler", typeof(allUtils), typeof(SoundHandler));
		Make("Main Camera", typeof(Camera), typeof(AudioSource), typeof(RotateCamera));
		Make("clickSound", typeof(clickSound));
		foreach(string button in "playBtn mainMenuBtn soundOn soundOf musicOn musicOf optionsBtn soliderBtn leiBtn tickBtn exitBtn exitCancelBtn shareBtn achivementsBtn leaderboardBtn commingSoon".Split(' '))
			Make(button, typeof(btnClick));
		Make("Handlers", typeof(Menu), typeof(dialougeBox));
		Make("binocularsBtn", typeof(binocularsClick));
		label = Make("distanceMeter", typeof(UILabel)).GetComponent<UILabel>();
		slider = Make("senstivitySlider", typeof(UISlider), typeof(SenstivityHandler)).GetComponent<UISlider>();
		GameObject target = Make("target", typeof(SphereCollider));
		target.transform.position = new Vector3(0, 0, 100);
		target.GetComponent<SphereCollider>().radius = 2;
		// A snapshot, since Make adds objects to the scene in the loop below.
		MonoBehaviour[] scripts = GameObject.ActiveComponents<MonoBehaviour>().ToArray();
		foreach(MonoBehaviour script in scripts)
			foreach(FieldInfo field in script.GetType().GetFields())
				if(field.FieldType == typeof(GameObject))
					field.SetValue(script, Make(field.Name));
				else if(field.FieldType == typeof(AudioClip))
					field.SetValue(script, new AudioClip(field.Name));
		// Hidden only after wiring, since Find skips inactive objects; each name must exist by
		// now, or Find gives null and SetActive throws.
		foreach(string panel in "optionMenuPanel levelSelectPanel exitDialouge commingSoon binocularsScreen exitDialoguePanel".Split(' '))
			GameObject.Find(panel).SetActive(false);
		// Goes to the snapshot, so scripts on objects just hidden, such as commingSoon's button,
		// still get Start.
		foreach(MonoBehaviour script in scripts)
			Send(script, "Start");
	}

	static void Send (MonoBehaviour script, string message, params object[] arguments)
	{
		// Finds non-public instance methods only; others are skipped, and mismatched arguments
		// make Invoke throw.
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, arguments);
	}

	public static void Run (string line)
	{
		// e.g. "senstivitySlider OnSenstivityChange 0.5" sends OnSenstivityChange(0.5f) to every
		// active script on that object; "key Escape" and "mouse 2" set input for this frame only.
		string[] words = line.Split(' ');
		if(words[0] == "key")
			Input.key = Enum.Parse<KeyCode>(words[1]);
		else if(words[0] == "mouse")
			Input.mouseX = float.Parse(words[1]);
		else
			foreach(MonoBehaviour script in GameObject.ActiveComponents<MonoBehaviour>().Where(s => s.gameObject.name == words[0]))
				Send(script, words[1], words.Skip(2).Select(n => (object)float.Parse(n)).ToArray());
		// Update runs after the command, so its effects show in this frame's status line.
		foreach(MonoBehaviour script in GameObject.ActiveComponents<MonoBehaviour>().Where(s => s.enabled))
			Send(script, "Update");
		Input.key = null;
		Input.mouseX = 0;
		Console.WriteLine($"fov {Camera.main.fieldOfView} turn {RotateCamera.turnSpeed} yaw {Camera.main.transform.yaw} time {Time.timeScale} distance {label.text} slider {slider.sliderValue}");
	}
}
