using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each job through the example's scenes and the stand-in's player loop.
public class JobTests {
	/// <summary>
	/// Register also sets the platform back to Android, and the Config flags are reset before
	/// Player.Launch loads the scene, so no fact inherits them from the one before.
	/// </summary>
	static void Launch(string scene, bool vr = false) {
		Scenes.Register();
		Config.isVr = vr;
		Config.isMoveUpOrDownPressed = Config.isMoveLeftOrRightPressed = false;
		Player.Launch(scene);
	}

	static void Run(int frames) {
		for(int i = 0; i < frames; i++) Player.Frame();
	}

	static GameObject Find(string name) {
		return GameObject.Find(name);
	}

	/// <summary>
	/// Captures console output while the frames run, and Console stays redirected to the writer
	/// afterwards.
	/// </summary>
	static string Log(int frames) {
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Run(frames);
		return log.ToString();
	}

	[Fact]
	public void ModeSelectLoadsDragonThroughLoading() {
		Launch("Menu");
		Find("VR").SendMessage("OnClick");
		// A level change applies at the end of a frame, so the first frame after the click ends in
		// loading, and the second draws its textures and ends in Dragon.
		Run(1);
		Assert.Equal("loading", Application.loadedLevelName);
		Run(1);
		// GUI.drawn is cleared as each frame starts, so this lists only the second frame's
		// drawing.
		Assert.Equal(new[] { "bg", "loading" }, GUI.drawn.ConvertAll(t => t.name));
		Assert.Equal("Dragon", Application.loadedLevelName);
		Assert.True(Config.isVr);

		Launch("Menu", true);
		Find("Normal").SendMessage("OnClick");
		Run(2);
		Assert.Equal("Dragon", Application.loadedLevelName);
		Assert.False(Config.isVr);

		Loading.LoadLevel("");
		Run(2);
		Assert.Equal("Dragon", Application.loadedLevelName);
	}

	[Fact]
	public void BackKeyLeavesDragonAndQuitsMenu() {
		Launch("Dragon");
		Input.values["Escape"] = 1;
		Run(3);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.False(Application.hasQuit);
		// Input.last carries the held Escape into Menu, so GetKeyDown stays false there until the
		// key is released for one frame and pressed again.
		Input.values["Escape"] = 0;
		Run(1);
		Input.values["Escape"] = 1;
		Run(1);
		Assert.True(Application.hasQuit);

		Launch("Menu");
		Input.values["Home"] = 1;
		Run(1);
		Assert.True(Application.hasQuit);

		Launch("Dragon");
		// Set after Launch, because Launch calls Register, which would put Android back.
		Application.platform = RuntimePlatform.WindowsPlayer;
		Input.values["Escape"] = 1;
		Run(3);
		Assert.Equal("Dragon", Application.loadedLevelName);
	}

	[Fact]
	public void ExitClickQuits() {
		Launch("Menu");
		Find("Exit").SendMessage("OnClick");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void FlightFollowsButtonsKeysAndMessages() {
		Launch("Dragon");
		Transform dragon = Find("Dragon").transform;
		dragon.localEulerAngles = new Vector3(0, 90, 0);
		Find("Go").SendMessage("OnPress", true);
		Run(30);
		// At yaw 90 the stub's forward is +x, and 10 units in 30 frames is 1/3 a frame; turning
		// then changes yaw by 5 degrees in 3 frames without moving the dragon.
		Assert.Equal("(10.00, 0.00, 0.00)", dragon.position.ToString());
		Find("Go").SendMessage("OnPress", false);
		Find("Left").SendMessage("OnPress", true);
		Run(3);
		Assert.Equal("(10.00, 0.00, 0.00)", dragon.position.ToString());
		Assert.Equal(85, dragon.localEulerAngles.y, 3);
		Find("Left").SendMessage("OnPress", false);
		Find("Right").SendMessage("OnPress", true);
		Run(6);
		Assert.Equal(95, dragon.localEulerAngles.y, 3);
		Find("Right").SendMessage("OnPress", false);

		dragon.position = new Vector3(0, 0, 0);
		dragon.localEulerAngles = new Vector3(0, 0, 0);
		Input.values["UpArrow"] = 1;
		// Three frames of UpArrow move 1 along +z, and three of LeftArrow take yaw to -5, which
		// reads back as 355.
		Run(3);
		Input.values["UpArrow"] = 0;
		Input.values["LeftArrow"] = 1;
		Run(3);
		Assert.Equal("(0.00, 0.00, 1.00)", dragon.position.ToString());
		Assert.Equal(355, dragon.localEulerAngles.y, 3);
		Input.values["LeftArrow"] = 0;
		Input.values["RightArrow"] = 1;
		Run(6);
		Input.values["RightArrow"] = 0;
		Run(5);
		Assert.Equal(5, dragon.localEulerAngles.y, 3);

		dragon.position = new Vector3(0, 0, 0);
		dragon.localEulerAngles = new Vector3(0, 0, 0);
		// Go 60 moves one unit along +z, RotLeft 90 takes yaw to 270 so that forward becomes -x,
		// and Go 120 moves two units that way, giving (-2, 0, 1).
		Find("Dragon").SendMessage("Go", 60f);
		Find("Dragon").SendMessage("RotLeft", 90f);
		Find("Dragon").SendMessage("Go", 120f);
		Assert.Equal("(-2.00, 0.00, 1.00)", dragon.position.ToString());
	}

	[Fact]
	public void CannonFiresAlongTheMuzzle() {
		Launch("Dragon");
		Transform cannon = Find("Cannon").transform;
		cannon.position = new Vector3(1, 2, 3);
		cannon.localEulerAngles = new Vector3(0, 90, 0);
		Find("Cannon").SendMessage("Fire");
		GameObject bullet = Find("Bullet(Clone)");
		Assert.Equal("(1.00, 2.00, 3.00)", bullet.transform.position.ToString());
		// The clone's velocity is 10 along the muzzle's +x, while the template Bullet that
		// Instantiate copied keeps zero.
		Assert.Equal("(10.00, 0.00, 0.00)", bullet.GetComponent<Rigidbody>().velocity.ToString());
		Assert.Equal("(0.00, 0.00, 0.00)", Find("Bullet").GetComponent<Rigidbody>().velocity.ToString());
		Assert.True(Find("Sound").GetComponent<AudioSource>().isPlaying);

		Launch("Dragon");
		Input.values["Fire1"] = 1;
		Run(2);
		// Fire1 fires only in VR, and held for two frames it fires once, since a button counts as
		// down only in its first frame.
		Assert.Null(Find("Bullet(Clone)"));
		Launch("Dragon", true);
		Input.values["Fire1"] = 1;
		Run(2);
		Assert.Single(Player.objects.FindAll(o => o.name == "Bullet(Clone)"));
	}

	[Fact]
	public void TiltAndTurn() {
		Launch("Dragon");
		Transform dragon = Find("Dragon").transform;
		Find("Up").SendMessage("OnPress", true);
		Run(50);
		Assert.Equal(45, dragon.localEulerAngles.z);
		Assert.True(Config.isMoveUpOrDownPressed);
		Find("Up").SendMessage("OnPress", false);
		Run(1);
		Assert.False(Config.isMoveUpOrDownPressed);
		Run(5);
		Assert.Equal(40, dragon.localEulerAngles.z);
		Run(40);
		Assert.Equal(0, dragon.localEulerAngles.z);

		Find("TurnLeft").SendMessage("OnPress", true);
		Run(10);
		Assert.Equal("(10.00, 350.00, 0.00)", dragon.localEulerAngles.ToString());
		Find("TurnLeft").SendMessage("OnPress", false);
		Find("TurnRight").SendMessage("OnPress", true);
		Run(15);
		Assert.Equal("(355.00, 5.00, 0.00)", dragon.localEulerAngles.ToString());

		Launch("Dragon", true);
		dragon = Find("Dragon").transform;
		Input.values["Vertical"] = 1;
		Input.values["Horizontal"] = 0.5f;
		Run(40);
		Assert.Equal("(330.00, 20.00, 40.00)", dragon.localEulerAngles.ToString());
		Input.values["Vertical"] = 0.2f;
		Input.values["Horizontal"] = 0;
		Run(3);
		Assert.Equal("(333.00, 20.00, 37.00)", dragon.localEulerAngles.ToString());
	}

	[Fact]
	public void MouseLookClampsPitchAndAccumulatesYaw() {
		Launch("Dragon");
		Transform camera = Find("Camera").transform;
		Input.values["Mouse Y"] = 1;
		Input.values["Mouse X"] = 1;
		Run(10);
		// Pitch stops at -60, read back as 300, and later at 60 the other way, while yaw adds 15 a
		// frame and holds when Mouse X is 0.
		Assert.Equal("(300.00, 150.00, 0.00)", camera.localEulerAngles.ToString());
		Input.values["Mouse Y"] = -1;
		Input.values["Mouse X"] = 0;
		Run(10);
		Assert.Equal("(60.00, 150.00, 0.00)", camera.localEulerAngles.ToString());
	}

	[Fact]
	public void MyShowsTheModesCameraAndSwapsInOutInVr() {
		Launch("Dragon", true);
		// In and Out are fetched before the first frame, because GameObject.Find returns only
		// active objects and one of the two is switched off in that frame.
		GameObject inObj = Find("In"), outObj = Find("Out");
		Run(1);
		Assert.NotNull(Find("VRCamera"));
		Assert.Null(Find("Camera"));
		Assert.True(outObj.activeSelf && !inObj.activeSelf);
		Input.values["Fire2"] = 1;
		Run(2);
		Assert.True(inObj.activeSelf && !outObj.activeSelf);

		Launch("Dragon");
		inObj = Find("In");
		Run(1);
		Assert.Null(Find("VRCamera"));
		Assert.NotNull(Find("Camera"));
		Input.values["Fire2"] = 1;
		Run(2);
		Assert.True(!inObj.activeSelf && Find("Out").activeSelf);
	}

	[Fact]
	public void ViewClickSwapsSpriteAndInOut() {
		Launch("Dragon");
		GameObject inObj = Find("In");
		Run(1);
		Assert.Equal("out", Find("View").GetComponent<SpriteRenderer>().sprite.name);
		Find("View").SendMessage("OnClick");
		Assert.Equal("in", Find("View").GetComponent<SpriteRenderer>().sprite.name);
		Assert.True(inObj.activeSelf);
		Assert.Null(Find("Out"));
		Find("View").SendMessage("OnClick");
		Assert.Equal("out", Find("View").GetComponent<SpriteRenderer>().sprite.name);
		Assert.False(inObj.activeSelf);
	}

	[Fact]
	public void MouseButtonPlaysMuzzleAndColt() {
		Launch("Dragon");
		Run(1);
		Assert.False(Find("MuzzleParticles").GetComponent<ParticleSystem>().isPlaying);
		Input.values["Mouse0"] = 1;
		Run(1);
		Assert.True(Find("MuzzleParticles").GetComponent<ParticleSystem>().isPlaying);
		Assert.True(Find("PlayerColt").GetComponent<Animation>().isPlaying);
	}

	[Fact]
	public void EquipmentFromIdsAndRandomClick() {
		Launch("Dragon");
		GameObject hero = Find("Hero");
		InvEquipment equipment = hero.GetComponent<InvEquipment>();
		Run(1);
		Assert.Equal(new[] { 0, 1 }, equipment.items.ConvertAll(i => i.id));
		Assert.Null(hero.GetComponent<EquipItems>());

		Find("EquipButton").SendMessage("OnClick");
		InvGameItem item = equipment.items[2];
		Assert.InRange((int)item.quality, 0, 11);
		Assert.InRange(item.itemLevel, item.baseItem.minItemLevel, item.baseItem.maxItemLevel);
		// The base item's id indexes the list directly because Register seeds ids equal to their
		// positions, and quality spans the twelve Quality values.
		Assert.Same(InvDatabase.list[0].items[item.id], item.baseItem);

		Launch("Dragon");
		hero = Find("Hero");
		// Set before the first frame, so the id that gets resolved is 7, which no database holds.
		hero.GetComponent<EquipItems>().itemIDs = new[] { 7 };
		Assert.Contains("Can't resolve the item ID of 7", Log(1));
		Assert.Empty(hero.GetComponent<InvEquipment>().items);
	}

	[Fact]
	public void ConfigLogsOnFire1() {
		Launch("Dragon");
		Assert.DoesNotContain("qiehuan", Log(1));
		Input.values["Fire1"] = 1;
		Assert.Contains("qiehuan", Log(1));
	}
}
