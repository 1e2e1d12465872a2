using UIElements;
using UnityEngine;

/// <summary>
/// The game's scene with every script of src/, laid out as a scene file would hold it; art is blank.
/// World buttons (colliders) lie in y 0..2 as the main camera sees them, GUI textures along the top
/// and bottom of the screen, so that no two clickable ones overlap.
/// </summary>
public static class Scene {
	public static void Load () {
		Host.LoadScene(Build);
		// One frame after loading, so the scene's scripts have started before the first command.
		Host.Frame(1 / 60f);
	}

	private static void Build () {
		// At z -10, in front of everything at z 0; with half-height 5 it sees y -5 to 5.
		GameObject cameraObj = Make("Main Camera", null, 0, 0, -10);
		// Camera.main finds the camera by this tag, and clicks and UIButton go through it.
		cameraObj.tag = "MainCamera";
		Camera mainCamera = cameraObj.AddComponent<Camera>();
		Skybox skybox = cameraObj.AddComponent<Skybox>();
		Make("MissionManager").AddComponent<SeasMissionManager>();

		GameObject player = Make("Player", Make("Root"), 0, -3);
		player.tag = "Player";
		player.AddComponent<Collider>();
		// The headlight starts off; PlayerKinematics.CheckMode switches it.
		player.AddComponent<PlayerKinematics>().headLight = Off(Make("HeadLight", player));
		GameObject stunCar = Make("StunCar", null, 4, -3);
		stunCar.AddComponent<Collider>();
		stunCar.AddComponent<StunAsset>();
		Make("RampAhead", Make("Road")).AddComponent<StuntDirectionHandler>();
		GameObject roadBack = Make("RoadBack");
		// Turned half round, so RampBack faces the other way from RampAhead.
		roadBack.transform.localEulerAngles = new Vector3(0, 180, 0);
		Make("RampBack", roadBack).AddComponent<StuntDirectionHandler>();
		Make("RoadDivider").AddComponent<RoadDivder>();

		GameObject environment = Make("Environment");
		DayAndKnightController controller = environment.AddComponent<DayAndKnightController>();
		controller.DaySet = Make("DayScenery", environment);
		controller.nightSet = Make("NightScenery", environment);
		GameObject sun = Make("Directional Light");
		sun.AddComponent<DirectionLightController>();
		sun.AddComponent<Light>().intensity = 0.8f;
		GameObject props = Make("Props");
		DayAndKnightNormal normal = props.AddComponent<DayAndKnightNormal>();
		normal.DaySet = Make("DayProps", props);
		normal.nightSet = Make("NightProps", props);
		GameObject sky = Make("Sky");
		SkyboxController skyController = sky.AddComponent<SkyboxController>();
		skyController.camSkyBox = skybox;
		skyController.skyboxObj = Make("SkyDome", sky);
		GameObject roadWork = Make("RoadWork");
		SeasRoadWork work = roadWork.AddComponent<SeasRoadWork>();
		work.elements = new GameObject[6];
		for (int i = 0; i < 6; i++) {
			work.elements[i] = Make("RoadWork" + i, roadWork);
			work.elements[i].AddComponent<MeshRenderer>();
		}

		GameObject ui = Make("UIRoot");
		UIRoot uiRoot = ui.AddComponent<UIRoot>();
		ui.AddComponent<UISharedData>();
		// The coins that CollectBonus adds.
		uiRoot.dailyBonus = 500;
		uiRoot.coinsText = Text("CoinsText", ui);
		uiRoot.gemsText = Text("GemsText", ui);
		uiRoot.bonusMessage = Off(Make("BonusMessage", ui));
		uiRoot.bonusMessage.AddComponent<UITextField>().text = "+20";
		Make("IngamePage").AddComponent<UIIngamePage>();
		Make("RewardBar").AddComponent<UIRewardBar>();
		GameObject help = Make("HelpPage");
		HelpPage helpPage = help.AddComponent<HelpPage>();
		helpPage.popUpSuccess = Off(Make("PopUpSuccess", help));
		helpPage.popUpNotEnoughGems = Off(Make("PopUpNotEnoughGems", help));
		Make("DailyBonus").AddComponent<DailyBonusPanel>();
		Make("ExitPanel").AddComponent<ExitPanelForEscape>();
		Make("Challenge").AddComponent<OnCallengePanel>();
		// Its buttons sit at world (-6, 1) and (-6, 0), one unit apart, so their boxes do not
		// overlap.
		GameObject fuelPopup = Make("FuelPopup", null, -6, 1);
		fuelPopup.AddComponent<FuelMessanger>();
		fuelPopup.AddComponent<UIEnterExitAnimations>();
		Button("Free", fuelPopup, 0, 0, "Free");
		Button("Buy", fuelPopup, 0, -1, "Buy");

		GameObject store = Make("Store", null, 0, 1);
		StorePage storePage = store.AddComponent<StorePage>();
		storePage.commonRender = new SpriteRenderer[3];
		storePage.fuelStore = new Sprite[3];
		storePage.realStore = new Sprite[3];
		storePage.coinsStore = new Sprite[3];
		for (int i = 0; i < 3; i++) {
			// At world x -2, 0 and 2, y 1: two units apart, clear of each other.
			storePage.commonRender[i] = Button("Buy" + (i + 1), store, 2 * i - 2, 0, "Buy").AddComponent<SpriteRenderer>();
			storePage.fuelStore[i] = Art("fuel" + (i + 1));
			storePage.realStore[i] = Art("gems" + (i + 1));
			storePage.coinsStore[i] = Art("coins" + (i + 1));
		}

		GameObject reward = Make("RewardPage");
		SeasRewardPage rewardPage = reward.AddComponent<SeasRewardPage>();
		rewardPage.detailInt = Text("DetailText", reward);
		rewardPage.rankingText = Text("RankingText", reward);
		GameObject missionComplete = Make("MissionComplete");
		missionComplete.AddComponent<MissionCompletSeas>().missionText = missionComplete.AddComponent<UITextField>();
		Text("MissionDescription", null).gameObject.AddComponent<SelfMissionDescription>();
		Text("MissionNo", null).gameObject.AddComponent<SelfMissionNo>();

		GameObject services = Make("Services");
		services.AddComponent<JInApp>();
		services.AddComponent<JAdColony>();
		services.AddComponent<JGameServices>();
		services.AddComponent<JAdController>();
		services.AddComponent<JAdMarvel>();
		services.AddComponent<JGoogleAnalytics>();
		services.AddComponent<JNotificationNative>();
		services.AddComponent<JGplusCaller>();
		services.AddComponent<JFacebook>();

		// GUI textures 0.1 of the width apart and 48 pixels wide stay apart only while the screen
		// is at least 480 pixels wide.
		SignInGoogle signInGoogle = Gui("GoogleSignIn", 0.05f, 0.9f, Picture("google_sign_in")).AddComponent<SignInGoogle>();
		// signIn is the picture the GUI texture starts with.
		signInGoogle.signIn = (Texture2D)signInGoogle.GetComponent<GUITexture>().texture;
		signInGoogle.signOut = Picture("google_sign_out");
		Gui("Achievements", 0.15f, 0.9f, Picture("achievements")).AddComponent<GoogleAch>();
		Gui("Leaderboard", 0.25f, 0.9f, Picture("leaderboard")).AddComponent<GoogleLead>();
		Gui("GPlus", 0.35f, 0.9f, Picture("gplus")).AddComponent<GplusHideAndShow>();
		Gui("FacebookShare", 0.45f, 0.9f, Picture("facebook_share")).AddComponent<FacebookShare>();
		Gui("FacebookAvatar", 0.55f, 0.9f, Picture("facebook_default_avatar")).AddComponent<FacebookAvatar>();
		Gui("Logo", 0.05f, 0.05f, Picture("logo")).AddComponent<SelfTextureSizer>().sizeS = new Vector2(256, 128);
		GameObject title = Make("Title", null, 0.5f, 0.8f);
		title.AddComponent<GUIText>();
		title.AddComponent<SelfGuitTextSizer>();
		GameObject facebookSignIn = Make("FacebookSignIn");
		SignInFacebook signInFacebook = facebookSignIn.AddComponent<SignInFacebook>();
		signInFacebook.signIn = Picture("facebook_sign_in");
		signInFacebook.signOut = Picture("facebook_sign_out");

		GameObject googleAvatarObj = Make("GoogleAvatar");
		GoogleAvatar googleAvatar = googleAvatarObj.AddComponent<GoogleAvatar>();
		googleAvatar.defaultAvatar = Art("default_avatar");
		googleAvatar.theDefaultaavatar = Make("DefaultAvatar", googleAvatarObj);
		googleAvatar.thePlayerAvatar = Off(Make("PlayerAvatar", googleAvatarObj));
		googleAvatar.theAvatarObj = googleAvatar.thePlayerAvatar.AddComponent<SpriteRenderer>();
		Make("SignInButton", null, -8.243f, -1).AddComponent<SignInButtonSeas>();
		GameObject panel = Make("SignInPanel", null, 5, 1);
		SignInWithGoogleTP signInPanel = panel.AddComponent<SignInWithGoogleTP>();
		signInPanel.panelObj = panel;
		signInPanel.thisCamera = mainCamera;
		Make("Signin", panel).AddComponent<Collider>();
		// 1.5 units from Signin, so the two boxes stay apart.
		Make("closeBtn", panel, 1.5f, 0).AddComponent<Collider>();
		GameObject signinText = Make("SigninText", panel, 0, 0.8f);
		signinText.AddComponent<MeshRenderer>();
		signinText.AddComponent<TextMesh>().text = "SIGN IN";
		signinText.AddComponent<TextMeshOrderSignin>().sortingOrder = 4;

		Make("FuelTest").AddComponent<FuelTEst>();
		GameObject startPage = Make("StartPage");
		startPage.AddComponent<UIStartPage>().anchorOffset = Make("AnchorOffset", startPage);
		// StartPage is built first, so its UIStartPage exists here.
		Make("ModePage").AddComponent<ModePageHandler>().theStartPage = startPage.GetComponent<UIStartPage>();
	}

	private static GameObject Make (string name, GameObject parent = null, float x = 0, float y = 0, float z = 0) {
		GameObject go = new GameObject(name);
		if (parent != null) {
			// Parent first, so the position given below is relative to the parent.
			go.transform.SetParent(parent.transform);
		}
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>
	/// Returns its object, so it can wrap Make in an assignment.
	/// </summary>
	private static GameObject Off (GameObject go) {
		go.SetActive(false);
		return go;
	}

	private static UITextField Text (string name, GameObject parent) {
		return Make(name, parent).AddComponent<UITextField>();
	}

	// A world button: a collider that the main camera sees, sending Signal_On[signal]Release upwards.
	private static GameObject Button (string name, GameObject parent, float x, float y, string signal) {
		GameObject go = Make(name, parent, x, y);
		go.AddComponent<Collider>();
		// Signal "Free" sends Signal_OnFreeRelease to this object and its parents, such as the
		// FuelMessanger's.
		go.AddComponent<UIButton>().signal = signal;
		return go;
	}

	// A GUI texture at viewport position (x, y), 48 pixels square.
	private static GameObject Gui (string name, float x, float y, Texture2D texture) {
		GameObject go = Make(name, null, x, y);
		GUITexture gui = go.AddComponent<GUITexture>();
		gui.texture = texture;
		// The point is the lower left corner; Click aims 24 pixels right of and above it.
		gui.pixelInset = new Rect(0, 0, 48, 48);
		return go;
	}

	private static Texture2D Picture (string name) {
		return new Texture2D(64, 64) { name = name };
	}

	private static Sprite Art (string name) {
		// At 100 pixels a unit the 64-pixel sprite is 0.64 units wide, with its pivot in the
		// middle.
		return Sprite.Create(Picture(name), new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f), 100);
	}
}
