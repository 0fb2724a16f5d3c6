// Plays the game as the start does: its scenes, buttons pressed by name, frames run, and the
// objects and printed lines read.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The constructor restarts the shared static engine for every test, and parallel runs are disabled
/// because Motor, PlayerPrefs and the console output are shared by all tests.
/// </summary>
public class JuegoTests
{
    StringWriter salida = new StringWriter();

    //solución de la pista del nivel 1
    static string[] nivel1 = { "click PintarRojo", "click CascoVertical", "click PintarAzul", "click CascoVertical" };

    //botones de pintura en el orden de paleta00 a paleta05
    static string[] pinturas = { "PintarGris", "PintarRojo", "PintarVerde", "PintarAzul", "PintarMorada", "PintarAmarilla" };

    public JuegoTests()
    {
        Console.SetOut(salida);
        Empezar(0, 0);
    }

    //motor nuevo con los ajustes de música y sonido dados
    void Empezar(int musica, int sonido)
    {
        // Reiniciar wipes PlayerPrefs, so the settings are written after it and before
        // Juego.Empezar, where Home's scripts read them; 0 means on for both music and sound.
        Motor.Reiniciar();
        PlayerPrefs.SetInt("musica", musica);
        PlayerPrefs.SetInt("sonido", sonido);
        salida.GetStringBuilder().Clear();
        Juego.Empezar();
    }

    //ejecuta las órdenes y devuelve lo que imprimen
    string Jugar(params string[] ordenes)
    {
        // Clearing first makes the result hold only what these orders printed.
        salida.GetStringBuilder().Clear();
        foreach (string orden in ordenes)
        {
            Juego.Ejecutar(orden);
        }
        return salida.ToString();
    }

    static T Buscar<T>() where T : UnityEngine.Object
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    static GameObject Objeto(string nombre)
    {
        // The first object with that name in scene order; First throws when there is none, and
        // names such as estrella01 occur more than once.
        return Motor.objetos.First(o => o.name == nombre);
    }

    static Image[] Paleta(PaletasInGame paletas)
    {
        return new[] { paletas.paleta00, paletas.paleta01, paletas.paleta02, paletas.paleta03, paletas.paleta04, paletas.paleta05 };
    }

    //iconos de la pista, en orden
    static Transform[] Iconos()
    {
        // Children of solucion in creation order, which is the order the hint places them.
        return Motor.objetos.Where(o => o.transform.parent == Objeto("solucion").transform).Select(o => o.transform).ToArray();
    }

    static Color[] Colores(System.Collections.Generic.List<Image> piezas)
    {
        return piezas.Select(p => p.color).ToArray();
    }

    [Fact]
    public void HomeAbreConMusicaYIconosSegunLosAjustes()
    {
        // With music and sound set to 0, Home starts the music and shows both icons at full alpha;
        // with 1 the music stays silent and the icons drop to 0.5.
        Assert.Contains("sound musica play", salida.ToString());
        Assert.Equal(1f, Buscar<ManagerHome>().musica.color.a);
        Assert.Equal(1f, Buscar<ManagerHome>().sonido.color.a);

        Empezar(1, 1);
        Assert.DoesNotContain("sound musica", salida.ToString());
        Assert.Equal(0.5f, Buscar<ManagerHome>().musica.color.a);
        Assert.Equal(0.5f, Buscar<ManagerHome>().sonido.color.a);
    }

    [Fact]
    public void MusicaSeApagaYSeEnciende()
    {
        // The click sound plays before the music stops, and the music setting flips from 0 to 1.
        Assert.Equal("sound click play\nsound musica stop\n", Jugar("click Musica"));
        Assert.Equal(1, PlayerPrefs.GetInt("musica", 0));
        Assert.Equal(0.5f, Buscar<ManagerHome>().musica.color.a);

        Jugar("click Sonido");
        // With sound now off, turning the music back on plays no click.
        Assert.Equal("sound musica play\n", Jugar("click Musica"));
        Assert.Equal(0, PlayerPrefs.GetInt("musica", 1));
        Assert.Equal(1f, Buscar<ManagerHome>().musica.color.a);
    }

    [Fact]
    public void SonidoSuenaSoloAlVolverAEncenderse()
    {
        // Turning sound off plays nothing, while turning it back on plays the click at once.
        Assert.Equal("", Jugar("click Sonido"));
        Assert.Equal(1, PlayerPrefs.GetInt("sonido", 0));
        Assert.Equal(0.5f, Buscar<ManagerHome>().sonido.color.a);

        Assert.Equal("sound click play\n", Jugar("click Sonido"));
        Assert.Equal(0, PlayerPrefs.GetInt("sonido", 1));
        Assert.Equal(1f, Buscar<ManagerHome>().sonido.color.a);
    }

    [Fact]
    public void AJugarAbreLaSeleccionDeNiveles()
    {
        // The scene line comes after the click sound because LoadScene waits for the frame that
        // Ejecutar runs after the click.
        Assert.Equal("sound click play\nscene 1\n", Jugar("click AJugar"));
        Assert.NotNull(Buscar<ManagerNiveles>());
    }

    [Fact]
    public void CerrarTerminaElPrograma()
    {
        Assert.Equal("quit\n", Jugar("click Cerrar"));
        Assert.True(Application.cerrada);
    }

    [Fact]
    public void LosEnlacesAbrenLaTienda()
    {
        Assert.Equal("url https://play.google.com/store/apps/details?id=com.example.colorgame&hl=es\n", Jugar("click Rate"));
        Assert.Equal("url market://details?id=com.example.othergame\n", Jugar("click Kubos"));
        Assert.Contains("url https://play.google.com/store/apps/details?id=com.example.colorgamefull&hl=es", Jugar("click Premium", "click IrAPremium"));
        Assert.Contains("url https://play.google.com/store/apps/details?id=com.example.colorgamefull&hl=es", Jugar("click AJugar", "click Premium", "click IrAPremium"));
    }

    [Fact]
    public void ElPanelPremiumSeAbreYSeCierra()
    {
        Assert.Equal("animation cartelPremium play\n", Jugar("click Premium"));
        Assert.True(Objeto("cartelPremium").activeSelf);
        Jugar("click CerrarPremium");
        Assert.False(Objeto("cartelPremium").activeSelf);

        Jugar("click AJugar");
        Assert.Equal("animation cartelPremium play\n", Jugar("click Premium"));
        Jugar("click cerrarPremium");
        Assert.False(Objeto("cartelPremium").activeSelf);
    }

    [Fact]
    public void LasPaginasVanDeUnoACinco()
    {
        Jugar("click AJugar");
        ManagerNiveles manager = Buscar<ManagerNiveles>();
        // Pressing back on page 1 stays on 1 but still plays the click; each page shifts the pack
        // by 400, so page 5 sits at -1600 and page 4 at -1200, and forward stops at 5.
        Assert.Equal("sound click play\n", Jugar("click flechaMenos"));
        Assert.Equal("1", manager.numero.text);
        Assert.Equal(0f, manager.packNivelesss.transform.localPosition.x);

        Jugar("click flechaMas", "click flechaMas", "click flechaMas", "click flechaMas", "click flechaMas");
        Assert.Equal("5", manager.numero.text);
        Assert.Equal(-1600f, manager.packNivelesss.transform.localPosition.x);

        Jugar("click flechaMenos");
        Assert.Equal("4", manager.numero.text);
        Assert.Equal(-1200f, manager.packNivelesss.transform.localPosition.x);

        Empezar(0, 1);
        // With sound off, the only output left is the scene line.
        Assert.Equal("", Jugar("click AJugar", "click flechaMas").Replace("scene 1\n", ""));
    }

    [Fact]
    public void AtrasNivelesVuelveAHomeConUnSoloContadorNivel()
    {
        ContadorNivel contador = Buscar<ContadorNivel>();
        Assert.Equal("sound click play\nscene 0\n", Jugar("click AJugar", "click AtrasNiveles").Replace("sound click play\nscene 1\n", ""));
        Assert.NotNull(Buscar<ManagerHome>());
        Assert.Single(UnityEngine.Object.FindObjectsOfType(typeof(ContadorNivel)));
        Assert.Same(contador, Buscar<ContadorNivel>());
        // The Musica button of the new Home still stops the kept counter's music source.
        Assert.Equal("sound click play\nsound musica stop\n", Jugar("click Musica"));
    }

    [Fact]
    public void LosBotonesDeNivelMuestranPiezasYEstrellas()
    {
        // Saved move counts are keyed by level number. With limits 2 and 4, level 1's 2 moves give
        // three gold stars and the completed colour, level 2's 4 give two, level 3's 5 give one
        // and keep the white background, and level 18, never played, none; 6/12 adds 3 + 2 + 1 out
        // of four levels of three stars.
        PlayerPrefs.SetInt("1", 2);
        PlayerPrefs.SetInt("2", 4);
        PlayerPrefs.SetInt("3", 5);
        Jugar("click AJugar");
        ContadorNivel contador = Buscar<ContadorNivel>();
        // Activos returns scripts in creation order, so index 3 is level 18, whose pieces 0, 2 and
        // 8 hold 3, 1 and 2.
        Niveles[] niveles = Motor.Activos<Niveles>().ToArray();
        Color oro = contador.colorestrella, blanco = contador.colorBlanco;

        Assert.Equal(new[] { contador.color03, contador.color01, contador.color02 }, new[] { 0, 2, 8 }.Select(i => niveles[3].piezas[i].color));
        Assert.Equal(new[] { oro, oro, oro, contador.colorNivelcompletado }, new[] { niveles[0].estrella01.color, niveles[0].estrella02.color, niveles[0].estrella03.color, niveles[0].GetComponent<Image>().color });
        Assert.Equal(new[] { oro, oro, blanco, contador.colorNivelcompletado }, new[] { niveles[1].estrella01.color, niveles[1].estrella02.color, niveles[1].estrella03.color, niveles[1].GetComponent<Image>().color });
        Assert.Equal(new[] { oro, blanco, blanco, blanco }, new[] { niveles[2].estrella01.color, niveles[2].estrella02.color, niveles[2].estrella03.color, niveles[2].GetComponent<Image>().color });
        Assert.Equal(blanco, niveles[3].estrella01.color);
        Assert.Equal("6/12", Buscar<ContadorEstrellas>().textoEstrellas.text);
    }

    [Fact]
    public void UnNivelEmpiezaConSuModeloSuPaletaYPiezasBlancas()
    {
        Jugar("click AJugar", "click Nivel18");
        ContadorNivel contador = Buscar<ContadorNivel>();
        PaletasInGame paletas = Buscar<PaletasInGame>();
        Color[] colores = { contador.color01, contador.color02, contador.color03 };

        // Clicking a level button stores its number in the kept counter and opens scene 2.
        Assert.Equal(18, contador.contador);
        Assert.Equal(new[] { 3, 3, 1, 1, 3, 3, 1, 1, 2, 3, 1, 2, 2, 3, 1, 2 }.Select(n => colores[n - 1]), Colores(Buscar<ModeloInGame>().piezas));
        Assert.Equal(new[] { contador.colorBlanco, contador.color01, contador.color02, contador.color03, contador.color04, contador.color05 },
            Paleta(paletas).Select(p => p.color));
        Assert.All(paletas.partes, p => Assert.Equal(contador.colorBlanco, p.color));
    }

    [Fact]
    public void CadaPinturaCuentaUnMovimientoYPintaTodo()
    {
        Jugar("click AJugar", "click Nivel1");
        PaletasInGame paletas = Buscar<PaletasInGame>();
        Image[] paleta = Paleta(paletas);
        // Each paint with no blocker on plays the paint sound, adds one move and gives all sixteen
        // parts the colour of that palette button.
        for (int i = 0; i < 6; i++)
        {
            Assert.Equal("sound pintura play\n", Jugar("click " + pinturas[i]));
            Assert.Equal(i + 1, Buscar<ManagerInGame>().numeroDeMovs);
            Assert.All(paletas.partes, p => Assert.Equal(paleta[i].color, p.color));
        }

        // With sound off the paint is silent but still counted.
        Empezar(0, 1);
        Assert.DoesNotContain("sound pintura", Jugar("click AJugar", "click Nivel1", "click PintarRojo"));
        Assert.Equal(1, Buscar<ManagerInGame>().numeroDeMovs);
    }

    [Fact]
    public void GanadoNoSePintaNiSeCuenta()
    {
        Jugar("click AJugar", "click Nivel1");
        Jugar(nivel1);
        Color[] antes = Colores(Buscar<PaletasInGame>().partes);
        // After the two-move solution has won, a paint still plays its sound but neither counts
        // nor changes any piece.
        Assert.Equal("sound pintura play\n", Jugar("click PintarVerde"));
        Assert.Equal(2, Buscar<ManagerInGame>().numeroDeMovs);
        Assert.Equal(antes, Colores(Buscar<PaletasInGame>().partes));
    }

    [Fact]
    public void LosBloqueadoresSePonenSeQuitanYImpidenGanar()
    {
        Jugar("click AJugar", "click Nivel1");
        ManagerInGame manager = Buscar<ManagerInGame>();
        // Five blocker clicks play five click sounds and leave the horizontal helmet off and the
        // other three on, without counting a move.
        Assert.Equal(string.Concat(Enumerable.Repeat("sound click play\n", 5)), Jugar("click CascoHorizontal", "click CascoHorizontal", "click CascoVertical", "click CinturonHorizontal", "click CinturonVertical"));
        Assert.Equal(new[] { false, true, true, true }, new[] { manager.cascohorpuesto, manager.cascoverpuesto, manager.cinturonhorpuesto, manager.cinturonverpuesto });
        Assert.Equal(new[] { false, true, true, true }, new[] { manager.casco01, manager.casco02, manager.cinturon01, manager.cinturon02 }.Select(b => b.activeSelf));
        Assert.Equal(0, manager.numeroDeMovs);

        //con el casco vertical aún puesto las piezas coinciden, pero no se gana
        Jugar("click CinturonHorizontal", "click CinturonVertical", "click PintarRojo", "click PintarAzul", "wait 4");
        Assert.False(Buscar<ComprobarGanar>().heGanado);
        Assert.False(Objeto("panelGanado").activeSelf);
    }

    [Fact]
    public void CadaBloqueadorProtegeSusOchoPiezasDeCadaPintura()
    {
        Jugar("click AJugar", "click Nivel1");
        PaletasInGame paletas = Buscar<PaletasInGame>();
        string[] bloqueadores = { "CascoHorizontal", "CascoVertical", "CinturonHorizontal", "CinturonVertical" };
        // Read as a 4 × 4 grid row by row, these are the top two rows, the right two columns, the
        // middle two rows and the middle two columns.
        int[][] protegidas = { new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, new[] { 2, 3, 6, 7, 10, 11, 14, 15 }, new[] { 4, 5, 6, 7, 8, 9, 10, 11 }, new[] { 1, 2, 5, 6, 9, 10, 13, 14 } };
        Image[] paleta = Paleta(paletas);
        for (int b = 0; b < 4; b++)
        {
            for (int p = 0; p < 6; p++)
            {
                //fondo de otro color, que ningún modelo tiene junto al blanco
                int fondo = p == 0 ? 1 : 0;
                // Each round is two counted paints, the blocker toggles being free, so 4 blockers
                // × 6 paints × 2 gives the 48 moves checked at the end.
                Jugar("click " + pinturas[fondo], "click " + bloqueadores[b], "click " + pinturas[p], "click " + bloqueadores[b]);
                for (int i = 0; i < 16; i++)
                {
                    Assert.Equal(protegidas[b].Contains(i) ? paleta[fondo].color : paleta[p].color, paletas.partes[i].color);
                }
            }
        }
        Assert.Equal(48, Buscar<ManagerInGame>().numeroDeMovs);
    }

    [Fact]
    public void GanarGuardaLosMovimientosYMuestraElPanelYLasEstrellas()
    {
        // The win is detected within the frame after the last click: the moves are saved under the
        // level's key and both help panels are hidden before any wait.
        Jugar("click AJugar", "click Nivel1", "click Ayuda");
        Jugar(nivel1);
        ComprobarGanar ganar = Buscar<ComprobarGanar>();
        Assert.False(ganar.cartelAyuda.activeSelf);
        Assert.False(ganar.cartelSolucion.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("1", 0));

        // One second later the win sound plays and the panel shows the moves; the first star comes
        // within the next 1.5 s and the other two within a further 1.6 s, each with its own sound.
        Assert.Equal("sound ganar play\n", Jugar("wait 1"));
        Assert.True(ganar.panelGanado.activeSelf);
        Assert.Equal("Moves: 2", ganar.movimientosText.text);
        Assert.Equal("animation estrella01 play\nsound estrella play\n", Jugar("wait 1.5"));
        Assert.Equal("animation estrella02 play\nsound estrella play\nanimation estrella03 play\nsound estrella play\n", Jugar("wait 1.6"));
        foreach (Image estrella in new[] { ganar.estrella01, ganar.estrella02, ganar.estrella03 })
        {
            Assert.Equal(Buscar<ContadorNivel>().colorestrella, estrella.color);
            Assert.True(estrella.GetComponent<Shadow>().enabled);
            Assert.True(estrella.GetComponent<Outline>().enabled);
        }
    }

    /// <summary>
    /// Gray paints added before the solution raise the moves to 2, 4 or 6 against limits 2 and 4,
    /// giving three, two or one stars; a saved 5 is replaced by 2 and 4 but not by 6.
    /// </summary>
    [Theory]
    [InlineData(0, 2, true, true)]
    [InlineData(2, 4, true, false)]
    [InlineData(4, 5, false, false)]
    public void LasEstrellasDelPanelSiguenLosLimites(int pinturasDeMas, int guardado, bool estrella2, bool estrella3)
    {
        PlayerPrefs.SetInt("1", 5);
        Jugar("click AJugar", "click Nivel1");
        Jugar(Enumerable.Repeat("click PintarGris", pinturasDeMas).Concat(nivel1).Append("wait 6").ToArray());
        ComprobarGanar ganar = Buscar<ComprobarGanar>();
        Color oro = Buscar<ContadorNivel>().colorestrella;
        Assert.Equal(oro, ganar.estrella01.color);
        Assert.Equal(estrella2, ganar.estrella02.color == oro);
        Assert.Equal(estrella3, ganar.estrella03.color == oro);
        //un resultado peor que el guardado no lo sustituye
        Assert.Equal(guardado, PlayerPrefs.GetInt("1", 0));
    }

    [Fact]
    public void ElAvisoDeValorarSaleTresEstrellasDelNivel18()
    {
        // Three paints against level 18's three-star limit of 3, so this run earns three stars and
        // opens the rating panel.
        string[] nivel18 = { "click PintarRojo", "click CascoVertical", "click PintarAzul", "click CascoVertical", "click CascoHorizontal", "click CinturonVertical", "click PintarVerde", "click CinturonVertical", "click CascoHorizontal", "wait 6" };
        Jugar("click AJugar", "click Nivel18");
        Jugar(nivel18);
        RatePanel rate = Buscar<RatePanel>();
        Assert.True(rate.phase1.activeSelf);
        Jugar("click Yes");
        Assert.True(rate.phase2.activeSelf);
        // The second Yes opens the store page and saves both hasRated and Rate as 1.
        Assert.Contains("url market://details?id=com.example.app", Jugar("click Yes"));
        Assert.True(rate.phase3.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("hasRated", 0));
        Assert.Equal(1, PlayerPrefs.GetInt("Rate", 0));
        // No, then two seconds, hides the whole panel.
        Jugar("click No", "wait 2");
        Assert.False(rate.gameObject.activeSelf);
        //abierto de nuevo, vuelve a preguntar
        rate.gameObject.SetActive(true);
        Assert.True(rate.phase1.activeInHierarchy);

        //ni con dos estrellas del 18 ni con tres de otro nivel
        Jugar("click AtrasInGame", "click Nivel18", "click PintarGris", "click PintarGris");
        Jugar(nivel18);
        Assert.False(Objeto("panelRate").activeSelf);
        Jugar("click AtrasInGame", "click Nivel1");
        Jugar(nivel1.Append("wait 6").ToArray());
        Assert.False(Objeto("panelRate").activeSelf);
    }

    [Fact]
    public void LaPistaMuestraLosPasosEnFilas()
    {
        Jugar("click AJugar", "click Nivel1", "click Ayuda");
        Transform[] iconos = Iconos();
        // Level 1's hint lists its four steps from x -150 in steps of 30, all on the first row at
        // y 78 and scale 0.8.
        Assert.Equal(new[] { "ManchaPinturaRojo(Clone)", "CascoVertOn(Clone)", "ManchaPinturaAzul(Clone)", "CascoVertOff(Clone)" }, iconos.Select(i => i.gameObject.name));
        Assert.Equal(new[] { -150f, -120f, -90f, -60f }, iconos.Select(i => i.localPosition.x));
        Assert.All(iconos, i => Assert.Equal((78f, 0.8f), (i.localPosition.y, i.localScale.x)));
        Jugar("click CerrarAyuda");
        Assert.False(Objeto("cartelSolucion").activeSelf);
    }

    [Fact]
    public void LaPistaLargaLlenaLaTerceraFila()
    {
        Jugar("click AJugar", "click Nivel1");
        // The counter is changed after the level has loaded, so only the hint shown by Ayuda
        // follows level 59.
        Buscar<ContadorNivel>().contador = 59;
        Jugar("click Ayuda");
        Transform[] iconos = Iconos();
        Assert.Equal(31, iconos.Length);
        // Rows hold ten icons and drop by 33 from y 78, except the third, which takes an eleventh
        // icon at x 150: index 30 is -150 + 10 × 30.
        Assert.Equal((120f, 78f), (iconos[9].localPosition.x, iconos[9].localPosition.y));
        Assert.Equal((-150f, 45f), (iconos[10].localPosition.x, iconos[10].localPosition.y));
        Assert.Equal((-150f, 12f), (iconos[20].localPosition.x, iconos[20].localPosition.y));
        Assert.Equal((150f, 12f), (iconos[30].localPosition.x, iconos[30].localPosition.y));
    }

    [Fact]
    public void AtrasDesdeUnNivelMuestraLasEstrellasGanadas()
    {
        Jugar("click AJugar", "click Nivel1");
        Jugar(nivel1);
        // Going back plays the click and loads scene 1, whose level 1 button now shows three gold
        // stars and a 3/12 total.
        Assert.Equal("sound click play\nscene 1\n", Jugar("click AtrasInGame"));
        Assert.Equal(Buscar<ContadorNivel>().colorestrella, Motor.Activos<Niveles>()[0].estrella03.color);
        Assert.Equal("3/12", Buscar<ContadorEstrellas>().textoEstrellas.text);
    }
}
