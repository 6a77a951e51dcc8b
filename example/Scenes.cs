// The host's part of the engine: builds, from code, each scene the scripts load by name, with the
// objects they look up and the scripts and widgets on them. Scene files are not written.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Scenes.Build is handed to Engine.SceneBuilder by Program, and Engine.Load empties the scene and
/// then calls it, so each method below fills an empty scene. Every scene starts with MainCamera, so
/// Camera.main and the fade that StageLoad sends to it find the camera before the next scene loads.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Indexed by a Transform field's position in SaraSpawner, so FillPrefabs can give removers to
	/// fields at positions 0 to 3 only.
	/// </summary>
	private static readonly Type[] plateRemovers = { typeof(RemoverSara01), typeof(RemoverSara02), typeof(RemoverSara03), typeof(RemoverSara04) };

	/// <summary>
	/// The names here are the ones passed to Engine.Load and Application.LoadLevel, such as "title"
	/// from Program and "stage" from StageSelectButton.
	/// </summary>
	public static void Build(string name)
	{
		switch (name)
		{
			case "title": Title(); break;
			case "help": Help(); break;
			case "select": Select(); break;
			case "stage": Stage(); break;
			case "collection": Collection(); break;
			case "roulette": Roulette(); break;
			// A name with no case throws here; when the load was asked for by
			// Application.LoadLevel, the throw comes out of Engine.Frame rather than from inside a
			// script call, so it is not logged as a script fault.
			default: throw new ArgumentException("no scene " + name);
		}
	}

	private static void Title()
	{
		MainCamera();
		Add("GameCollection", typeof(GameCollection));
		Add("imgLang", typeof(UISprite));
		Add("LanguageToggle", typeof(LanguageToggle));
		Add("ChangeImgLangJP", typeof(UISprite), typeof(ChangeImgLangJP));
		Add("ChangeImgLangUS", typeof(UISprite), typeof(ChangeImgLangUS));
		Add("StageExitButton", typeof(StageExitButton));
		Add("HelpSceneLoader", typeof(HelpSceneLoader));
		Add("CollectionButton", typeof(CollectionButton));
		Add("BtnURL", typeof(BtnURL));
	}

	private static void Help()
	{
		MainCamera();
		Add("TopButton", typeof(TopButton));
	}

	private static void Select()
	{
		MainCamera();
		Add("StageSelectButton", typeof(StageSelectButton));
		Add("DebugStageClear", typeof(DebugStageClear));
		Add("Label(stage)", typeof(UILabel));
		Add("DebugSelect", typeof(DebugSelect));
		Add("TopButton", typeof(TopButton));
	}

	private static void Stage()
	{
		MainCamera();
		// Each label gets an exact name such as "Label(Score)", which GameObject.Find must match.
		foreach (string label in new[] { "Score", "Coin", "Area", "ClearMessage", "ItemName" }) Add("Label(" + label + ")", typeof(UILabel));
		Add("Score", typeof(Score));
		Add("ScoreCoin", typeof(ScoreCoin));
		Add("ScoreManager", typeof(ScoreManager));
		Add("StageTitleManager", typeof(StageTitleManager));
		// The position is set after Add has spawned the object, so the object's Awake and Main see
		// it at the origin, while Start and Update on later frames see (0, 5, 0).
		Add("Btn_Item_Manager", typeof(Btn_Item_Manager)).transform.position = new Vector3(0f, 5f, 0f);
		Add("BtnFrameInOut", typeof(BtnFrameInOut));
		Add("Image Button(btn_shou)", typeof(UISprite));
		Add("Image Button(btn_chiku)", typeof(UISprite));
		Add("Image Button(Special)", typeof(UISprite));
		Add("Sprite(stagecler_icon)", typeof(UISprite));
		Add("Btn_Alpha", typeof(Btn_Alpha));
		Add("BtnShouImg", typeof(UISprite));
		Add("BtnChikuImg", typeof(UISprite));
		Add("SpecialButton", typeof(SpecialButton));
		Add("SpecialBtnManager", typeof(SpecialBtnManager));
		// Rigidbody sits on the same object as Pusher, so Pusher's rigidbody property returns it.
		Add("Pusher", typeof(Rigidbody), typeof(Pusher));
		Add("SaraSpawner", typeof(SaraSpawner));
		Add("Remover", typeof(Remover));
		Add("Remover2", typeof(Remover2));
		Add("SpawnerStx2", typeof(SpawnerStx2));
		Add("RisingLoop", typeof(RisingLoop));
		Add("RankMot", typeof(RankMot));
		Add("SpriteRank", typeof(UISprite));
		Add("ModelDropper", typeof(ModelDropper));
		Add("StageExitButton", typeof(StageExitButton));
		// All three scripts share one object, so a SendMessage to it reaches each of them that has
		// the method.
		Add("CallCSCode", typeof(CallCSCode), typeof(_test), typeof(myJS));
	}

	private static void Collection()
	{
		MainCamera();
		Add("GameCollection", typeof(GameCollection));
		Add("ItemLockController", typeof(ItemLockController));
		// These panels carry only their Transform and are named "Panel(LockIconSt02)" to
		// "Panel(LockIconSt06)"; the fixed "0" fits single-digit stages only.
		for (int stage = 2; stage <= 6; stage++) Add("Panel(LockIconSt0" + stage + ")");
		Add("TextChange", typeof(TextChange));
		foreach (string label in new[] { "Shou", "Chiku", "Bai" }) Add("Label(" + label + ")", typeof(UILabel));
		Add("BtnGacha", typeof(BtnGacha));
		Add("GachaPanelController", typeof(GachaPanelController));
		Add("PanelDismissHandler", typeof(PanelDismissHandler));
		Add("PanelMove01", typeof(PanelMove01));
		Add("PanelMove02", typeof(PanelMove02));
		Add("PanelMove03", typeof(PanelMove03));
		Add("PanelMove04", typeof(PanelMove04));
		Add("SpriteChange", typeof(SpriteChange));
		// The "00" format pads the number: item 1 gives "Sprite(item01)" and item 25 gives
		// "Sprite(item25)".
		for (int item = 1; item <= 25; item++) Add("Sprite(item" + item.ToString("00") + ")", typeof(UISprite));
		Add("Tab", typeof(Tab));
		Add("ColorChange", typeof(ColorChange));
		Add("TabBG", typeof(UISprite));
		Add("TopButton", typeof(TopButton));
	}

	private static void Roulette()
	{
		MainCamera();
		Add("RouletteItem", typeof(RouletteItem));
		Add("Sprite(item)", typeof(UISprite));
		Add("DebugItemName", typeof(DebugItemName));
		Add("Label(ItemName)", typeof(UILabel));
		Add("DebagRuletNum", typeof(DebagRuletNum));
		Add("Label(ItemRulet)", typeof(UILabel));
		Add("CollectionButton", typeof(CollectionButton));
		Add("TopButton", typeof(TopButton));
	}

	/// <summary>
	/// The camera, with the fade and its full-screen black widget, clear until a fade.
	/// </summary>
	private static void MainCamera()
	{
		// The UISprite is the UIWidget that CameraFade.fadeOut finds with GetComponent<UIWidget>.
		GameObject camera = Add("Main Camera", typeof(Camera), typeof(UISprite), typeof(CameraFade));
		// Camera.main matches this exact tag, and it is set before any frame runs.
		camera.tag = "MainCamera";
		camera.GetComponent<UISprite>().color = new Color(0f, 0f, 0f, 0f);
	}

	private static GameObject Add(string name, params Type[] components)
	{
		GameObject o = new GameObject(name);
		// Every component is attached before Spawn, so each script's Awake and Main already see
		// its sibling components; components with no public Transform fields pass through
		// FillPrefabs unchanged.
		foreach (Type type in components) FillPrefabs(o.AddComponent(type));
		Engine.Spawn(o);
		return o;
	}

	/// <summary>
	/// Gives each empty prefab field a blank placeholder object named after the field: plates carry
	/// SaraMove and their remover, effects RisingEffect, items a Renderer and ModelFadeOut.
	/// </summary>
	private static void FillPrefabs(Component script)
	{
		// The index i is a field's position in this array, and fields already set still count
		// toward it, so plateRemovers and ItemTag map fields by that position.
		FieldInfo[] fields = script.GetType().GetFields().Where(f => f.FieldType == typeof(Transform)).ToArray();
		for (int i = 0; i < fields.Length; i++)
		{
			if (fields[i].GetValue(script) != null) continue;
			// The prefab is never passed to Engine.Spawn, so it stays out of the scene:
			// GameObject.Find and show don't see it, and Frame never runs its scripts.
			// Object.Instantiate later clones it into the scene with its tag and its components'
			// field values.
			GameObject prefab = new GameObject(fields[i].Name);
			if (script is SaraSpawner)
			{
				// Field 0 gives "Sara01" and field 3 gives "Sara04".
				prefab.name = "Sara0" + (i + 1);
				prefab.tag = "tagSara";
				prefab.AddComponent<SaraMove>();
				prefab.AddComponent(plateRemovers[i]);
			}
			else if (script is SpawnerStx2)
			{
				prefab.AddComponent<RisingEffect>();
			}
			else
			{
				// This branch covers every script except SaraSpawner and SpawnerStx2, so any other
				// script's Transform fields also get tags by their position.
				prefab.tag = ItemTag(script, i);
				prefab.AddComponent<Renderer>();
				prefab.AddComponent<ModelFadeOut>();
			}
			// The prefab's Transform is stored, and Instantiate accepts a component: it clones the
			// component's object and returns the clone's Transform.
			fields[i].SetValue(script, prefab.transform);
		}
	}

	/// <summary>
	/// img_X99 is the coin; Btn_Item_Manager declares the Bai, Chiku and Shou sushi after it, in
	/// that order (26, 25 and 25 fields).
	/// </summary>
	private static string ItemTag(Component script, int field)
	{
		// Checked before the position rules, so even field 0 of SpecialButton is tagged
		// tagSpecial.
		if (script is SpecialButton) return "tagSpecial";
		if (field == 0) return "tagCoin";
		// Worked positions: 1 to 26 give tagBai (26 fields), 27 to 51 give tagChiku (25), and 52
		// onward give tagShou, so 76 fields end with 77 to 51 = 25 Shou.
		return field <= 26 ? "tagBai" : field <= 51 ? "tagChiku" : "tagShou";
	}
}
