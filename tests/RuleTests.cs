/*
 * Theories that check the report's grades one rule at a time: each case opens a route's task
 * screen, writes the static fields the earlier screens would have written, applies the injection,
 * optionally runs commands in that scene, concludes and reads one grade. The InlineData rows sit
 * on both sides of each limit, so they also show which limits are inclusive. The final facts check
 * that the materials and hygiene screens keep one choice per group, and the needle's measured
 * angle and drag limits.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on: the report's grading, the exclusive choices, the angle and the needle's limits.</summary>
public class RuleTests
{
	/// <summary>
	/// Reaches the report from the task screen of a route, with what the earlier screens would have
	/// recorded set by setup, and the commands given run in the site's injection scene.
	/// </summary>
	static Host Report(string route, string site, Action setup, params string[] injection)
	{
		// Site and setup are written only after Iniciar Simulação, which clears the chosen site
		// (JobTests checks this), so values written earlier would be lost.
		var host = Session.Start("click Iniciar Simulação", "click " + route);
		historicoOpcoes.localEscolhidoHis = site;
		setup();
		// With a site recorded the click leaves the task screen; the injection commands run in
		// that scene before Concluir opens CenaAva.
		host.Run("click Aplicar Injeção");
		foreach (var c in injection) host.Run(c);
		host.Run("click Concluir");
		Assert.Equal("CenaAva", Engine.SceneName);
		return host;
	}

	[Theory]
	[InlineData("Intramuscular", "Criança de 3 a 6 anos", "0,5 ML", "Deltóide do braço direito", "CORRETO")]
	[InlineData("Intramuscular", "Adulto", "2 ML", "Deltóide do braço esquerdo", "INCORRETO")]
	[InlineData("Intramuscular", "Adolescente", "2,5 ML", "Região ventroglútea direita", "CORRETO")]
	[InlineData("Intramuscular", "Criança de 6 a 14 anos", "1 ML", "Vasto Lateral da perna direita", "CORRETO")]
	[InlineData("Intramuscular", "Adulto", "4 ML", "Região dorsoglutea esquerda", "CORRETO")]
	[InlineData("Intramuscular", "Adulto", "2 ML", "Região dorsoglutea direita", "INCORRETO")]
	[InlineData("Endovenosa", "Adulto", "4 ML", "Dorso da mão esquerda", "CORRETO")]
	[InlineData("Endovenosa", "Adulto", "2 ML", "Abdome", "INCORRETO")]
	[InlineData("Intradérmica", "Adulto", "0,5 ML", "Area escapular das costas (Lado direito)", "CORRETO")]
	[InlineData("Intradérmica", "Adulto", "1 ML", "Parte interna do antebraço direito", "INCORRETO")]
	[InlineData("Subcutânea", "Adulto", "2 ML", "Face anterior da coxa esquerda", "CORRETO")]
	[InlineData("Subcutânea", "Adulto", "2,5 ML", "Abdome", "INCORRETO")]
	public void Site_is_graded_by_route_age_and_volume(string route, string idade, string ml, string site, string expected)
	{
		// Rows vary route, age, volume and site together, so each pins one combination rather than
		// a single threshold.
		Report(route, site, () => { OpcoesPerfil.idade = idade; OpcoesPerfil.ML = ml; });
		Assert.Equal(expected, Avaliacao.LocalSelecionado);
	}

	[Theory]
	[InlineData("Intramuscular", "seringa3ML", "agulha30X7", "Alcool", "Luvas", "CORRETOS")]
	[InlineData("Intramuscular", "seringa3ML", "agulha30X7", "Alcool", "", "INCORRETO")]
	[InlineData("Intradérmica", "seringaInsulina", "agulha13x038", "Algodao", "Luvas", "CORRETOS")]
	[InlineData("Intradérmica", "seringaInsulina", "agulha13x038", "Alcool", "Luvas", "INCORRETOS")]
	[InlineData("Subcutânea", "seringaInsulina", "agulha25X6", "Alcool", "Luvas", "CORRETOS")]
	[InlineData("Endovenosa", "seringa3ML", "agulha25X7", "Alcool", "Luvas", "INCORRETOS")]
	public void Materials_are_graded_by_route_and_need_gloves(string route, string seringa, string agulha, string antis, string luvas, string expected)
	{
		// Abdome only serves to reach the report; a missing glove choice gives the singular
		// INCORRETO even with the other items of the CORRETOS row, while wrong items give the
		// plural INCORRETOS.
		Report(route, "Abdome", () =>
		{
			CenaObjetos.seringaEscolhida = seringa;
			CenaObjetos.agulhaEscolhida = agulha;
			CenaObjetos.antisEscolhido = antis;
			CenaObjetos.LuvaEscolhida = luvas;
		});
		Assert.Equal(expected, Avaliacao.matEscolhidos);
	}

	[Theory]
	[InlineData("Intramuscular", "Segurar o músculo", "CORRETA")]
	[InlineData("Subcutânea", "Realizar prega cutânea", "CORRETA")]
	[InlineData("Endovenosa", "Apalpar a pele", "CORRETA")]
	[InlineData("Intradérmica", "Distender a pele", "CORRETA")]
	[InlineData("Intramuscular", "Apalpar a pele", "INCORRETA")]
	public void Technique_is_graded_by_route(string route, string technique, string expected)
	{
		// The technique button is clicked inside the injection scene, not set by setup.
		Report(route, "Abdome", () => { }, "click " + technique);
		Assert.Equal(expected, Avaliacao.tecnicaEscolhida);
	}

	[Theory]
	[InlineData(false, 6f, "NÃO REALIZOU")]
	[InlineData(true, 4.9f, "INCORRETA")]
	[InlineData(true, 5f, "CORRETA")]
	[InlineData(true, 10f, "CORRETA")]
	[InlineData(true, 10.1f, "INCORRETA")]
	public void Aspiration_must_last_five_to_ten_seconds(bool pressed, float seconds, string expected)
	{
		// Both limits are inclusive: 5 and 10 s are CORRETA, 4.9 and 10.1 INCORRETA, and without
		// the button press NÃO REALIZOU is given even at 6 s.
		Report("Intramuscular", "Abdome", () => { ArrastaBase.botPress = pressed; ArrastaBase.tempo = seconds; });
		Assert.Equal(expected, ArrastaBase.realizouApiracao);
	}

	[Theory]
	[InlineData("Intramuscular", 45f, "ACEITÁVEL")]
	[InlineData("Intramuscular", 44.9f, "INCORRETA")]
	[InlineData("Subcutânea", 45f, "ACEITÁVEL")]
	[InlineData("Endovenosa", 30f, "ACEITÁVEL")]
	[InlineData("Endovenosa", 9.9f, "INCORRETA")]
	[InlineData("Intradérmica", 20f, "ACEITÁVEL")]
	[InlineData("Intradérmica", 21f, "INCORRETA")]
	public void Angle_is_graded_by_route(string route, float angle, string expected)
	{
		// Intramuscular accepts 45 but not 44.9 and Endovenosa 30 but not 9.9, lower limits; for
		// Intradérmica 20 passes and 21 fails, an upper limit.
		Report(route, "Abdome", () => AvaliaAngulo.anguloDepoisqueColidiu = angle);
		Assert.Equal(expected, Avaliacao.agulacaoAgulha);
	}

	[Theory]
	[InlineData("Intramuscular", 0.9f, "ACEITÁVEL")]
	[InlineData("Intramuscular", 0.8f, "INCORRETA")]
	[InlineData("Subcutânea", 1f, "ACEITÁVEL")]
	[InlineData("Endovenosa", 0.5f, "ACEITÁVEL")]
	[InlineData("Intradérmica", 0.6f, "INCORRETA")]
	public void Depth_is_graded_by_route(string route, float ratio, string expected)
	{
		// Intramuscular accepts a ratio of 0.9 but not 0.8.
		Report(route, "Abdome", () => ArrastaBase.raioPenetracao = ratio);
		Assert.Equal(expected, Avaliacao.introducaoAgulha);
	}

	[Theory]
	[InlineData("Endovenosa", 1.38f, "ACEITÁVEL")]
	[InlineData("Endovenosa", 2f, "ACEITÁVEL")]
	[InlineData("Endovenosa", 1.37f, "ERRADO")]
	[InlineData("Endovenosa", 2.01f, "ERRADO")]
	[InlineData("Intramuscular", 1.5f, "")]
	public void Tourniquet_distance_is_graded_for_the_intravenous_route(string route, float distance, string expected)
	{
		// 1.38 and 2 both pass, 1.37 and 2.01 fail; other routes leave the grade empty.
		Report(route, "Abdome", () => ArrastaGarrote.distanciaGarrote = distance);
		Assert.Equal(expected, Avaliacao.medidaDisGarrote);
	}

	[Theory]
	[InlineData("Intramuscular", "Região dorsoglutea direita", 0.21f, "ACEITÁVEL", "")]
	[InlineData("Intramuscular", "Região dorsoglutea direita", 0.22f, "INCORRETO", "")]
	[InlineData("Intramuscular", "Região dorsoglutea direita", 0.14f, "INCORRETO", "")]
	[InlineData("Intramuscular", "Deltóide do braço direito", 0.3f, "ACEITÁVEL", "")]
	[InlineData("Subcutânea", "Abdome", 0.224f, "", "ACEITÁVEL")]
	[InlineData("Subcutânea", "Abdome", 0.23f, "", "INCORRETO")]
	[InlineData("Subcutânea", "Abdome", 0.1f, "", "INCORRETO")]
	[InlineData("Subcutânea", "Face anterior da coxa direita", 0.186f, "", "ACEITÁVEL")]
	public void Folds_are_graded_by_site(string route, string site, float distance, string muscle, string skin)
	{
		// Intramuscular fills only the muscle fold grade and Subcutânea only the skin fold grade;
		// the dorsogluteal site passes 0.21 but not 0.14 or 0.22, the abdomen 0.224 but not 0.1 or
		// 0.23.
		Report(route, site, () => ColiderBundaHaptic.distancia = distance);
		Assert.Equal((muscle, skin), (Avaliacao.tamanhoPregaMuscular, Avaliacao.tamanhoPregaCutanea));
	}

	[Theory]
	[InlineData("CORRETA", "Escolher materiais para procedimento", "Higienização das mãos", "Escolher local de aplicação", "Realizar antissepsia")]
	[InlineData("INCORRETA", "Escolher materiais para procedimento", "Higienização das mãos", "Realizar antissepsia", "Escolher local de aplicação")]
	[InlineData("INCORRETA", "Higienização das mãos", "Escolher materiais para procedimento", "Escolher local de aplicação", "Realizar antissepsia")]
	public void Order_is_right_only_when_every_task_is_in_place(string expected, params string[] first)
	{
		// The four given tasks overwrite the first slots and the injection fills the fifth; only
		// the first row's exact order is CORRETA, so one swapped pair fails.
		Report("Intramuscular", "Abdome", () => first.CopyTo(CenaAtividades.tarefas, 0));
		Assert.Equal("Aplicar injeção", CenaAtividades.tarefas[4]);
		Assert.Equal(expected, Avaliacao.respOrdemTarefas);
	}

	[Fact]
	public void Kit_and_hygiene_product_keep_one_choice_per_group()
	{
		var host = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Escolher Materiais para procedimento");
		// Two syringes, two needles and three antiseptics; each Selecionar replaces the earlier
		// choice in its group, so only the last of each stays on the panel.
		foreach (var item in new[] { "seringa1ML", "seringa3ML", "agulha25X7", "agulha13x038", "alcool", "algodao", "soro" })
		{
			host.Run("click " + item);
			host.Run("click Selecionar");
		}
		// Panel lines are the output lines indented four spaces that begin with label <.
		var panel = host.Output.Split('\n').Where(l => l.StartsWith("    label <")).Select(l => l.Trim()).ToArray();
		Assert.Equal(new[] { "label <seringa3ML>", "label <agulha13x038>", "label <soro>" }, panel);
		Assert.Equal(("seringa3ML", "agulha13x038", "Soro"), (CenaObjetos.seringaEscolhida, CenaObjetos.agulhaEscolhida, CenaObjetos.antisEscolhido));

		host = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Realizar Higienização das Mãos");
		var names = new[] { "alcool", "Sabao", "Nenhum" };
		// Turning a toggle on switches the other two off; Nenhum is chosen again last to show a
		// choice can return.
		foreach (var (name, product) in new[] { ("Nenhum", "Nenhum"), ("Sabao", "Sabão"), ("alcool", "Álcool"), ("Nenhum", "Nenhum") })
		{
			host.Run("toggle " + name + " on");
			Assert.Equal(product, ToggleProdutos.escolheuProduto);
			Assert.Equal(new[] { name }, names.Where(n => GameObject.Find(n).GetComponent<UnityEngine.UI.Toggle>().isOn));
		}
	}

	[Fact]
	public void Needle_angle_is_measured_from_the_skin_surface()
	{
		var host = Session.Start("click Iniciar Simulação", "click Intramuscular");
		historicoOpcoes.localEscolhidoHis = "Abdome";
		host.Run("click Aplicar Injeção");
		// On entering the scene the needle lies along the skin's normal, 90 degrees from the
		// surface.
		Assert.Equal(90f, ColisionAgu.angulo, 2);
		host.Run("move tip 0 -0.1 0.6");
		host.Run("move BolaColisor 0 0.0732 0.7");
		Assert.Equal(30f, ColisionAgu.angulo, 2);
		// Pointing away from the skin, the ray meets nothing and the last angle stays.
		host.Run("move BolaColisor 0 0 0.4");
		Assert.Equal(30f, ColisionAgu.angulo, 2);
	}

	[Fact]
	public void Needle_drag_stays_between_its_limits()
	{
		var host = Session.Start("click Iniciar Simulação", "click Intramuscular");
		historicoOpcoes.localEscolhidoHis = "Abdome";
		host.Run("click Aplicar Injeção");
		var needle = GameObject.Find("Agulha").transform;
		host.Run("down Agulha 500 0");
		// The expected x never leaves 0.6 to 1.15; the drags to 0 and to 1000 keep the value of
		// the drag before them.
		foreach (var (x, expected) in new[] { (400, 0.9f), (0, 0.9f), (150, 1.15f), (1000, 1.15f), (700, 0.6f) })
		{
			host.Run("drag Agulha " + x + " 0");
			Assert.Equal(expected, needle.position.x, 3);
		}
	}
}
