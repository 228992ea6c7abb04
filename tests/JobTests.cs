/*
 * End-to-end tests that start a session from a list of text commands, then keep driving the same
 * host with Run and check its printed output, the scene name and the scripts' static fields.
 * Commands take the forms used here: click a labelled button, down or drag on a named object at
 * pixel coordinates, toggle, type, move an object, haptic depth and button changes, hold and
 * release a mouse button, and frames to let time pass. toTasks and ToReport hold command sequences
 * shared by several tests, and CheckAt finds a drawn check mark by its screen position. Static
 * fields outlive scene changes, so tests read them directly after leaving the scene that wrote
 * them.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job of the scripts, driven through the example host as a user would.</summary>
public class JobTests
{
	/// <summary>
	/// Main menu to the Intramuscular task screen; tests pass it to Session.Start as the whole
	/// command list.
	/// </summary>
	static readonly string[] toTasks = { "click Iniciar Simulação", "click Intramuscular" };

	/// <summary>Picks the region on the body, then goes through its injection scene to the report.</summary>
	static void ToReport(Host host, string region)
	{
		// Only the site and injection tasks are done on this path, so the report grades the task
		// order INCORRETA unless earlier tasks were done; 500 400 is the pixel where the region is
		// pressed.
		foreach (var c in new[] { "click Escolher Local de Aplicação", "down " + region + " 500 400", "click Concluido", "click Aplicar Injeção", "click Concluir" })
			host.Run(c);
	}

	/// <summary>
	/// Counts whole output lines equal to the text once trimmed, so each indented "texture check"
	/// line counts once and a longer line merely containing the text does not.
	/// </summary>
	static int Count(Host host, string line) { return host.Output.Split('\n').Count(l => l.Trim() == line); }

	static bool CheckAt(float x, float y)
	{
		return Engine.Drawn.Any(i => i.Text == "check" && System.Math.Abs(i.Position.x - x) < 1 && System.Math.Abs(i.Position.y - y) < 1);
	}

	[Fact]
	public void Main_menu_starts_shows_credits_and_quits_on_confirmation()
	{
		var host = Session.Start("click Créditos");
		Assert.Contains("texture FundoCred", host.Output);
		Assert.DoesNotContain("button Sair", host.Output);
		host.Run("click Menu inicial");
		host.Run("click Sair");
		Assert.Contains("label Deseja encerrar a aplicação?", host.Output);
		host.Run("click Nao");
		Assert.DoesNotContain("window Atençao!", host.Output);
		Assert.False(Engine.QuitRequested);
		// Iniciar Simulação clears a site left by an earlier run, so the value set here must read
		// empty after the click.
		historicoOpcoes.localEscolhidoHis = "Abdome";
		host.Run("click Iniciar Simulação");
		Assert.Equal("CenaSelecionarVia", Engine.SceneName);
		Assert.Equal("", historicoOpcoes.localEscolhidoHis);

		// A session that inserted the needle, aspirated and released the tourniquet, then a new one that does neither.
		host = Session.Start("click Iniciar Simulação", "click Endovenosa", "click Escolher Local de Aplicação", "down MeioBD 500 400", "click Concluido",
			"click Realizar Antissepsia", "click Colocar Garrote", "click Concluido", "click Aplicar Injeção", "haptic depth 0.95", "haptic button1 on",
			"haptic button2 on", "haptic button1 off", "haptic button2 off", "haptic depth 0", "click Soltar Garrote");
		Assert.Equal(("Sim", true), (Garrote.retirouGarrote, ArrastaBase.botPress));
		host.Run("click Menu inicial");
		host.Run("click Iniciar Simulação");
		host.Run("click Subcutânea");
		ToReport(host, "Barriga");
		host.Run("click Próxima página");
		// The same host went back through the menu and started again, and the report no longer
		// shows the earlier release, aspiration or angle, so starting a simulation resets those
		// values.
		Assert.Contains("Retirou garrote antes de inserir o medicamento: Não", host.Output);
		Assert.Contains("Aspiração da seringa: NÃO REALIZOU Ângulo de introdução da agulha: INCORRETA - 0° Introdução da agulha: INCORRETA", host.Output);

		// A fresh session confirming Sair sets the engine's quit flag, which the Nao answer above
		// left unset.
		Session.Start("click Sair", "click Sim");
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void Route_buttons_record_the_route_and_open_the_task_screen()
	{
		// Each route gets its own session, and viaEscolhida is read after the scene has already
		// changed to the task screen.
		foreach (var via in new[] { "Intramuscular", "Endovenosa", "Intradérmica", "Subcutânea" })
		{
			Session.Start("click Iniciar Simulação", "click " + via);
			Assert.Equal("CenaSelecionarTarefa", Engine.SceneName);
			Assert.Equal(via, SelecionarVia.viaEscolhida);
		}
		// The ? button on the route screen opens a help window that Ok closes.
		var host = Session.Start("click Iniciar Simulação", "click ?");
		Assert.Contains("window Selecionar Via de Treinamento", host.Output);
		host.Run("click Ok");
		Assert.DoesNotContain("window Selecionar Via de Treinamento", host.Output);
		host.Run("click Menu inicial");
		Assert.Equal("Cena1", Engine.SceneName);
	}

	[Fact]
	public void Patient_age_and_volume_reach_the_report()
	{
		var host = Session.Start(toTasks);
		host.Run("click Idade do Paciente");
		Assert.Contains("grid Criança de 3 a 6 anos | Criança de 6 a 14 anos | Adolescente | Adulto", host.Output);
		host.Run("click Adolescente");
		Assert.DoesNotContain("window Idade do Paciente", host.Output);
		host.Run("click Quantidade de ML");
		host.Run("click 1 ML");
		Assert.Equal("Adolescente", OpcoesPerfil.idade);
		Assert.Equal("1 ML", OpcoesPerfil.ML);
		Assert.Contains("label Idade do Paciente: Adolescente Quantidade: 1 ML", host.Output);
		ToReport(host, "DeltoideBD");
		Assert.Contains("label Via de administração: Intramuscular Idade do Paciente: Adolescente Quantidade: 1 ML", host.Output);
		Assert.Equal("CORRETO", Avaliacao.LocalSelecionado);
	}

	[Fact]
	public void Task_screen_records_first_clicks_in_order_and_marks_done_tasks()
	{
		var host = Session.Start(toTasks);
		// With no site chosen yet, Aplicar Injeção leaves the scene unchanged.
		host.Run("click Aplicar Injeção");
		Assert.Equal("CenaSelecionarTarefa", Engine.SceneName);
		// Materials is visited twice but the expected list below holds it once, so only a task's
		// first visit takes a slot.
		var visits = new[] {
			("Realizar Antissepsia", "RealizarAntis"), ("Escolher Materiais para procedimento", "CenaObjetos"),
			("Escolher Materiais para procedimento", "CenaObjetos"), ("Realizar Higienização das Mãos", "CenaLavagemMaos"),
			("Escolher Local de Aplicação", "CenaCorpo") };
		foreach (var (button, scene) in visits)
		{
			host.Run("click " + button);
			Assert.Equal(scene, Engine.SceneName);
			host.Run("click Concluido");
		}
		// Five slots in visit order; the last stays empty until the injection is applied, as the
		// end of this test shows.
		Assert.Equal(new[] { "Realizar antissepsia", "Escolher materiais para procedimento", "Higienização das mãos", "Escolher local de aplicação", "" },
			CenaAtividades.tarefas);
		// After four finished tasks exactly one check mark is drawn, at about (259.2, 230.4).
		Assert.Equal(1, Count(host, "texture check"));
		Assert.True(CheckAt(1024 / 2.35f - 1024 / 5.8f, 384 - 768 / 5f));
		host.Run("click ?");
		Assert.Contains("window Selecionar tarefa", host.Output);
		host.Run("click Ok");
		Assert.DoesNotContain("window Selecionar tarefa", host.Output);
		foreach (var c in new[] { "click Escolher Local de Aplicação", "down Barriga 500 400", "click Concluido", "click Aplicar Injeção" })
			host.Run(c);
		// Choosing Barriga opens the scene named Abdome, and entering it fills the fifth slot.
		Assert.Equal("Abdome", Engine.SceneName);
		Assert.Equal("Aplicar injeção", CenaAtividades.tarefas[4]);
	}

	[Fact]
	public void Materials_are_chosen_in_their_windows_and_published_by_the_panel()
	{
		// Clicking an item only shows its label; Voltar hides it and leaves the syringe choice
		// empty, while Selecionar publishes the item to the panel.
		var host = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Escolher Materiais para procedimento", "click seringa1ML");
		Assert.Contains("label Seringa de 1ML", host.Output);
		host.Run("click Voltar");
		Assert.DoesNotContain("label Seringa de 1ML", host.Output);
		Assert.Equal("", CenaObjetos.seringaEscolhida);
		foreach (var item in new[] { "seringa1ML", "agulha25X7", "alcool", "garrote", "luvas" })
		{
			host.Run("click " + item);
			host.Run("click Selecionar");
			Assert.Contains("label <" + item + ">", host.Output);
		}
		// Syringe and needle keep the item name, but antiseptic, tourniquet and gloves are stored
		// capitalised, so "alcool" becomes "Alcool".
		Assert.Equal(("seringa1ML", "agulha25X7", "Alcool", "Garrote", "Luvas"),
			(CenaObjetos.seringaEscolhida, CenaObjetos.agulhaEscolhida, CenaObjetos.antisEscolhido, CenaObjetos.garroteEscolhido, CenaObjetos.LuvaEscolhida));
		host.Run("click Concluido");
		Assert.Equal("CenaSelecionarTarefa", Engine.SceneName);
		Assert.True(CenaObjetos.realizouTarefa);
	}

	[Fact]
	public void Hand_hygiene_counts_each_point_once_and_washes_with_the_product()
	{
		// 22 friction points: B1ME, B1MD, B2ME, B2MD up to B11ME, B11MD.
		var points = Enumerable.Range(1, 11).SelectMany(i => new[] { "B" + i + "ME", "B" + i + "MD" }).ToList();
		// The first case makes 23 clicks with B5ME twice, 22 distinct, and is graded complete; the
		// second clicks only B1ME, B1MD and B2ME, 3 distinct, and is graded incomplete.
		foreach (var (clicked, verdict) in new[] { (points.Prepend("B5ME"), "Todos os pontos de fricção foram selecionados"), (points.Take(3), "Não foram selecionados todos os pontos de fricção") })
		{
			var host = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Realizar Higienização das Mãos");
			foreach (var p in clicked) host.Run("down " + p);
			host.Run("click Concluido");
			// The second visit presses B1ME again, which both cases already hold, so the counter
			// must still equal the distinct clicks.
			host.Run("click Realizar Higienização das Mãos");
			host.Run("down B1ME");
			host.Run("click Concluido");
			Assert.Equal(clicked.Distinct().Count(), GUILavagem.contadorPontos);
			ToReport(host, "Barriga");
			Assert.Contains(verdict, host.Output);
		}

		var washing = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Realizar Higienização das Mãos", "click ?");
		Assert.Contains("window Atenção!", washing.Output);
		// Choosing alcohol starts a hand sequence: maoD exists now and PrefMaoD does not yet.
		washing.Run("toggle alcool on");
		Assert.Equal("Álcool", ToggleProdutos.escolheuProduto);
		Assert.NotNull(GameObject.Find("maoD"));
		Assert.Null(GameObject.Find("PrefMaoD"));
		washing.Run("frames 110");
		Assert.Null(GameObject.Find("maoD"));
		Assert.NotNull(GameObject.Find("PrefMaoD"));
		washing.Run("click Concluido");
		// Same column as the mark in the task-order test, lower row: y = 384 + 768/5.5 ≈ 523.6.
		Assert.True(CheckAt(1024 / 2.35f - 1024 / 5.8f, 384 + 768 / 5.5f));
	}

	[Fact]
	public void Clicking_the_hands_shows_the_hand()
	{
		var host = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Realizar Higienização das Mãos");
		Assert.DoesNotContain("label <mao>", host.Output);
		// Pressing PrefMaoD logs foiii and shows the hand's label.
		host.Run("down PrefMaoD");
		Assert.Contains("foiii", host.Output);
		Assert.Contains("label <mao>", host.Output);
	}

	[Fact]
	public void Site_click_keeps_one_marker_and_leads_to_the_sites_injection_scene()
	{
		var host = Session.Start("click Iniciar Simulação", "click Intradérmica", "click Escolher Local de Aplicação");
		// Three sites are pressed in turn; after the second the record holds the left thigh, and
		// after the third only one Mao(Clone) marker remains, on the positive-x side for the press
		// at pixel 700.
		host.Run("down DeltoideBD 100 100");
		host.Run("down FaceAnteriorDaCoxaPE 300 300");
		Assert.Equal("Face anterior da coxa esquerda", historicoOpcoes.localEscolhidoHis);
		host.Run("down AreaEscapularesCostasD 700 500");
		var markers = Engine.Objects.Where(o => o.name == "Mao(Clone)").ToList();
		Assert.Single(markers);
		Assert.True(markers[0].transform.position.x > 0);
		Assert.Contains("Local: Area escapular das costas (Lado direito)", host.Output);
		host.Run("click Concluido");
		// x = 1024/2.35 + 1024/11.8 ≈ 522.5, y = 230.4.
		Assert.True(CheckAt(1024 / 2.35f + 1024 / 11.8f, 384 - 768 / 5f));
		host.Run("click Aplicar Injeção");
		// The scene name is the site's name without its trailing side letter.
		Assert.Equal("AreaEscapularesCostas", Engine.SceneName);
	}

	[Fact]
	public void Antisepsis_and_tourniquet_are_recorded_and_the_tourniquet_released()
	{
		// The chosen site's arm object is present and another site's object (Abdome) is not.
		var host = Session.Start("click Iniciar Simulação", "click Endovenosa", "click Escolher Local de Aplicação", "down MeioBD 500 400", "click Concluido", "click Realizar Antissepsia");
		Assert.NotNull(GameObject.Find("BracoMeioBD"));
		Assert.Null(GameObject.Find("Abdome"));
		Assert.Contains("botão do meio do mouse", host.Output);
		// Holding the middle mouse button (index 2) draws the custom cursor texture.
		host.Run("hold 2");
		Assert.Contains("texture cursorImage", host.Output);
		host.Run("release 2");
		host.Run("click Colocar Garrote");
		Assert.NotNull(GameObject.Find("garroteBD"));
		host.Run("hold 1");
		// Button 1 held for 29 frames (0.58 s) must leave the distance near 1.5, inside the 1.38
		// to 2 range graded ACEITÁVEL for this route, which the report checks below.
		host.Run("frames 29");
		host.Run("release 1");
		Assert.InRange(ArrastaGarrote.distanciaGarrote, 1.49f, 1.51f);
		host.Run("click Concluido");
		// Concluding clears ativamao, so the second visit no longer shows the mouse prompt;
		// returning to the menu sets it back, as the last assertion checks.
		Assert.False(GUIantissepsia.ativamao);
		// x ≈ 522.5, y = 256 + 128 = 384.
		Assert.True(CheckAt(1024 / 2.35f + 1024 / 11.8f, 768 / 3 + 768 / 6f));
		host.Run("click Realizar Antissepsia");
		Assert.DoesNotContain("botão do meio do mouse", host.Output);
		host.Run("click Concluido");
		host.Run("click Aplicar Injeção");
		Assert.Equal("BracoMeioBD", Engine.SceneName);
		host.Run("click Soltar Garrote");
		// Soltar Garrote removes the tourniquet object before Concluir, which the report then
		// reads as released: Sim.
		Assert.Null(GameObject.Find("garrote"));
		host.Run("click Concluir");
		host.Run("click Próxima página");
		Assert.Contains("Colocou Garrote: Sim Distância do garrote: ACEITÁVEL Retirou garrote antes de inserir o medicamento: Sim", host.Output);
		host.Run("click Menu inicial");
		Assert.True(GUIantissepsia.ativamao);
	}

	[Fact]
	public void Injection_measures_folds_needle_angle_depth_and_aspiration()
	{
		var host = Session.Start("click Iniciar Simulação", "click Intramuscular", "click Escolher Materiais para procedimento",
			"click seringa3ML", "click Selecionar", "click agulha30X8", "click Selecionar", "click Concluido",
			"click Escolher Local de Aplicação", "down DorsogluteaD 500 400", "click Concluido", "click Aplicar Injeção");
		Assert.Equal("CenaDorsogluteo", Engine.SceneName);
		// The 3 ML syringe and 30X8 needle chosen earlier appear in the injection scene.
		Assert.NotNull(GameObject.Find("Needle3ML"));
		Assert.NotNull(GameObject.Find("agulha30X8"));
		host.Run("click Segurar o músculo");
		Assert.Equal("Segurar o músculo", HapticGluteo.opcaoEscolhida);
		// The prompt blinks: shown for 0.7 s, hidden for 0.1 s.
		const string prompt = "label Clique com o mouse para selecionar a posição inicial e a posição final em que o músculo deve ser segurado!";
		Assert.Contains(prompt, host.Output);
		// 32 frames on the prompt still shows; one more frame hides it, and 5 frames (0.1 s at
		// 0.02 s a frame, the hidden phase) bring it back.
		host.Run("frames 32");
		Assert.Contains(prompt, host.Output);
		host.Run("frames 1");
		Assert.DoesNotContain(prompt, host.Output);
		host.Run("frames 5");
		Assert.Contains(prompt, host.Output);
		Assert.DoesNotContain("window Selecionar Via de Treinamento", host.Output);
		// Two presses 60 pixels apart mark where the hold starts and ends, spawning one marker
		// each and a measured distance near 0.145.
		host.Run("down default 400 300");
		host.Run("down default 460 300");
		Assert.Equal(2, Engine.Objects.Count(o => o.name == "Cube 1(Clone)"));
		Assert.InRange(ColiderBundaHaptic.distancia, 0.143f, 0.146f);
		Assert.Contains("window Atençao!", host.Output);

		// The needle 30 degrees off the skin's normal, then inside the skin.
		host.Run("move tip 0.1 0 0.4268");
		// Depth 0.26 with button 1 runs the vibration effect and records a penetration ratio of
		// 0.5.
		host.Run("haptic depth 0.26");
		host.Run("haptic button1 on");
		Assert.Contains("log: Haptic effect 0 running: vibration gain 0.5", host.Output);
		Assert.Equal(0.5f, ArrastaBase.raioPenetracao, 3);
		host.Run("haptic button1 off");
		host.Run("haptic depth 0");
		host.Run("move tip 0 0 0.5");
		// Back on the normal the live angle reads 90, while the angle taken at contact stays 60 =
		// 90 − 30, the needle's angle to the skin surface.
		Assert.Equal(90f, ColisionAgu.angulo, 2);
		Assert.Equal(60f, AvaliaAngulo.anguloDepoisqueColidiu, 2);

		// Button 2 held across 299 frames gives about 6 s (299 × 0.02 = 5.98), inside the 5 to 10
		// s that the report grades CORRETA.
		host.Run("haptic button2 on");
		host.Run("frames 299");
		host.Run("haptic button2 off");
		Assert.InRange(ArrastaBase.tempo, 5.98f, 6.02f);
		// Aspirating draws the syringe back as far as its tracked position says, 0.0001 a frame.
		Assert.InRange(GameObject.Find("Seringa").transform.position.z, -0.028f, -0.026f);
		host.Run("click Soltar Músculo");
		// Releasing the muscle removes both markers.
		Assert.DoesNotContain(Engine.Objects, o => o.name == "Cube 1(Clone)");
		// Leaving the InjectionMarker trigger ends the injection and opens the report scene.
		host.Run("exit default InjectionMarker");
		Assert.Equal("CenaAva", Engine.SceneName);
		host.Run("click Próxima página");
		Assert.Contains("Ângulo de introdução da agulha: ACEITÁVEL - 60°", host.Output);
		Assert.Contains("Aspiração da seringa: CORRETA", host.Output);
		Assert.Contains("Técnica escolhida: CORRETA", host.Output);
	}

	[Fact]
	public void Report_pages_and_export_appending_to_the_file()
	{
		// GetTempFileName creates the file; deleting it lets the first export create it, so two
		// exports leave exactly two route lines.
		var file = Path.GetTempFileName();
		File.Delete(file);
		var host = Session.Start("click Iniciar Simulação", "click Subcutânea");
		ToReport(host, "Barriga");
		// Only two tasks were done, so the order is INCORRETA.
		Assert.Contains("Ordem das tarefas: INCORRETA 1 - Escolher local de aplicação 2 - Aplicar injeção", host.Output);
		Assert.Contains("label Local escolhido: CORRETO - Abdome", host.Output);
		host.Run("click Próxima página");
		Assert.Contains("Técnica escolhida: INCORRETA", host.Output);
		// The site line belongs to page one only; Página anterior brings it back.
		Assert.DoesNotContain("Local escolhido", host.Output);
		host.Run("click Página anterior");
		Assert.Contains("Local escolhido", host.Output);

		host.Run("click Exportar Resultado");
		host.Run("type " + file);
		host.Run("click Exportar");
		Assert.Contains("label Dados exportados!", host.Output);
		host.Run("click Exportar");
		var lines = File.ReadAllLines(file);
		Assert.Equal(2, lines.Count(l => l == "Via de administração: Subcutânea"));
		Assert.Contains("- Abdome", lines);
		// OK closes the export window; Menu inicial then returns to the first scene.
		host.Run("click OK");
		Assert.DoesNotContain("window Exportar Arquivo", host.Output);
		host.Run("click Menu inicial");
		Assert.Equal("Cena1", Engine.SceneName);
		// Removes the exported file so repeated runs start without it.
		File.Delete(file);
	}
}
