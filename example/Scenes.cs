// The host's part: the game's scenes, built from the real src/ classes and wired as the editor
// saved them, in the Android player that the game was built for.
using UnityEngine;

/// <summary>
/// Sets the player to Android, seeds one inventory database with three items, and maps three scene
/// names to builders that Player calls when it loads a scene. Each builder only creates
/// GameObjects, whose constructor adds them to the loaded scene, and links their components by
/// field. The components do nothing until the player's frames start and update them.
/// </summary>
public static class Scenes {
	public static void Register() {
		Application.platform = RuntimePlatform.Android;
		// Tests call Register before every launch, so this guard adds the database only once.
		if(InvDatabase.list.Count == 0) {
			InvDatabase db = new InvDatabase();
			for(int i = 0; i < 3; i++) {
				// Item i spans levels 1+10i to 10+10i, so item 0 gets 1 to 10 and item 2 gets 21
				// to 30.
				db.items.Add(new InvBaseItem { id = i, name = "item" + i, minItemLevel = 1 + i * 10, maxItemLevel = 10 + i * 10 });
			}
			InvDatabase.list.Add(db);
		}
		Player.scenes["Menu"] = Menu;
		Player.scenes["loading"] = LoadingScene;
		Player.scenes["Dragon"] = Dragon;
	}

	static T Add<T>(string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	static void Menu() {
		ChangeModel vr = Add<ChangeModel>("VR"), normal = Add<ChangeModel>("Normal");
		vr.isVR = true;
		normal.isVR = false;
		vr.nextScene = normal.nextScene = "Dragon";
		Add<Exit>("Exit");
		Add<ExitOnBack>("Back");
	}

	static void LoadingScene() {
		Loading loading = Add<Loading>("Loading");
		loading.bgTex = new Texture { name = "bg" };
		loading.loadingTex = new Texture { name = "loading" };
	}

	static void Dragon() {
		Add<Config>("Config");
		Move move = Add<Move>("Dragon");
		RotateY rotateY = move.gameObject.AddComponent<RotateY>();
		LimitedPivot pivot = move.gameObject.AddComponent<LimitedPivot>();
		MoveController controller = Add<MoveController>("MoveController");
		controller.move = move;
		foreach(string direct in new[] { "go", "left", "right" }) {
			// The object's name is the direction with its first letter in upper case, so go
			// becomes Go.
			BtnMove button = Add<BtnMove>(char.ToUpper(direct[0]) + direct.Substring(1));
			button.direct = direct;
			button.moveController = controller;
		}

		MoveUpOrDown up = Add<MoveUpOrDown>("Up"), down = Add<MoveUpOrDown>("Down");
		up.isUp = true;
		down.isUp = false;
		up.limitedPivot = down.limitedPivot = pivot;
		// Up and Down each hold the other, as TurnLeft and TurnRight do below, and all four share
		// the dragon's LimitedPivot.
		up.moveUpOrDown = down;
		down.moveUpOrDown = up;
		MoveLeftOrRight left = Add<MoveLeftOrRight>("TurnLeft"), right = Add<MoveLeftOrRight>("TurnRight");
		left.v = -1;
		right.v = 1;
		left.limitedPivot = right.limitedPivot = pivot;
		left.rotateY = right.rotateY = rotateY;
		left.moveLeftOrRight = right;
		right.moveLeftOrRight = left;

		BulletSpawnPointCs cannon = Add<BulletSpawnPointCs>("Cannon");
		// The bullet template is a bare Rigidbody on its own object, and the cannon's own
		// transform serves as the muzzle.
		cannon.bullet = Add<Rigidbody>("Bullet");
		cannon.muzzlePoint = cannon.transform;
		PaojiCs paoji = Add<PaojiCs>("Sound");
		paoji.au = paoji.gameObject.AddComponent<AudioSource>();
		cannon.paojiCs = paoji;

		GameObject camera = Add<MouseLook>("Camera").gameObject;
		GameObject vrCamera = new GameObject("VRCamera"), inObj = new GameObject("In"), outObj = new GameObject("Out");
		My my = Add<My>("My");
		my.vrObjs = new[] { vrCamera };
		my.notVrObjs = new[] { camera };
		my.inObj = inObj;
		my.outObj = outObj;
		SwitchInOut view = Add<SwitchInOut>("View");
		view.sr = view.gameObject.AddComponent<SpriteRenderer>();
		view.sIn = new Sprite { name = "in" };
		view.sOut = new Sprite { name = "out" };
		view.inObj = inObj;
		view.outObj = outObj;
		Add<BackEvent>("Back").nextScene = "Menu";

		Add<ParticleSystem>("MuzzleParticles");
		Add<Animation>("PlayerColt");
		Add<FPSexample>("FPS");
		InvEquipment equipment = Add<InvEquipment>("Hero");
		// Ids 0 and 1 name items seeded in Register.
		equipment.gameObject.AddComponent<EquipItems>().itemIDs = new[] { 0, 1 };
		Add<EquipRandomItem>("EquipButton").equipment = equipment;
	}
}
