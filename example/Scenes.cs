// The scene table, the host's part of the engine: which objects and components each scene name holds,
// with their public fields wired. Textures are blank placeholders named after their field, and GUIStyle
// fields get a new style, as the engine would give them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>The 20 injection scenes that CenaAtividades loads, one per site.</summary>
	public static readonly string[] Injection = {
		"CenaDorsogluteo", "BracoDireitoDeltoide", "BracoEsquerdoDeltoide", "RegiãoVentroGluteaD", "RegiãoVentroGluteaE",
		"VastoLateralPernaD", "VastoLateralPernaE", "BracoDIntradermico", "BracoEIntradermico", "BracoMeioBD", "BracoMeioBE",
		"MaoDF", "MaoEF", "RegiaoGluteaVentral", "Abdome", "RegiaoPosteriorExternaBD", "RegiaoPosteriorExternaBE",
		"FaceAnteriorDaCoxaPD", "FaceAnteriorDaCoxaPE", "AreaEscapularesCostas" };

	/// <summary>The region scripts of CenaCorpo; each object is named after its script, less "Sel".</summary>
	static readonly Type[] regions = {
		typeof(SelMeioBD), typeof(SelMeioBE), typeof(SelBarriga), typeof(SelParteInternaAnteBraE), typeof(SelParteInternaAnteBraD),
		typeof(SelVentroGluteaD), typeof(SelVentroGluteaE), typeof(SelDeltoideBD), typeof(SelDeltoideBE),
		typeof(SelVastoLateralPernaD), typeof(SelVastoLateraPernaE), typeof(SelDorsogluteaE), typeof(SelDorsogluteaD),
		typeof(SelDorsoMaoD), typeof(SelDorsoMaoE), typeof(SelRegiãoGluteaVentralE), typeof(SelRegiãoGluteaVentralD),
		typeof(SelRegiaoPosteriorExternaBD), typeof(SelRegiaoPosteriorExternaBE), typeof(SelFaceAnteriorDaCoxaPD),
		typeof(SelFaceAnteriorDaCoxaPE), typeof(SelAreaEscapularesCostasE), typeof(SelAreaEscapularesCostasD) };

	public static Dictionary<string, Action> Table()
	{
		var table = new Dictionary<string, Action> {
			["Cena1"] = () => { Add<Menu>(Obj("Menu")); Add<Teste>(Obj("Teste")); },
			["CenaSelecionarVia"] = () => Add<SelecionarVia>(Obj("SelecionarVia")),
			["CenaSelecionarTarefa"] = () => { Add<CenaAtividades>(Obj("CenaAtividades")); Add<OpcoesPerfil>(Obj("OpcoesPerfil")); Add<Check>(Obj("Check")); },
			["CenaObjetos"] = () => Add<CenaObjetos>(Obj("CenaObjetos")),
			["CenaLavagemMaos"] = HandWashing,
			["CenaCorpo"] = Body,
			["RealizarAntis"] = Antisepsis,
			["CenaAva"] = () => { Add<CarregaBotaoAvalia>(Obj("CarregaBotaoAvalia")); Add<GravarArquivo>(Obj("GravarArquivo")); Add<Avaliacao>(Obj("Avaliacao")); },
		};
		foreach (var name in Injection) table[name] = () => InjectionScene(name);
		return table;
	}

	static void HandWashing()
	{
		var g = Add<GUILavagem>(Obj("GUILavagem"));
		g.maoD = Hands("maoD", "Anim2 (2)");
		g.maoE = Hands("maoE", "Anim1");
		g.PrefMaoD = Obj("PrefMaoD");
		g.PrefMaoE = Obj("PrefMaoE");
		Add<InstanciaMao>(g.PrefMaoD);
		Add<InstanciaMao>(g.PrefMaoE);
		g.cam = Obj("Main Camera");
		g.cam.AddComponent<Camera>();
		g.aguaCaindo = Obj("aguaCaindo");
		g.pingos = Obj("pingos");
		g.paredeAgua = Obj("paredeAgua");
		g.aguaCaindo.AddComponent<ParticleRenderer>().enabled = false;
		g.pingos.AddComponent<ParticleRenderer>().enabled = false;
		g.paredeAgua.AddComponent<Renderer>().enabled = false;
		foreach (var f in typeof(GUILavagem).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.Name.StartsWith("B") && f.FieldType == typeof(GameObject)))
		{
			var point = Obj(f.Name);
			point.AddComponent<Renderer>();
			Add<SelPontoFriccao>(point);
			f.SetValue(g, point);
		}
		var t = Add<ToggleProdutos>(Obj("ToggleProdutos"));
		t.alcool = Obj("alcool").AddComponent<Toggle>();
		t.Sabao = Obj("Sabao").AddComponent<Toggle>();
		t.Nenhum = Obj("Nenhum").AddComponent<Toggle>();
	}

	/// <summary>The animated hands: hidden until the washing starts, with a 2 s clip.</summary>
	static GameObject Hands(string name, string clip)
	{
		var hands = Obj(name);
		hands.AddComponent<Animation>().AddClip(clip, 2f);
		hands.SetActive(false);
		return hands;
	}

	static void Body()
	{
		var cam = Obj("Main Camera", new Vector3(0, 1, -2)).AddComponent<Camera>();
		var hand = Prefab("Mao");
		foreach (var type in regions)
		{
			var script = Add(Obj(type.Name.Substring(3)), type);
			type.GetField("cam").SetValue(script, cam);
			type.GetField("Mao").SetValue(script, hand);
		}
		Add<ColiderBarriga>(GameObject.Find("Barriga"));
		Add<historicoOpcoes>(Obj("historicoOpcoes"));
	}

	static void Antisepsis()
	{
		var inst = Add<InstObj>(Obj("InstObj"));
		Models(inst);
		Tourniquet(inst.garroteBD, "referenciaBD");
		Tourniquet(inst.garroteBE, "referenciaBE");
		Add<MouseColider>(Obj("MouseColider"));
		Add<GUIantissepsia>(Obj("GUIantissepsia"));
	}

	/// <summary>The tourniquet starts 1.2 below its reference point on the arm.</summary>
	static void Tourniquet(GameObject tourniquet, string reference)
	{
		Add<ArrastaGarrote>(tourniquet).pontoDereferencia = Obj(reference, new Vector3(0, 1.2f, 0));
	}

	/// <summary>
	/// The site's scene: the body surface "default" is the plane z = 1 facing the camera; the needle's
	/// tip and collider ball start on a line square to it.
	/// </summary>
	static void InjectionScene(string site)
	{
		var cam = Obj("Main Camera");
		cam.AddComponent<Camera>();
		Add<CarregaCamHaptic>(cam);
		Models(Add<HapticGluteo>(Obj("HapticGluteo")));
		Obj(site);
		var skin = Obj("default", new Vector3(0, 0, 1));
		skin.AddComponent<Collider>();
		var body = Add<ColiderBundaHaptic>(skin);
		body.cam = cam.GetComponent<Camera>();
		body.Mao = Prefab("Cube 1");
		Add<ColisaoCarregaCenaAvali>(skin);
		var syringe = Obj("Seringa");
		Add<ArrastaBase>(syringe);
		var motor = Add<VibrationMotor>(syringe);
		motor.gain = 0.5f;
		motor.magnitude = 0.3f;
		motor.duration = 1f;
		motor.frequency = 60f;
		motor.directionEffect = new float[] { 0, 0, 1 };
		Obj("tip", new Vector3(0, 0, 0.5f));
		Obj("BolaColisor", new Vector3(0, 0, 0.6f));
		Obj("InjectionMarker");
		Add<ColisionAgu>(Obj("ColisionAgu"));
		Add<AvaliaAngulo>(Obj("AvaliaAngulo"));
		Add<Garrote>(Obj("Garrote")).garrote = Obj("garrote");
		Add<TesteDraw>(Obj("TesteDraw"));
		var needle = Add<Agulha>(Obj("Agulha", new Vector3(0.8f, 0, 0)));
		needle.agulh = needle.gameObject;
	}

	static GameObject Obj(string name, Vector3 position = new Vector3())
	{
		var o = new GameObject(name);
		o.transform.position = position;
		return o;
	}

	/// <summary>An inactive object, to be copied with Instantiate.</summary>
	static GameObject Prefab(string name)
	{
		var o = Obj(name);
		o.SetActive(false);
		return o;
	}

	/// <summary>Every unset GameObject field becomes an inactive model named after the field.</summary>
	static void Models(Component script)
	{
		foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(GameObject) && f.GetValue(script) == null))
			f.SetValue(script, Prefab(f.Name));
	}

	static T Add<T>(GameObject o) where T : Component { return (T)Add(o, typeof(T)); }

	static Component Add(GameObject o, Type type)
	{
		var c = o.AddComponent(type);
		foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(c) == null))
		{
			if (typeof(Texture).IsAssignableFrom(f.FieldType)) f.SetValue(c, new Texture2D { name = f.Name });
			if (f.FieldType == typeof(GUIStyle)) f.SetValue(c, new GUIStyle());
		}
		return c;
	}
}
