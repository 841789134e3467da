// The engine's part: builds a level's objects, as its scene would, and runs a frame a typed line.
// Words: left, right, w (jump), fall (drop 5), ground, push (a target into the hole), door, finish.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Every object made by Add, in creation order; Awake and Update reach them in this order.
	/// </summary>
	static List<GameObject> objects;
	static GameObject ball, hole, gate, finish, cam, light;

	static GameObject Add (string tag) { var o = new GameObject(tag); objects.Add(o); return o; }

	/// <summary>
	/// Rebuilds every object from scratch, so a restart or level change starts with new components;
	/// any name other than lvl01 gets the second respawn and finish components.
	/// </summary>
	public static void Load (string level) {
		var sound = new AudioClip { length = 1 };
		var first = level == "lvl01";
		objects = new List<GameObject>();
		// Cleared so that Frame does not load the same pending level again.
		Application.level = null;
		ball = Add("Player");
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<Collider>();
		ball.AddComponent<BallControl>();
		if (first) ball.AddComponent<Respawn1>(); else ball.AddComponent<Respawn2>();
		hole = Add("Hole");
		hole.AddComponent<AudioSource>();
		hole.AddComponent<AudioPlay>().sound = sound;
		gate = Add("Gate");
		gate.AddComponent<Triggrered>();
		var door = Add("Door");
		door.AddComponent<AudioSource>();
		door.AddComponent<Animation>().clip = new AnimationClip { name = "open" };
		door.AddComponent<DoorOpen>().sound = sound;
		finish = Add("Finish");
		finish.AddComponent<AudioSource>();
		if (first) finish.AddComponent<FinishLevel>().sound = sound; else finish.AddComponent<FinishLevel2>().sound = sound;
		cam = Add("MainCamera");
		cam.AddComponent<CamControl>().target = ball.transform;
		light = Add("Light");
		light.AddComponent<BallLight>().target = ball.transform;
		// Awake is sent only after every object and component exists.
		foreach (var o in objects) o.SendMessage("Awake");
		Console.WriteLine(level);
	}

	public static void Frame (string line) {
		var words = new HashSet<string>(line.Split(' '));
		var body = ball.GetComponent<Rigidbody>();
		var collider = ball.GetComponent<Collider>();
		// When both left and right are typed, left wins; with neither the axis is 0.
		Input.axis = words.Contains("left") ? -1 : words.Contains("right") ? 1 : 0;
		Input.key = words.Contains("w") ? KeyCode.W : KeyCode.None;
		// The transform is copied from the body after the drop, so the ball's position follows the
		// body.
		if (words.Contains("fall")) body.position -= new Vector3(0, 5, 0);
		ball.transform.position = body.position;
		if (words.Contains("ground")) ball.SendMessage("OnCollisionStay");
		// Each push sends the hole a new collider on an object tagged TargetPush.
		if (words.Contains("push")) hole.SendMessage("OnTriggerEnter", new GameObject("TargetPush").AddComponent<Collider>());
		if (words.Contains("door")) gate.SendMessage("OnTriggerEnter", collider);
		if (words.Contains("finish")) finish.SendMessage("OnTriggerEnter", collider);
		// Update runs after the triggers, so it sees this frame's input and events.
		foreach (var o in objects) o.SendMessage("Update");
		Console.WriteLine($"torque {body.torque} velocity {body.velocity} camera {cam.transform.position} light {light.transform.position} hits {Triggrered.curScore}");
		// The next level loads after the frame's line is printed, so its name appears after that
		// line.
		if (Application.level != null) Load(Application.level);
	}

	public static void Main () {
		Load("lvl01");
		string line;
		while ((line = Console.ReadLine()) != null) Frame(line);
	}
}
