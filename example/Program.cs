/*
 * Builds a small scene with the stub engine, wiring private fields of each component through Load.
 * It calls each component's public methods, then runs four one-second ticks, printing state before
 * each tick and once more at the end. The static fields keep the cell, its key and mark, and the
 * tier box reachable for the tests after Main returns.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static Text key;
	public static Image mark;
	public static FieldGeneratorUIElement cell;
	public static TierBox box;

	public static T Ui<T>() where T : Component => new GameObject().AddComponent<T>();

	/// <summary>
	/// fields holds name/value pairs, each name a non-public instance field. An odd count throws on
	/// fields[i + 1], and an unknown name gives a null FieldInfo.
	/// </summary>
	public static T Load<T>(T c, params object[] fields)
	{
		for (int i = 0; i < fields.Length; i += 2)
		{
			Engine.Field(c, (string)fields[i]).SetValue(c, fields[i + 1]);
		}
		return c;
	}

	public static void Main()
	{
		Resources.assets["Tiers/One"] = new Sprite { name = "One" };
		var g = new GameObject();
		// An inactive template gets no Awake and is skipped by Engine.Tick, so only its copies
		// run.
		g.SetActive(false);
		Resources.assets["TimeCheckerUI"] = Load(g.AddComponent<TimeCheckerUI>(), "text", g.AddComponent<Text>());
		Text number = Ui<Text>(), shadow = Ui<Text>();
		Image icon = Ui<Image>(), low = Ui<Image>(), high = Ui<Image>();
		var toggle = Ui<Toggle>();
		var damage = Load(Ui<DamageTextInstance>(), "text", number, "background", shadow, "movingDistance", 2f);
		damage.Float(25, new(0, 1, 0), Color.white);
		box = Load(Ui<Animator>().gameObject.AddComponent<TierBox>(), "fadeOutValue", .3f, "currentTierImage", icon, "tierImages", new System.Collections.Generic.List<Image> { low, high });
		box.SetChampion(new() { tier = Tier.One });
		box.Reverse();
		cell = Load(Ui<FieldGeneratorUIElement>(), "markImage", mark = Ui<Image>(), "keyText", key = Ui<Text>(), "toggle", toggle);
		cell.Initialize(KeyCode.Space);
		cell.SetSprite(icon.sprite);
		cell.Select();
		var checker = Ui<TimeChecker>();
		// At one second per tick, the count reaches zero on the third tick.
		checker.remainingTime = new(0, 0, 3);
		var time = TimeCheckerUI.Float(checker).GetComponent<Text>();
		var rotation = Ui<ParticleRotation>();
		for (int i = 0; i < 4; i++)
		{
			Console.WriteLine(("damage", number.text, shadow.text, number.color, damage.transform.position.y, damage.gameObject.activeSelf, "time", time.text, time.gameObject.activeSelf));
			Engine.Tick(1);
		}
		Console.WriteLine((("cell", key.text, mark.sprite.name, mark.color, key.enabled, toggle.isOn), ("tier", icon.sprite.name, low.color.a, high.color.a, box.GetComponent<Animator>().GetBool("Float")), ("StartOff", Ui<StartOff>().gameObject.activeSelf), Engine.Field(rotation, "ps").GetValue(rotation)));
	}
}
