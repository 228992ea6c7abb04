/*
 * Builds a materials-picking screen with Unity's immediate-mode GUI: a full-screen background, a
 * grid of item buttons for syringes, needles, antiseptics, tourniquet and gloves, a detail window
 * per item, and a list of chosen items. Clicking an item button raises its abriJanela flag. OnGUI
 * then shows that item's detail window on every pass until its Selecionar or Voltar button lowers
 * the flag. Selecionar sets the item's carrega flag and clears the rival flags in its group.
 * JanelaItensSelecionados reads those flags each pass to draw the choices and copy their names
 * into the public static strings. Concluido loads the task-selection scene and sets
 * realizouTarefa, and the statics carry the choices across that load.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Unity calls OnGUI several times per frame, once per GUI event such as layout, repaint and input.
/// Everything here is redrawn from the flag fields on every call, and no control or window keeps
/// state of its own between calls.
/// </summary>
public class CenaObjetos : MonoBehaviour {

    /// <summary>
    /// Textures are set in the Inspector. Each one is reused as the item's button face, its image
    /// inside the detail window and its thumbnail in the selected-items window.
    /// </summary>
    public Texture fundoMenu;
    public Texture seringaInsulina;
    public Texture seringa1ML;
    public Texture seringa3ML;
    public Texture seringa5ML;
    public Texture agulha13x038;
    public Texture agulha13X045;
    public Texture agulha20X055;
    public Texture agulha25X6;
    public Texture agulha25X7;
    public Texture agulha25X8;
    public Texture agulha30X7;
    public Texture agulha30X8;
    public Texture alcool;
    public Texture soro;
    public Texture garrote;
    public Texture luvas;
    public Texture algodao;
    /// <summary>
    /// One open flag per item. It is set by that item's button in OnGUI and cleared only by the
    /// Selecionar or Voltar button inside its own window. While it is true, the window is drawn on
    /// every pass.
    /// </summary>
    bool abriJanelaInsulina;
    bool abriJanela1ml;
    bool abriJanela3ml;
    bool abriJanela5ml;
    bool abriJanelaAg13x038;
    bool abriJanelaAg13x045;
    bool abriJanelaAg20x055;
    bool abriJanelaAg25x6;
    bool abriJanelaAg25x7;
    bool abriJanelaAg25x8;
    bool abriJanelaAg30x7;
    bool abriJanelaAg30x8;
    bool abriJanelaAlcool;
    bool abriJanelaSoro;
    bool abriJanelaGarrote;
    bool abriJanelaLuvas;
    bool abriJanelaAlgodao;
    /// <summary>
    /// Selection flags, grouped so that choosing an item clears the others of its kind: four
    /// syringes, eight needles, and alcohol, saline and cotton as one antiseptic group. The
    /// tourniquet and gloves flags stand alone, and nothing here sets them back to false once
    /// chosen.
    /// </summary>
    bool carregaInSelecionado;
    bool carrega1MLSelecionado;
    bool carrega3MLSelecionado;
    bool carrega5MLSelecionado;
    bool carregaAg13x038Selecionado;
    bool carregaAg13x045Selecionado;
    bool carregaAg20x055Selecionado;
    bool carregaAg25x6Selecionado;
    bool carregaAg25x7Selecionado;
    bool carregaAg25x8Selecionado;
    bool carregaAg30x7Selecionado;
    bool carregaAg30x8Selecionado;
    bool carregaAlcoolSelecionado;
    bool carregaSoroSelecionado;
    bool carregaGarroteSelecionado;
    bool carregaLuvasSelecionado;
    bool carregaAlgoaoSelecionado;
    /// <summary>
    /// Starts true, so the help popup is hidden until the ? button clears it; the popup's Ok button
    /// sets it back to true.
    /// </summary>
    bool fecharJanela = true;
    Rect window;

    /// <summary>
    /// Applied to GUI.skin at the start of every OnGUI pass, so all labels, buttons and window
    /// titles drawn here use it.
    /// </summary>
    public Font Fonte4;
    Rect windowPouUP;
    public Texture frase;
    /// <summary>
    /// Static, so it outlives this scene. It is set to true when Concluido is pressed and keeps
    /// that value after the task-selection scene loads; nothing in this class sets it back to
    /// false.
    /// </summary>
    public static bool realizouTarefa = false;

    /// <summary>
    /// Names of the chosen items, written by JanelaItensSelecionados on every pass while the
    /// matching flag is true. Being static, they survive scene loads and keep their last value even
    /// if this scene is opened again, when the instance flags start false. Each starts empty and
    /// changes only when an item of its group is shown as chosen.
    /// </summary>
    public static string seringaEscolhida = string.Empty;
    public static string agulhaEscolhida = string.Empty;
    public static string antisEscolhido = string.Empty;
    public static string garroteEscolhido = string.Empty;
    public static string LuvaEscolhida = string.Empty;

    /// <summary>
    /// Draws the whole screen. Call order matters only for ordinary controls, since GUI.Window
    /// contents are drawn above them wherever the call sits. Each item follows the same pattern: a
    /// button that raises an open flag, then a window drawn while that flag holds.
    /// </summary>
    void OnGUI()
    {
        // Set before any control is drawn so that every control in this pass uses Fonte4.
        GUI.skin.font = Fonte4;
        // Help popup, window ID 2, shown while fecharJanela is false. Calling it before the
        // background texture does not hide it, because windows are drawn over normal controls.
        if (!fecharJanela)
        {
            // At 1920x1080: x = 1920/2.5 - 1920/16 = 768 - 120 = 648, y = 540 - 1080/5.5 ≈ 343.6,
            // size about 685.7 x 225. Screen.width/16 is integer division, so at 1366 wide it
            // gives 85, not 85.375.
            windowPouUP = GUI.Window(2, new Rect((Screen.width / 2.5f - Screen.width / 16), Screen.height / 2 - (Screen.height / 5.5f), (Screen.width / 2.8f), (Screen.height / 4.8f)), JanelaPouUp, "Selecionar Via de Treinamento");
        }
        // Integer division makes Screen.width/2 - Screen.width/2 exactly 0 for any width, odd or
        // even, so the background fills the screen from the top-left corner.
        GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width/2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.height), fundoMenu);
        // At 1920x1080 the rect is about (604.5, 202.5, 685.7, 135): x = 724.5 - 120 and y = 540 -
        // 337.5.
        GUI.DrawTexture(new Rect(Screen.width / 2.65f - Screen.width/16, Screen.height / 2 - Screen.height / 3.2f, Screen.width / 2.8f, (Screen.height / 8)), frase);

        // Help button near the bottom-left. At 1920x1080: x = 984.6 - 960 ≈ 24.6, y = 540 + 450 =
        // 990, size about 98.5 x 56. It only reopens the popup; the popup's Ok button closes it.
        if (GUI.Button(new Rect(Screen.width / 1.95f - Screen.width/2, Screen.height / 2 + Screen.height / 2.4f, Screen.width / 19.5f, (Screen.height / 19)), "?"))
        {
            fecharJanela = false;
        }

        // Selected-items list, window ID 1. It is drawn on every pass with no flag, at the
        // bottom-right: about (1322.3, 810, 581.8, 270) at 1920x1080.
        window = GUI.Window(1, new Rect(Screen.width / 2 + Screen.width / 5.3f, Screen.height / 2 + Screen.height / 4f, Screen.width/3.3f, Screen.height/4f), JanelaItensSelecionados, "Itens Selecionados");
        // Item buttons share y = 540 - 1080/7.5 = 396 and size 64 x 135 at 1920x1080, where
        // Screen.width/30 and Screen.height/8 are both integer divisions. Only the x divisor
        // changes along the row; here x = 174 - 120 = 54.
        if (GUI.Button(new Rect(Screen.width / 11 - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), seringaInsulina))
        {
            // GUI.Button is true only on the pass that handles the click, so the flag is what
            // keeps the window open on later passes.
            abriJanelaInsulina = true;
        }
        if (abriJanelaInsulina)
        {
            // Every detail window uses ID 0 and this same rect, about (752.7, 343.6, 384, 469.6)
            // at 1920x1080. The returned rect is not fed back into the next call, so the window
            // stays where this formula puts it.
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaSeringaIn, "Seringa");
        }

        // Second syringe button: x = 1920/6 - 120 = 320 - 120 = 200 at 1920x1080.
        if (GUI.Button(new Rect(Screen.width / 6 - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), seringa1ML))
        {
            abriJanela1ml = true;
        }
        if (abriJanela1ml)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaSeringa1ml, "Seringa");
        }

        // The float divisor gives 1920/4.1 ≈ 468.3, minus 120, so x ≈ 348.3.
        if (GUI.Button(new Rect(Screen.width / 4.1f - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), seringa3ML))
        {
            abriJanela3ml = true;
        }
        if (abriJanela3ml)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaSeringa3ml, "Seringa");
        }
        // Last of the four syringes: x ≈ 619.4 - 120 = 499.4 at 1920x1080.
        if (GUI.Button(new Rect(Screen.width / 3.1f - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), seringa5ML))
        {
            abriJanela5ml = true;
        }
        if (abriJanela5ml)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaSeringa5ml, "Seringa");
        }

        // Needles fill two rows of four. This first row shares y = 396 with the syringes. Its x
        // divisors 2.5, 2.1, 1.81 and 1.6 give 648, about 794.3, about 940.8 and 1080 at 1920
        // wide.
        if (GUI.Button(new Rect(Screen.width / 2.5f - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), agulha13x038))
        {
            abriJanelaAg13x038 = true;
        }
        if (abriJanelaAg13x038)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha13x038, "Agulha");
        }

        if (GUI.Button(new Rect(Screen.width / 2.1f - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), agulha13X045))
        {
            abriJanelaAg13x045 = true;
        }
        if (abriJanelaAg13x045)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha13x045, "Agulha");
        }

        if (GUI.Button(new Rect(Screen.width / 1.81f - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), agulha20X055))
        {
            abriJanelaAg20x055 = true;
        }
        if (abriJanelaAg20x055)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha20x055, "Agulha");
        }

        if (GUI.Button(new Rect(Screen.width / 1.6f - Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 30), (Screen.height / 8)), agulha25X6))
        {
            abriJanelaAg25x6 = true;
        }
        if (abriJanelaAg25x6)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha25x6, "Agulha");
        }

        // The second needle row reuses the first row's x values. Its y is 540 + 1080/16 = 540 + 67
        // = 607, since that division is on integers.
        if (GUI.Button(new Rect(Screen.width / 2.5f - Screen.width/16, Screen.height / 2 + (Screen.height / 16), (Screen.width / 30), (Screen.height / 8)), agulha25X7))
        {
            abriJanelaAg25x7 = true;
        }
        if (abriJanelaAg25x7)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha25x7, "Agulha");
        }

        if (GUI.Button(new Rect(Screen.width / 2.1f - Screen.width/16, Screen.height / 2 + (Screen.height / 16), (Screen.width / 30), (Screen.height / 8)), agulha25X8))
        {
            abriJanelaAg25x8 = true;
        }
        if (abriJanelaAg25x8)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha25x8, "Agulha");
        }

        if (GUI.Button(new Rect(Screen.width / 1.81f - Screen.width/16, Screen.height / 2 + (Screen.height / 16), (Screen.width / 30), (Screen.height / 8)), agulha30X7))
        {
            abriJanelaAg30x7 = true;
        }
        if (abriJanelaAg30x7)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha30X7, "Agulha");
        }

        if (GUI.Button(new Rect(Screen.width / 1.6f - Screen.width/16, Screen.height / 2 + (Screen.height / 16), (Screen.width / 30), (Screen.height / 8)), agulha30X8))
        {
            abriJanelaAg30x8 = true;
        }
        if (abriJanelaAg30x8)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAgulha30X8, "Agulha");
        }

        // Antiseptic and lower-grid buttons are larger, Screen.width/10 by Screen.height/6, which
        // is 192 x 180 at 1920x1080. This one sits right of the needles, at x = 1200 + 120 = 1320.
        if (GUI.Button(new Rect(Screen.width / 1.6f + Screen.width/16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 10), (Screen.height / 6)), alcool))
        {
            abriJanelaAlcool = true;
        }
        if (abriJanelaAlcool)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAlcool, "Antisséptico");
        }

        // x = 1920/1.3 + 120 ≈ 1596.9 at 1920x1080, on the same row as alcohol.
        if (GUI.Button(new Rect(Screen.width / 1.3f + Screen.width / 16, Screen.height / 2 - Screen.height / 7.5f, (Screen.width / 10), (Screen.height / 6)), soro))
        {
            abriJanelaSoro = true;
        }
        if (abriJanelaSoro)
        {
            // The saline and cotton windows use the alcohol window's title; the three items also
            // share one selection group.
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaSoro, "Antisséptico");
        }

        // Tourniquet button at the lower left. With the float divisor, x = 174.5 - 120 ≈ 54.5 and
        // y = 540 + 1080/6.8 ≈ 698.8.
        if (GUI.Button(new Rect(Screen.width / 11f - Screen.width/16, Screen.height / 2 + Screen.height/6.8f, (Screen.width / 10), (Screen.height / 6)), garrote))
        {
            abriJanelaGarrote = true;
        }
        if (abriJanelaGarrote)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaGarrote, "Garrote");
        }

        // x = 480 - 120 = 360 at 1920x1080, on the same row as the tourniquet.
        if (GUI.Button(new Rect(Screen.width / 4f - Screen.width/16, Screen.height / 2 + Screen.height / 6.8f, (Screen.width / 10), (Screen.height / 6)), luvas))
        {
            abriJanelaLuvas = true;
        }
        if (abriJanelaLuvas)
        {
            // The gloves window alone uses a different size, Screen.width/4f by
            // Screen.height/2.5f, which is 480 x 432 at 1920x1080.
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), Screen.width / 4f, Screen.height / 2.5f), JanelaLuvas, "Luvas");
        }

        // Cotton sits below alcohol, at y = 540 + 1080/16f = 607.5; the float divisor keeps the
        // half pixel that the needle row drops.
        if (GUI.Button(new Rect(Screen.width / 1.6f + Screen.width / 16, Screen.height / 2 + Screen.height / 16f, (Screen.width / 10), (Screen.height / 6)), algodao))
        {
            abriJanelaAlgodao = true;
        }
        if (abriJanelaAlgodao)
        {
            window = GUI.Window(0, new Rect(Screen.width / 2.2f - Screen.width / 16, Screen.height / 2 - (Screen.height / 5.5f), (Screen.width/5), Screen.height / 2.3f), JanelaAlgodao, "Antisséptico");
        }
    }

    /// <summary>
    /// Detail window callback for the insulin syringe. Rects inside a window callback are relative
    /// to the window's top-left corner, not to the screen.
    /// </summary>
    void JanelaSeringaIn(int windowId)
    {
        // At 1920x1080: x = 349.1 - 331.0 ≈ 18.1, y = 540 - 360 = 180, size 160 x 36. Every detail
        // window reuses this rect for Selecionar and places Voltar just below it, at y ≈ 231.4.
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), Screen.width / 12, (Screen.height / 30)), "Selecionar"))
        {
            // All four syringe flags are written, so the syringe choice is exclusive and the
            // syringe window used last wins.
            carregaInSelecionado = true;
            carrega1MLSelecionado = false;
            carrega3MLSelecionado = false;
            carrega5MLSelecionado = false;
            // Lowering the open flag closes the window: from the next pass on, OnGUI stops calling
            // GUI.Window for it.
            abriJanelaInsulina = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), Screen.width / 12, (Screen.height / 30)), "Voltar"))
        {
            
            // Voltar only closes the window and leaves every selection flag unchanged.
            abriJanelaInsulina = false;
        }

        // Item image above the buttons, at y = 540 - 432 = 108 at 1920x1080; the description label
        // below sits at y ≈ 49.1.
        GUI.Label(new Rect(Screen.width/5.5f -Screen.width/16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), seringaInsulina);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width/5.2f), (Screen.height/15)), "Seringa de insulina marcada em unidades (50)");
    }

    /// <summary>
    /// Same layout and flow as the insulin window. Only the image, the text and which syringe flag
    /// is set differ.
    /// </summary>
    void JanelaSeringa1ml(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaInSelecionado = false;
            carrega1MLSelecionado = true;
            carrega3MLSelecionado = false;
            carrega5MLSelecionado = false;
            abriJanela1ml = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), Screen.width / 12, (Screen.height / 30)), "Voltar"))
        {
            
            abriJanela1ml = false;
        }

        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), seringa1ML);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.2f), (Screen.height / 15)), "Seringa de 1ML");
    }

    /// <summary>
    /// Selecting here leaves carrega3MLSelecionado as the only true syringe flag.
    /// </summary>
    void JanelaSeringa3ml(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaInSelecionado = false;
            carrega1MLSelecionado = false;
            carrega3MLSelecionado = true;
            carrega5MLSelecionado = false;
            abriJanela3ml = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), Screen.width / 12, (Screen.height / 30)), "Voltar"))
        {
            
            abriJanela3ml = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), seringa3ML);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.2f), (Screen.height / 15)), "Seringa de 3ML");
    }

    /// <summary>
    /// Selecting here leaves carrega5MLSelecionado as the only true syringe flag.
    /// </summary>
    void JanelaSeringa5ml(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaInSelecionado = false;
            carrega1MLSelecionado = false;
            carrega3MLSelecionado = false;
            carrega5MLSelecionado = true;
            abriJanela5ml = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), Screen.width / 12, (Screen.height / 30)), "Voltar"))
        {
            
            abriJanela5ml = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), seringa5ML);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.2f), (Screen.height / 15)), "Seringa de 5ML");
    }

    /// <summary>
    /// Needle detail window. The eight needle windows differ only in the texture, the caption, the
    /// image offset and which needle flag is left true.
    /// </summary>
    void JanelaAgulha13x038(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            // All eight needle flags are written, so exactly one needle is selected after this
            // button.
            carregaAg13x038Selecionado = true;
            carregaAg13x045Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = false;
            abriJanelaAg13x038 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg13x038 = false;
        }
       
        // Needle images use divisor 2.4 here, which puts them at y = 540 - 450 = 90. The 25x7,
        // 25x8 and both 30 mm windows use 2.5, which gives 108.
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 15, Screen.height), agulha13x038);
        // The caption width divisor is 5 here and in the 30 mm windows, and 5.5 in the other
        // needle windows.
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5f), (Screen.height / 15)), "Sistema métrico: 13 X 3,8 Sistema inglês: 27,5 G1/2\"");
    }

    /// <summary>
    /// Selecting here leaves carregaAg13x045Selecionado as the only true needle flag.
    /// </summary>
    void JanelaAgulha13x045(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = true;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = false;
            abriJanelaAg13x045 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg13x045 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 15, Screen.height), agulha13X045);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.5f), (Screen.height / 15)), "Sistema métrico: 13 X 4,5 Sistema inglês: 26 G1/2\"");
    }

    /// <summary>
    /// Selecting here leaves carregaAg20x055Selecionado as the only true needle flag.
    /// </summary>
    void JanelaAgulha20x055(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = false;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = true;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = false;
            abriJanelaAg20x055 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg20x055 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 15, Screen.height), agulha20X055);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.5f), (Screen.height / 15)), "Sistema métrico: 20 X 5,5 Sistema inglês: 24 G 3/4\" ");
    }

    /// <summary>
    /// Selecting here leaves carregaAg25x6Selecionado as the only true needle flag; its image still
    /// uses the 2.4 offset.
    /// </summary>
    void JanelaAgulha25x6(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = false;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = true;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = false;
            abriJanelaAg25x6 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg25x6 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 15, Screen.height), agulha25X6);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.5f), (Screen.height / 15)), "Sistema métrico: 25 X 6,0 Sistema inglês: 23 G1\" ");
    }

    /// <summary>
    /// From this window on, the needle image uses divisor 2.5 and sits 18 pixels lower at 1080
    /// high.
    /// </summary>
    void JanelaAgulha25x7(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = false;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = true;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = false;
            abriJanelaAg25x7 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg25x7 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), agulha25X7);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.5f), (Screen.height / 15)), "Sistema métrico: 25 X 7,0 Sistema inglês: 22 G1\" ");
    }

    void JanelaAgulha25x8(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = false;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = true;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = false;
            abriJanelaAg25x8 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg25x8 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), agulha25X8);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5.5f), (Screen.height / 15)), "Sistema métrico: 25 X 8,0 Sistema inglês: 21 G1\" ");
    }

    void JanelaAgulha30X7(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = false;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = true;
            carregaAg30x8Selecionado = false;
            abriJanelaAg30x7 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg30x7 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), agulha30X7);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5f), (Screen.height / 15)), "Sistema métrico: 30 X 7,0 Sistema inglês: 22 G1.1/4\" ");
    }

    void JanelaAgulha30X8(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAg13x045Selecionado = false;
            carregaAg13x038Selecionado = false;
            carregaAg20x055Selecionado = false;
            carregaAg25x6Selecionado = false;
            carregaAg25x7Selecionado = false;
            carregaAg25x8Selecionado = false;
            carregaAg30x7Selecionado = false;
            carregaAg30x8Selecionado = true;
            abriJanelaAg30x8 = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAg30x8 = false;
        }
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.5f), Screen.width / 15, Screen.height), agulha30X8);
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 5f), (Screen.height / 15)), "Sistema métrico: 30 X 8,0 Sistema inglês: 21 G1.1/4\" ");
    }

    /// <summary>
    /// Antiseptic window. Alcohol, saline and cotton clear one another, so at most one of the three
    /// is selected at any time.
    /// </summary>
    void JanelaAlcool(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaAlcoolSelecionado = true;
            carregaSoroSelecionado = false;
            carregaAlgoaoSelecionado = false;
            abriJanelaAlcool = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAlcool = false;
        }
        // This window has no caption, only the image, which is drawn wider (Screen.width/10) than
        // the syringe and needle images (Screen.width/15).
        GUI.Label(new Rect(Screen.width / 6.3f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 10, Screen.height), alcool);
    }

    /// <summary>
    /// Saline entry of the antiseptic group; selecting it clears alcohol and cotton.
    /// </summary>
    void JanelaSoro(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaSoroSelecionado = true;
            carregaAlcoolSelecionado = false;
            carregaAlgoaoSelecionado = false;
            abriJanelaSoro = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaSoro = false;
        }
        GUI.Label(new Rect(Screen.width / 6.3f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 10, Screen.height), soro);
    }

    /// <summary>
    /// Cotton entry of the antiseptic group; its choice reaches antisEscolhido as Algodao.
    /// </summary>
    void JanelaAlgodao(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaSoroSelecionado = false;
            carregaAlcoolSelecionado = false;
            carregaAlgoaoSelecionado = true;
            abriJanelaAlgodao = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaAlgodao = false;
        }
        GUI.Label(new Rect(Screen.width / 6.3f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 10, Screen.height), algodao);
    }

    /// <summary>
    /// Tourniquet window. Selecionar sets carregaGarroteSelecionado with no rival flags to clear,
    /// and nothing in this class clears it afterwards.
    /// </summary>
    void JanelaGarrote(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaGarroteSelecionado = true;
            abriJanelaGarrote = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaGarrote = false;
        }
        // The image is placed further left (Screen.width/8.3f) and drawn wider (Screen.width/6)
        // than the other item images.
        GUI.Label(new Rect(Screen.width / 8.3f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 6, Screen.height), garrote);
    }

    /// <summary>
    /// Gloves window. As with the tourniquet, its flag is only ever set to true.
    /// </summary>
    void JanelaLuvas(int windowId)
    {
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Selecionar"))
        {
            carregaLuvasSelecionado = true;
            abriJanelaLuvas = false;
        }
        if (GUI.Button(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3.5f), (Screen.width / 12), (Screen.height / 30)), "Voltar"))
        {
            
            abriJanelaLuvas = false;
        }
        GUI.Label(new Rect(Screen.width / 6.3f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.4f), Screen.width / 6, Screen.height), luvas);
    }

    /// <summary>
    /// Selected-items callback, drawn on every pass. Besides drawing thumbnails, it is the only
    /// place where the static choice strings are written, so they change only while this window is
    /// drawn.
    /// </summary>
    void JanelaItensSelecionados(int windowId)
    {
        // At 1920x1080 the button is at x = 1920/6.1 - 120 ≈ 194.8 and y = 540 - 1080/3.3 ≈ 212.7,
        // size 192 x 36, inside the list window.
        if (GUI.Button(new Rect(Screen.width / 6.1f - Screen.width/16, Screen.height / 2 - (Screen.height / 3.3f), (Screen.width / 10), (Screen.height / 30)), "Concluido"))
        {
            // The load request returns, so realizouTarefa is still set and the thumbnail blocks
            // below still refresh the static strings on this same pass.
            Application.LoadLevel("CenaSelecionarTarefa");
            realizouTarefa = true;
        }

        // Syringe slot. The syringe flags are exclusive, so at most one of these four blocks
        // draws, all at the same leftmost spot (x ≈ 33.6, y ≈ 25.7 at 1920x1080).
        if (carregaInSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 12.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), seringaInsulina);
            // Written on each pass while the flag holds. The value equals the name of the matching
            // texture field, not a caption.
            seringaEscolhida = "seringaInsulina";
           
        }

        if (carrega1MLSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 12.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), seringa1ML);
            seringaEscolhida = "seringa1ML";
        }

        if (carrega3MLSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 12.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), seringa3ML);
            seringaEscolhida = "seringa3ML";
        }

        if (carrega5MLSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 12.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), seringa5ML);
            seringaEscolhida = "seringa5ML";
        }

        // Needle slot, right of the syringe at x = 213.3 - 120 ≈ 93.3. The needle flags are
        // exclusive, so at most one needle shows, and agulhaEscolhida holds that needle's texture
        // field name.
        if (carregaAg13x038Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha13x038);
            agulhaEscolhida = "agulha13x038";
        }

        if (carregaAg13x045Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha13X045);
            agulhaEscolhida = "agulha13X045";
        }

        if (carregaAg20x055Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha20X055);
            agulhaEscolhida = "agulha20X055";
        }

        if (carregaAg25x6Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha25X6);
            agulhaEscolhida = "agulha25X6";
        }

        if (carregaAg25x7Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha25X7);
            agulhaEscolhida = "agulha25X7";
        }

        if (carregaAg25x8Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha25X8);
            agulhaEscolhida = "agulha25X8";
        }

        if (carregaAg30x7Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha30X7);
            agulhaEscolhida = "agulha30X7";
        }

        if (carregaAg30x8Selecionado)
        {
            GUI.Label(new Rect(Screen.width / 9f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 43), (Screen.height / 3)), agulha30X8);
            agulhaEscolhida = "agulha30X8";
        }

        // Antiseptic slot at x ≈ 154.3, wider (Screen.width/20) than the syringe and needle
        // thumbnails; antisEscolhido takes Alcool, Soro or Algodao.
        if (carregaAlcoolSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 7f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 20), (Screen.height / 3)), alcool);
            antisEscolhido = "Alcool";
        }

        if (carregaSoroSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 7f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 20), (Screen.height / 3)), soro);
            antisEscolhido = "Soro";
        }

        if (carregaAlgoaoSelecionado)
        {
            // Cotton alone uses divisor 2.3, which places it lower, at y ≈ 70.4 instead of 25.7.
            GUI.Label(new Rect(Screen.width / 7f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.3f), (Screen.width / 20), (Screen.height / 3)), algodao);
            antisEscolhido = "Algodao";
        }

        // Tourniquet slot at x = 349.1 - 120 ≈ 229.1. Once set, this flag and garroteEscolhido
        // stay set for as long as the scene is open.
        if (carregaGarroteSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 10), (Screen.height / 3)), garrote);
            garroteEscolhido = "Garrote";
        }

        // Gloves slot at x = 505.3 - 120 ≈ 385.3. LuvaEscolhida holds Luvas from the first pass
        // after selection onward.
        if (carregaLuvasSelecionado)
        {
            GUI.Label(new Rect(Screen.width / 3.8f - Screen.width / 16, Screen.height / 2 - (Screen.height / 2.1f), (Screen.width / 10), (Screen.height / 3)), luvas);
            LuvaEscolhida = "Luvas";
        }

    }

    /// <summary>
    /// Help popup callback; its only effect on state is to set fecharJanela back to true.
    /// </summary>
    void JanelaPouUp(int id)
    {
        // Ok button at x = 581.8 - 331.0 ≈ 250.8 and y = 180 inside the popup at 1920x1080.
        if (GUI.Button(new Rect(Screen.width / 3.3f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 3f), (Screen.width / 12), (Screen.height / 30)), "Ok"))
        {
            fecharJanela = true;
        }
        // The message is split across two lines by an explicit line break in the string.
        GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - (Screen.height / 2.2f), (Screen.width / 2.5f), (Screen.height / 5)), " Com o mouse, selecione os materiais que deseja\n utilizar para administrar o medicamento!");
    }

}
