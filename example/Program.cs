using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static T Ui<T>() where T : Component => new GameObject().AddComponent<T>();

	public static T Load<T>(T c, params object[] fields) where T : Component
	{
		for (int i = 0; i < fields.Length; i += 2)
		{
			Engine.Field(c, (string)fields[i]).SetValue(c, fields[i + 1]);
		}
		return c;
	}

	public static void Main()
	{
		foreach (var tier in Enum.GetValues<Tier>())
		{
			Resources.assets["Tiers/" + tier] = new Sprite { name = "" + tier };
		}
		var g = new GameObject();
		g.SetActive(false);
		Resources.assets["TimeCheckerUI"] = Load(g.AddComponent<TimeCheckerUI>(), "text", g.AddComponent<Text>());
		Text number = Ui<Text>(), key = Ui<Text>();
		Image mark = Ui<Image>(), icon = Ui<Image>(), low = Ui<Image>(), high = Ui<Image>();
		var toggle = Ui<Toggle>();
		var damage = Load(Ui<DamageTextInstance>(), "text", number, "background", Ui<Text>(), "movingDistance", 2f);
		damage.Float(25, new Vector3(0, 1, 0), Color.white);
		var box = Load(Ui<Animator>().gameObject.AddComponent<TierBox>(), "fadeOutValue", .3f, "currentTierImage", icon, "tierImages", new List<Image> { low, high });
		box.SetChampion(new ChampionCard { tier = Tier.One });
		box.Reverse();
		var cell = Load(Ui<FieldGeneratorUIElement>(), "markImage", mark, "keyText", key, "toggle", toggle);
		cell.Initialize(KeyCode.Space);
		cell.SetSprite(icon.sprite);
		cell.Select();
		var checker = Ui<TimeChecker>();
		checker.remainingTime = TimeSpan.FromSeconds(3);
		var display = TimeCheckerUI.Float(checker);
		var rotation = Ui<ParticleRotation>();
		for (int i = 0; i < 3; i++)
		{
			Engine.Tick(1);
			Console.WriteLine(("damage", number.text, number.color, damage.transform.position.y, damage.gameObject.activeSelf, "time", display.GetComponent<Text>().text, display.gameObject.activeSelf));
		}
		Console.WriteLine((("cell", key.text, mark.sprite.name, mark.color, key.enabled, toggle.isOn), ("tier", icon.sprite.name, low.color.a, high.color.a, box.GetComponent<Animator>().GetBool("Float")), ("StartOff", Ui<StartOff>().gameObject.activeSelf), Engine.Field(rotation, "ps").GetValue(rotation)));
	}
}
