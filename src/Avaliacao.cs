/*
 * Grades a finished injection exercise and draws the result as a two-page report. Start runs once
 * and reads static state left by other scenes: the recorded task order, the chosen site against
 * route, patient age and volume, antisepsis, hand-washing points, fold distance and tourniquet
 * distance. OnGUI then runs on every GUI event; each time it re-checks materials, technique,
 * aspiration, needle angle and depth, and then draws the labels. All verdicts are kept in static
 * strings of this class, and OnGUI relies on contPontos having been filled by Start first.
 */
using UnityEngine;




public class Avaliacao : MonoBehaviour
{
    public Font fonteAva;
    public Font fontTest;
    /// <summary>
    /// Count of leading tasks that match respostaCorreta, filled once in Start; only a value of 5
    /// makes OnGUI report the order as correct.
    /// </summary>
    int contPontos;
    public Texture fundoTelaAva;
    public Texture frase;

    public static float anguloExibir; // para exibir o ângulo da seringa
    /// <summary>
    /// Static, so the page shown keeps its value for as long as the process runs; false draws page
    /// one, true draws page two, and the two buttons flip it.
    /// </summary>
    public static bool proximapagina; // Testar se passou de pagina

    /// <summary>
    /// Public, so Unity serializes it and a value set in the Inspector replaces this initializer;
    /// the page-one label at the end spells the same order out again and has to be kept in step
    /// with it.
    /// </summary>
    public string[] respostaCorreta = new string[] {"Escolher materiais para procedimento"
                                                    ,"Higienização das mãos"
                                                    ,"Escolher local de aplicação"
                                                    ,"Realizar antissepsia"
                                                    ,"Aplicar injeção"}; //String que armazena a ordem correta para realizar a aplicação
    /// <summary>
    /// These verdicts are static: they outlive this component and are not reset here. Several
    /// checks only ever move a verdict to its passing text, so a verdict that passed earlier in the
    /// same run keeps passing.
    /// </summary>
    public static string respOrdemTarefas = "INCORRETA"; // String que armazena a resposta se aplicador seguiu a ordem de aguardo correta

    public static string matEscolhidos = "INCORRETOS";
    public static string pontosSelecionados = "";
    public static string antissepsia= "Não realizada";
    public static string LocalSelecionado = "INCORRETO";

    public static string tecnicaEscolhida = "INCORRETA";
    /// <summary>
    /// Start sets this to "INCORRETO" only for the intramuscular route, so on other routes it stays
    /// blank unless one of the muscle fold checks passes.
    /// </summary>
    public static string tamanhoPregaMuscular = "";
    /// <summary>
    /// Start sets it to "INCORRETO" only for the subcutaneous route, so other routes show a blank
    /// value unless a skin fold check below passes.
    /// </summary>
    public static string tamanhoPregaCutanea = "";
    public static string agulacaoAgulha = "INCORRETA";
    public static string introducaoAgulha = "INCORRETA";
    /// <summary>
    /// Stays blank unless the route is Endovenosa; in that case Start sets it to either "ACEITÁVEL"
    /// or "ERRADO".
    /// </summary>
    public static string medidaDisGarrote = "";

    // Use this for initialization
    void Start()
    {
        // Snapshot taken once at start, rounded up (44.2 becomes 45); the page-two label reads the
        // live angle again instead of using this field.
        anguloExibir = Mathf.Ceil(AvaliaAngulo.anguloDepoisqueColidiu);
        //Testa a ordem das tarefas
        for (int a = 0; a < 5; a++)
        {
            // Requires CenaAtividades.tarefas to hold at least five entries. Strings must match
            // exactly, accents included. Example: if the first two tasks match and the third
            // differs, the loop breaks with contPontos at 2 and the order is reported as wrong.
            if (CenaAtividades.tarefas[a] == respostaCorreta[a]) //Se for igual a string da alternativa correta o cont soma 1 para saber quantos acertos foram realizados
            {
                contPontos++;
            }
            else
                break; //caso não seja o aplicador seguiu uma ordem errada ele quebra a condição
        }

        // Each rule below is an independent if that can only set "CORRETO", so the site passes
        // when any rule matches the age, volume and site. Example: "0,5 ML", "Adulto" and
        // "Deltóide do braço direito" match the adult deltoid rule.
        if (SelecionarVia.viaEscolhida == "Intramuscular")
        {
            tamanhoPregaMuscular = "INCORRETO";
            //HIS
            if (OpcoesPerfil.ML == "0,5 ML" && OpcoesPerfil.idade == "Criança de 3 a 6 anos")
            {
                if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço direito" || historicoOpcoes.localEscolhidoHis == "Deltóide do braço esquerdo")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            
            if ((OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML") && OpcoesPerfil.idade == "Adolescente")
            {
                if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço direito" || historicoOpcoes.localEscolhidoHis == "Deltóide do braço esquerdo")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML") && OpcoesPerfil.idade == "Adulto" )
            {
                if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço direito" || historicoOpcoes.localEscolhidoHis == "Deltóide do braço esquerdo")
                {
                    LocalSelecionado = "CORRETO";
                }
            }

            //Fim
            //VG
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML") && OpcoesPerfil.idade == "Criança de 3 a 6 anos")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda" || historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "2 ML") && OpcoesPerfil.idade == "Criança de 6 a 14 anos")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda" || historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "2 ML" || OpcoesPerfil.ML == "2,5 ML") && OpcoesPerfil.idade == "Adolescente")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda" || historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            // For adults, every volume listed here is accepted at the ventrogluteal site, from 0,5
            // ML up to 4 ML.
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML" || OpcoesPerfil.ML == "2 ML" || OpcoesPerfil.ML == "2,5 ML" || OpcoesPerfil.ML == "4 ML") && OpcoesPerfil.idade == "Adulto")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda" || historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            //fim
            //Vasto lateral
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML") && ( OpcoesPerfil.idade == "Criança de 3 a 6 anos" || OpcoesPerfil.idade == "Criança de 6 a 14 anos"))
            {
                if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna direita" || historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna esquerda")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "2 ML") && OpcoesPerfil.idade == "Adolescente")
            {
                if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna direita" || historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna esquerda")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML" || OpcoesPerfil.ML == "2 ML" || OpcoesPerfil.ML == "2,5 ML" || OpcoesPerfil.ML == "4 ML") && OpcoesPerfil.idade == "Adulto")
            {
                if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna direita" || historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna esquerda")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            //fim 

            //RD


            if ((OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "0,5 ML") && OpcoesPerfil.idade == "Criança de 3 a 6 anos")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda" || historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "2 ML") && OpcoesPerfil.idade == "Criança de 6 a 14 anos")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda" || historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            if ((OpcoesPerfil.ML == "2,5 ML" || OpcoesPerfil.ML == "2 ML") && OpcoesPerfil.idade == "Adolescente")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda" || historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            // For adults the dorsogluteal site passes only with 4 ML. The site text here has no
            // accent on "glutea", and it must match the recorded text exactly.
            if (OpcoesPerfil.ML == "4 ML" && OpcoesPerfil.idade == "Adulto")
            {
                if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda" || historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
            //fim IM
        }
        // For the endovenous route, age and volume play no part: any of the four hand or
        // upper-limb sites passes.
        if (SelecionarVia.viaEscolhida == "Endovenosa")
        {
            // Caso dos Vasos
            if (  historicoOpcoes.localEscolhidoHis == "Dorso da mão direita" || historicoOpcoes.localEscolhidoHis == "Dorso da mão esquerda"
                || historicoOpcoes.localEscolhidoHis == "Região do membro superior direito" || historicoOpcoes.localEscolhidoHis == "Região do membro superior esquerdo")
            {
                LocalSelecionado = "CORRETO";
            }
        }

        // The intradermal route needs exactly "0,5 ML"; any other volume leaves the site as
        // "INCORRETO" whatever site was chosen.
        if (SelecionarVia.viaEscolhida == "Intradérmica" && OpcoesPerfil.ML == "0,5 ML")
        {
            if (historicoOpcoes.localEscolhidoHis == "Parte interna do antebraço esquerdo" || historicoOpcoes.localEscolhidoHis == "Parte interna do antebraço direito" || historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado esquerdo)" || historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado direito)")
            {
                LocalSelecionado = "CORRETO";
            }
        }
        if (SelecionarVia.viaEscolhida == "Subcutânea")
        {
            // The skin fold verdict is initialised only here, so the four-volume and site check
            // below governs the site verdict, while the fold checks further down can still raise
            // this field to "ACEITÁVEL".
            tamanhoPregaCutanea = "INCORRETO";
            if (OpcoesPerfil.ML == "0,5 ML" || OpcoesPerfil.ML == "1 ML" || OpcoesPerfil.ML == "1,5 ML" || OpcoesPerfil.ML == "2 ML" )
            {
                if (historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado esquerdo)" || historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado direito)" 
                    || historicoOpcoes.localEscolhidoHis == "Região glútea ventral esquerda" || historicoOpcoes.localEscolhidoHis == "Abdome" || historicoOpcoes.localEscolhidoHis == "Região glútea ventral direita"
                    || historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço direito" || historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço esquerdo"
                    || historicoOpcoes.localEscolhidoHis == "Face anterior da coxa direita" || historicoOpcoes.localEscolhidoHis == "Face anterior da coxa esquerda")
                {
                    LocalSelecionado = "CORRETO";
                }
            }
        }
       
        //Testa a antissepsia correta
        if (MouseColider.realizouAntissepsia)
        {
            // Only ever moves to "Realizada"; if the flag is false, the field keeps the value it
            // already holds.
            antissepsia = "Realizada";
        }

        //Função que retorna qual o motivo quando o aplicador fez a higienização de forma errada
        if (GUILavagem.contadorPontos == 22)
        {
            // The three tests below cover every possible count, so exactly one message is set: 22
            // gets the "all points" text, 0 gets "none", and any other count, negatives included,
            // gets "not all".
            pontosSelecionados = "Todos os pontos de fricção foram selecionados";
        }
        if (GUILavagem.contadorPontos == 0)
        {
            pontosSelecionados = "Nenhum ponto de fricção foi selecionado";
        }
        if (GUILavagem.contadorPontos != 0 && GUILavagem.contadorPontos != 22)
        {
            pontosSelecionados = "Não foram selecionados todos os pontos de fricção";
        }
        

        //Testa as medidas da prega muscular 


        //hisMeio
        if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda" || historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita")
        {
            // distancia is in scene units whose scale differs per site: each upper limit stands for
            // the maximum in cm and the lower one for the minimum, in the same proportion.
            if (ColiderBundaHaptic.distancia >= .15f && ColiderBundaHaptic.distancia <= .21f) // minimo de 5cm ao máximo de 7cm
            {
                // Each muscle fold window keeps the 7:5 ratio of its comment: .15 × 1.4 = .21.
                // These checks depend only on the site, not on the route.
                tamanhoPregaMuscular = "ACEITÁVEL";
            }
        }
        if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço direito" || historicoOpcoes.localEscolhidoHis == "Deltóide do braço esquerdo")
        {
            // Deltoid window: .214 × 1.4 ≈ .3. A distance of .25 makes the fold acceptable.
            if (ColiderBundaHaptic.distancia >= .214f && ColiderBundaHaptic.distancia <= .3f) // minimo de 5cm ao máximo de 7cm
            {
                tamanhoPregaMuscular = "ACEITÁVEL";
            }
        }
        if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda" || historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita")
        {
            // Ventrogluteal window: .2 × 1.4 = .28. Both bounds are inclusive.
            if (ColiderBundaHaptic.distancia >= .2f && ColiderBundaHaptic.distancia <= .28f) // minimo de 5cm ao máximo de 7cm
            {
                tamanhoPregaMuscular = "ACEITÁVEL";
            }
        }
        if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna direita" || historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna esquerda")
        {
            // Vastus lateralis window: .193 × 1.4 ≈ .27.
            if (ColiderBundaHaptic.distancia >= .193f && ColiderBundaHaptic.distancia <= .27f) // minimo de 5cm ao máximo de 7cm
            {
                tamanhoPregaMuscular = "ACEITÁVEL";
            }
        }
        //Fim hisMeio

        //Testar tamanho da prega cutânea

        if (historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado esquerdo)" || historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado direito)")
        {
            
                // Skin fold windows keep the 3:1,5 ratio, so each upper bound is twice the lower:
                // .075 × 2 = .15.
                if (ColiderBundaHaptic.distancia >= .075f && ColiderBundaHaptic.distancia <= .15f) // minimo de 1,5cm cm ao máximo de 3cm
                {
                    tamanhoPregaCutanea = "ACEITÁVEL";
                }
        }

        if (historicoOpcoes.localEscolhidoHis == "Região glútea ventral esquerda" || historicoOpcoes.localEscolhidoHis == "Região glútea ventral direita")
        {
            
                if (ColiderBundaHaptic.distancia >= .08f && ColiderBundaHaptic.distancia <= .16f) // minimo de 1,5cm cm ao máximo de 3cm
                {
                    tamanhoPregaCutanea = "ACEITÁVEL";
                }
        }

        if (historicoOpcoes.localEscolhidoHis == "Abdome")
        {
            // Example: a distance of .15 lies inside .112 to .224, so the abdomen fold is
            // accepted, while .1 leaves the earlier value in place.
            if (ColiderBundaHaptic.distancia >= .112f && ColiderBundaHaptic.distancia <= .224f) // minimo de 1,5cm cm ao máximo de 3cm
            {
                tamanhoPregaCutanea = "ACEITÁVEL";
            }
        }

        if (historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço direito" || historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço esquerdo")
        {
                // Back of the arm: the same 2:1 window, .15 to .3.
                if (ColiderBundaHaptic.distancia >= .15f && ColiderBundaHaptic.distancia <= .3f)
                {
                    tamanhoPregaCutanea = "ACEITÁVEL";
                }
        }

        if (historicoOpcoes.localEscolhidoHis == "Face anterior da coxa direita" || historicoOpcoes.localEscolhidoHis == "Face anterior da coxa esquerda")
         {
                // Front of the thigh: .093 × 2 = .186.
                if (ColiderBundaHaptic.distancia >= .093f && ColiderBundaHaptic.distancia <= .186f)
                {
                    tamanhoPregaCutanea = "ACEITÁVEL";
                }
        }

        //fim tamanho pregacutânea

        //Testar distância do garrote
        if (SelecionarVia.viaEscolhida == "Endovenosa")
        {
            // Inclusive window from 1.38 to 2. Unlike the fold checks, a miss writes "ERRADO", so
            // the field always ends up with a verdict on this route.
            if (ArrastaGarrote.distanciaGarrote >= 1.380f && ArrastaGarrote.distanciaGarrote <= 2f)
            {
                medidaDisGarrote = "ACEITÁVEL";
            }
            else
            {
                medidaDisGarrote = "ERRADO";
            }
       
        }
    }

    /// <summary>
    /// Unity can call this several times per frame, and every call re-runs the checks below before
    /// drawing. The checks therefore follow the current values of the other classes' statics, and
    /// any change here costs work on each GUI event.
    /// </summary>
    private void OnGUI()
    {
        
        //Exibe a resposta correta de ordem de tarefas do aplicador
        
        if (contPontos == 5)
        {
            // Relies on Start having already counted the matching tasks; with fewer than five
            // matches the initial "INCORRETA" stays.
            respOrdemTarefas = "CORRETA";
        }
       
        // Teste dos materiais

        //IM
        if (SelecionarVia.viaEscolhida == "Intramuscular" && CenaObjetos.antisEscolhido == "Alcool")
        {
            
            //utilizar alcool 
           
            
                if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha25X7")
                {
                    // On the intramuscular route with alcohol, any of the 2 syringes × 4 needles
                    // passes, 8 pairs in all; example: "seringa3ML" with "agulha30X8".
                    matEscolhidos = "CORRETOS";
                }
                if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha25X8")
                {
                    matEscolhidos = "CORRETOS";
                }

                if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha30X7")
                {
                    matEscolhidos = "CORRETOS";
                }

                if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha30X8")
                {
                    matEscolhidos = "CORRETOS";
                }

                if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha25X7")
                {
                    matEscolhidos = "CORRETOS";
                }
                if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha25X8")
                {
                    matEscolhidos = "CORRETOS";
                }

                if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha30X7")
                {
                    matEscolhidos = "CORRETOS";
                }

                if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha30X8")
                {
                    matEscolhidos = "CORRETOS";
                }
            
        }

        //teste Subcutanea
        if (SelecionarVia.viaEscolhida == "Subcutânea" && CenaObjetos.antisEscolhido == "Alcool")
        {
            // On the subcutaneous route with alcohol, 3 syringes × 4 needles give 12 accepted
            // pairs. The needle names differ in case ("13x038" vs "13X045") and must match the
            // recorded text exactly.
            if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha13x038")
            {
                matEscolhidos = "CORRETOS";
            }
            if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha13X045")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha20X055")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa1ML" && CenaObjetos.agulhaEscolhida == "agulha25X6")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha13x038")
            {
                matEscolhidos = "CORRETOS";
            }
            if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha13X045")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha20X055")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa3ML" && CenaObjetos.agulhaEscolhida == "agulha25X6")
            {
                matEscolhidos = "CORRETOS";
            }
            //Usando inusulina
            if (CenaObjetos.seringaEscolhida == "seringaInsulina" && CenaObjetos.agulhaEscolhida == "agulha13x038")
            {
                matEscolhidos = "CORRETOS";
            }
            if (CenaObjetos.seringaEscolhida == "seringaInsulina" && CenaObjetos.agulhaEscolhida == "agulha13X045")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringaInsulina" && CenaObjetos.agulhaEscolhida == "agulha20X055")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringaInsulina" && CenaObjetos.agulhaEscolhida == "agulha25X6")
            {
                matEscolhidos = "CORRETOS";
            }
        }

        //Intradérmica
        if(SelecionarVia.viaEscolhida == "Intradérmica")
        {
            // The intradermal route is the only one here that does not accept alcohol: it takes
            // "Soro" or "Algodao", with only the insulin syringe and the two 13 mm needles.
            if(CenaObjetos.antisEscolhido == "Soro" || CenaObjetos.antisEscolhido == "Algodao")
            {
                if (CenaObjetos.seringaEscolhida == "seringaInsulina" && CenaObjetos.agulhaEscolhida == "agulha13x038")
                {
                    matEscolhidos = "CORRETOS";
                }
                if (CenaObjetos.seringaEscolhida == "seringaInsulina" && CenaObjetos.agulhaEscolhida == "agulha13X045")
                {
                    matEscolhidos = "CORRETOS";
                }
            }
        }

        //EV

        if (SelecionarVia.viaEscolhida == "Endovenosa" && CenaObjetos.antisEscolhido == "Alcool")
        {
            // On the endovenous route only the 5 ML syringe is accepted, with any of six needles.
            if (CenaObjetos.seringaEscolhida == "seringa5ML" && CenaObjetos.agulhaEscolhida == "agulha25X7")
            {
                matEscolhidos = "CORRETOS";
            }
            if (CenaObjetos.seringaEscolhida == "seringa5ML" && CenaObjetos.agulhaEscolhida == "agulha25X8")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa5ML" && CenaObjetos.agulhaEscolhida == "agulha30X7")
            {
                matEscolhidos = "CORRETOS";
            }

            if (CenaObjetos.seringaEscolhida == "seringa5ML" && CenaObjetos.agulhaEscolhida == "agulha30X8")
            {
                matEscolhidos = "CORRETOS";
            }
            if (CenaObjetos.seringaEscolhida == "seringa5ML" && CenaObjetos.agulhaEscolhida == "agulha20X055")
            {
                matEscolhidos = "CORRETOS";
            }
            if (CenaObjetos.seringaEscolhida == "seringa5ML" && CenaObjetos.agulhaEscolhida == "agulha25X6")
            {
                matEscolhidos = "CORRETOS";
            }
        }
        if (CenaObjetos.LuvaEscolhida != "Luvas")
        {
            // Placed after all material checks so that it overrides them on every call: without
            // "Luvas" the verdict becomes "INCORRETO", even when the syringe and needle pair
            // passed above.
            matEscolhidos = "INCORRETO";
        }

        //Teste de técnica escolhida

        if (SelecionarVia.viaEscolhida == "Intramuscular" && HapticGluteo.opcaoEscolhida == "Segurar o músculo")
        {
            // Each route accepts exactly one technique option; for example, "Segurar o músculo"
            // passes only on the intramuscular route.
            tecnicaEscolhida = "CORRETA";
        }

        if (SelecionarVia.viaEscolhida == "Subcutânea" && HapticGluteo.opcaoEscolhida == "Realizar prega cutânea")
        {
            tecnicaEscolhida = "CORRETA";
        }

        if (SelecionarVia.viaEscolhida == "Endovenosa" && HapticGluteo.opcaoEscolhida == "Apalpar a pele")
        {
            tecnicaEscolhida = "CORRETA";
        }

        if (SelecionarVia.viaEscolhida == "Intradérmica" && HapticGluteo.opcaoEscolhida == "Distender a pele")
        {
            tecnicaEscolhida = "CORRETA";
        }

        // Fim teste de técnica escolhida

        //teste da Aspiração da seringa

        if (ArrastaBase.botPress)
        {
            // Evaluated only once the button flag is set, and the result is written into
            // ArrastaBase's own static. The window is inclusive: 5 and 10 pass, 4.9 and 10.1 do
            // not.
            if (ArrastaBase.tempo <= 10f && ArrastaBase.tempo >= 5f)
            {
                ArrastaBase.realizouApiracao = "CORRETA";

            }
            else
            {
                ArrastaBase.realizouApiracao = "INCORRETA";
            }
        }
        

        //Fim Aspiração

        //Teste do ângulo de injeção 

        //IM
        if (SelecionarVia.viaEscolhida == "Intramuscular" && AvaliaAngulo.anguloDepoisqueColidiu >= 45f)
        {
            // Compares the raw angle, not the rounded value shown in the report; the intramuscular
            // route has no upper bound, so 90 passes.
            agulacaoAgulha = "ACEITÁVEL";
        }
        //SUB - 45 aceitável

        if (SelecionarVia.viaEscolhida == "Subcutânea" && AvaliaAngulo.anguloDepoisqueColidiu >= 45f) 
        {
            agulacaoAgulha = "ACEITÁVEL";
        }

        //EV - angulo de 10 a 30
        if (SelecionarVia.viaEscolhida == "Endovenosa" && AvaliaAngulo.anguloDepoisqueColidiu >= 10f && AvaliaAngulo.anguloDepoisqueColidiu <= 30f) 
        {
            // Endovenous window from 10 to 30 inclusive. Because the report rounds up, an angle of
            // 9.6 is shown as 10° and still fails here.
            agulacaoAgulha = "ACEITÁVEL";
        }

        //Intra - 10 até 20
        if (SelecionarVia.viaEscolhida == "Intradérmica" && AvaliaAngulo.anguloDepoisqueColidiu >= 10f && AvaliaAngulo.anguloDepoisqueColidiu <= 20f)
        {
            // Intradermal window from 10 to 20 inclusive, narrower than the endovenous one.
            agulacaoAgulha = "ACEITÁVEL";
        }
        //Fim angulacao agulha

        //Teste introdução da agulha

        if (SelecionarVia.viaEscolhida == "Intramuscular" && ArrastaBase.raioPenetracao >= .9f)
        {
            // The deep routes need at least .9 and the shallow routes at most .5, so a value such
            // as .7 passes on no route.
            introducaoAgulha = "ACEITÁVEL";
        }
        if(SelecionarVia.viaEscolhida == "Endovenosa" && ArrastaBase.raioPenetracao <= .5f)
        {
            introducaoAgulha = "ACEITÁVEL";
        }

        if (SelecionarVia.viaEscolhida == "Intradérmica" && ArrastaBase.raioPenetracao <= .5f)
        {
            introducaoAgulha = "ACEITÁVEL";
        }

        if (SelecionarVia.viaEscolhida == "Subcutânea" && ArrastaBase.raioPenetracao >= .9f)
        {
            introducaoAgulha = "ACEITÁVEL";
        }

        //Fim introdução da agulha
        GUI.skin.font = fontTest;
        // Setting the label style's font separately gives the labels fonteAva, while fontTest is
        // set as the skin-wide font.
        GUI.skin.label.font = fonteAva;

        // Positions are fractions of the screen, so the layout scales with resolution. On a
        // 1920-wide screen, x = 1920/10.17 − 1920/12 ≈ 188.8 − 160 ≈ 29 px, which puts this column
        // near the left edge.
        GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 2.5f) - (Screen.height / 9), Screen.width, Screen.height / 1),
        "Via de administração: "+SelecionarVia.viaEscolhida+"\nIdade do Paciente: "+OpcoesPerfil.idade+"\nQuantidade: " + OpcoesPerfil.ML);
        // Page one: the report on order, materials, hand hygiene, site and antisepsis.
        if (proximapagina == false)
        {


            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 2.1f) - (Screen.height / 9), Screen.width, Screen.height / 1),
            "Relatório\n------------------------------------------------------------------------------------------");

            // Indexes entries 0 to 4 of the recorded tasks, so this label needs the same five
            // entries that Start's loop needs.
            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 1.9f) - (Screen.height / 9), Screen.width / 1, Screen.height / 1),
            "Ordem das tarefas: " + respOrdemTarefas + "\n1 - " + CenaAtividades.tarefas[0] + "\n2 - " + CenaAtividades.tarefas[1] + "\n3 - " + CenaAtividades.tarefas[2] + "\n4 - " + CenaAtividades.tarefas[3] + "\n5 - " + CenaAtividades.tarefas[4]);

            // Fixed text, separate from respostaCorreta; if that array changes, this list no
            // longer matches what is graded.
            GUI.Label(new Rect((Screen.width / 2.6f) - (Screen.width / 12), (Screen.height / 1.9f) - (Screen.height / 9), Screen.width / 1, Screen.height / 1),
            "Ordem Correta: \n1 - Escolher materiais para procedimento " + "\n2 - Higienização das mãos " + "\n3 -Escolher local de aplicação " + "\n4 - Realizar antissepsia " + "\n5 - Aplicar injeção");

            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 1.48f) - (Screen.height / 9), Screen.width, Screen.height / 1),
            "Materiais escolhidos: " + matEscolhidos + "\n- " + CenaObjetos.seringaEscolhida + "\n- " + CenaObjetos.agulhaEscolhida + "\n- " + CenaObjetos.antisEscolhido + "\n- " + CenaObjetos.garroteEscolhido + "\n- " + CenaObjetos.LuvaEscolhida);

            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 1.21f) - (Screen.height / 9), Screen.width, Screen.height / 1),
            "Higienização das mãos:\n- Antisséptico utilizado: " + ToggleProdutos.escolheuProduto + "\n- " + pontosSelecionados);

            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 1.1f) - (Screen.height / 9), Screen.width, Screen.height / 1),
            "Local escolhido: "+ LocalSelecionado+"\n- "+historicoOpcoes.localEscolhidoHis);

            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 1.04f) - (Screen.height / 9), Screen.width, Screen.height / 1),
            "Antissepsia do local:\n- "+antissepsia);

            // The button sits at x = W/3.2 − W/20 = 0.2625·W and y = H/2 + H/2.5 = 0.9·H, and is
            // H/14 tall, so it ends about 97% down the screen.
            if (GUI.Button(new Rect((Screen.width / 3.2f) - (Screen.width / 20), (Screen.height / 2) + (Screen.height / 2.5f), Screen.width / 5.5f, Screen.height / 14), "Próxima página"))
            {
                // The page-two test below runs later in this same call, so page two is drawn as
                // soon as the click is handled.
                proximapagina = true;
            }
        }
        
        if (proximapagina == true)
        {


            // Page two: tourniquet, technique, fold sizes, aspiration, angle and needle depth. The
            // angle is rounded up from its live value when drawn.
            GUI.Label(new Rect((Screen.width / 10.17f) - (Screen.width / 12), (Screen.height / 1.9f) - (Screen.height / 9), Screen.width / 1, Screen.height / 1),
            "Colocou Garrote: " + InstObj.colocouGarrote + 
            "\nDistância do garrote: " + medidaDisGarrote + 
            "\nRetirou garrote antes de inserir o medicamento: " + Garrote.retirouGarrote +
            "\n\nTécnica escolhida: " + tecnicaEscolhida +  "\n- " + HapticGluteo.opcaoEscolhida + 
            "\n\nTamanho da prega muscular: "+ tamanhoPregaMuscular + 
            "\n\nTamanho da prega cutânea: " + tamanhoPregaCutanea + 
            "\n\nAspiração da seringa: "+ ArrastaBase.realizouApiracao +
            "\n\nÂngulo de introdução da agulha: " + agulacaoAgulha + "\n- " + Mathf.Ceil(AvaliaAngulo.anguloDepoisqueColidiu) + "°" +
            "\n\nIntrodução da agulha: " + introducaoAgulha);

            // Uses the same rectangle as "Próxima página", so the user flips between the pages
            // from one spot.
            if (GUI.Button(new Rect((Screen.width / 3.2f) - (Screen.width / 20), (Screen.height / 2) + (Screen.height / 2.5f), Screen.width / 5.5f, Screen.height / 14), " Página anterior"))
            {
                proximapagina = false;
            }
        }

        // Drawn last, so the picture is painted over any label it overlaps; it starts at about
        // 0.315·W and 0.1875·H.
        GUI.DrawTexture(new Rect(((Screen.width / 2.65f) - (Screen.width / 16)), (Screen.height / 2) - (Screen.height / 3.2f), Screen.width / 2.8f, Screen.height / 8), frase);

    }

}
