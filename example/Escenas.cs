// The three scenes as the engine would load them from its scene files: the objects, the scripts
// of src/ and the fields those scripts take from the inspector. A button is named after the
// method it calls.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Juego
{
    /// <summary>
    /// Home copies these into ContadorNivel as its five paint colours and white; the tests expect
    /// the in-game palette and the level pieces to use the counter's copies of these values.
    /// </summary>
    static Color rojo = new Color(1, 0, 0, 1), verde = new Color(0, 1, 0, 1), azul = new Color(0, 0, 1, 1),
        morado = new Color(0.5f, 0, 0.5f, 1), amarillo = new Color(1, 1, 0, 1), blanco = new Color(1, 1, 1, 1);

    //escena 0
    static void Home()
    {
        // Each scene starts by emptying the button table: objects of the old scene leave
        // Motor.objetos but keep activeSelf, so a stale entry such as AJugar would still pass the
        // activeInHierarchy check in Ejecutar.
        botones.Clear();
        // As a root object outside the canvas it can outlive a scene change, since Fotograma keeps
        // any root marked by DontDestroyOnLoad together with all its children; the tests expect
        // this first ContadorNivel to be the only one left after returning Home.
        GameObject contador = Objeto("ContadorNivel", null);
        // The music source is a child of the counter, so it survives with it, and the Musica
        // button of a later Home still stops this same source.
        AudioSource musica = Con<AudioSource>("musica", contador);
        ContadorNivel contadorNivel = contador.AddComponent<ContadorNivel>();
        contadorNivel.color01 = rojo;
        contadorNivel.color02 = verde;
        contadorNivel.color03 = azul;
        contadorNivel.color04 = morado;
        contadorNivel.color05 = amarillo;
        contadorNivel.colorBlanco = blanco;
        contadorNivel.colorestrella = new Color(1, 0.8f, 0, 1);
        contadorNivel.colorNivelcompletado = new Color(0.5f, 1, 0.5f, 1);
        // Sixteen zeros, one slot per piece, matching the sixteen pieces that Piezas builds.
        contadorNivel.piezas = new List<int>(new int[16]);
        contadorNivel.musica = musica;

        GameObject lienzo = Lienzo();
        ManagerHome manager = Con<ManagerHome>("ManagerHome", lienzo);
        manager.audio = Con<AudioSource>("click", lienzo);
        // The premium panel starts hidden, so Ejecutar refuses its two buttons below until Premium
        // shows it.
        manager.cartelPremium = Cartel(lienzo);
        Boton("AJugar", lienzo, manager.AJugar);
        Boton("Cerrar", lienzo, manager.Cerrar);
        // The Musica and Sonido images are kept so the manager can dim them; the tests read alpha
        // 1 for on and 0.5 for off.
        manager.musica = Boton("Musica", lienzo, manager.Musica);
        manager.sonido = Boton("Sonido", lienzo, manager.Sonido);
        Boton("Rate", lienzo, manager.Rate);
        Boton("Kubos", lienzo, manager.Kubos);
        Boton("Premium", lienzo, manager.Premium);
        // Scene 0 registers CerrarPremium while scene 1 registers cerrarPremium, each matching its
        // own manager's method name.
        Boton("CerrarPremium", manager.cartelPremium, manager.CerrarPremium);
        Boton("IrAPremium", manager.cartelPremium, manager.IrAPremium);
    }

    //escena 1
    static void SeleccionNiveles()
    {
        botones.Clear();
        GameObject lienzo = Lienzo();
        ManagerNiveles manager = Con<ManagerNiveles>("ManagerNiveles", lienzo);
        manager.numero = Con<Text>("numero", lienzo);
        manager.packNivelesss = Objeto("packNiveles", lienzo);
        manager.audio = Con<AudioSource>("click", lienzo);
        manager.cartelPremium = Cartel(lienzo);
        Boton("AtrasNiveles", lienzo, manager.AtrasNiveles);
        Boton("flechaMas", lienzo, manager.flechaMas);
        Boton("flechaMenos", lienzo, manager.flechaMenos);
        Boton("Premium", lienzo, manager.Premium);
        Boton("cerrarPremium", manager.cartelPremium, manager.cerrarPremium);
        Boton("IrAPremium", manager.cartelPremium, manager.IrAPremium);

        // Arguments are the level number, the two move limits and sixteen piece colours as indices
        // 1 to 3 into color01 to color03. The tests read the limits as the most moves for three
        // stars and for two: with 2 and 4, a saved 2 gives three stars, 4 gives two and 5 gives
        // one.
        Nivel(manager.packNivelesss, 1, 2, 4, 3, 3, 1, 1, 3, 3, 1, 1, 3, 3, 1, 1, 3, 3, 1, 1);
        Nivel(manager.packNivelesss, 2, 2, 4, 1, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2);
        Nivel(manager.packNivelesss, 3, 2, 4, 3, 1, 1, 3, 3, 1, 1, 3, 3, 1, 1, 3, 3, 1, 1, 3);
        Nivel(manager.packNivelesss, 18, 3, 5, 3, 3, 1, 1, 3, 3, 1, 1, 2, 3, 1, 2, 2, 3, 1, 2);

        //después de los botones de nivel, para que su Start sume sus estrellas antes
        ContadorEstrellas contadorEstrellas = Con<ContadorEstrellas>("ContadorEstrellas", lienzo);
        contadorEstrellas.textoEstrellas = contadorEstrellas.gameObject.AddComponent<Text>();
    }

    /// <summary>
    /// Builds one level button: an Image tagged level and registered under its name, for example
    /// Nivel18, with the level's aInGame as its action. The fields are filled after AddComponent
    /// has already run Awake but before the next frame runs Start, so only Start sees them.
    /// </summary>
    static void Nivel(GameObject pack, int contador, int movs01, int movs02, params int[] numeroPiezas)
    {
        Image imagen = Con<Image>("Nivel" + contador, pack);
        imagen.gameObject.tag = "level";
        Niveles nivel = imagen.gameObject.AddComponent<Niveles>();
        botones[imagen.gameObject.name] = (imagen.gameObject, nivel.aInGame);
        nivel.contador = contador;
        nivel.contadorMovs01 = movs01;
        nivel.contadorMovs02 = movs02;
        // The params array is copied into a list; level 18 passes 3, 3, 1, 1, ... so its piece 0
        // takes color03 and piece 2 color01, as the tests check.
        nivel.numeroPiezas = numeroPiezas.ToList();
        nivel.estrella01 = Con<Image>("estrella01", imagen.gameObject);
        nivel.estrella02 = Con<Image>("estrella02", imagen.gameObject);
        nivel.estrella03 = Con<Image>("estrella03", imagen.gameObject);
        nivel.piezas = Piezas(imagen.gameObject);
    }

    //escena 2
    static void InGame()
    {
        botones.Clear();
        GameObject lienzo = Lienzo();
        ModeloInGame modelo = Con<ModeloInGame>("modelo", lienzo);
        // The model shows the target: the tests expect its pieces to take the chosen level's
        // colours while the player's pieces start white.
        modelo.piezas = Piezas(modelo.gameObject);

        ManagerInGame manager = Con<ManagerInGame>("ManagerInGame", lienzo);
        manager.audio = Con<AudioSource>("click", lienzo);
        manager.audio2 = Con<AudioSource>("pintura", lienzo);
        GameObject figura = Objeto("figura", lienzo);
        // The player's sixteen pieces live under figura; this one list is handed to both
        // ComprobarGanar and PaletasInGame, so the win check sees each paint without any copying.
        List<Image> partes = Piezas(figura);
        // The four blockers start hidden inside figura; ManagerInGame.Poner toggles their
        // activeSelf together with its flag, and ComprobarGanar gets the same objects below.
        manager.casco01 = Oculto("casco01", figura);
        manager.casco02 = Oculto("casco02", figura);
        manager.cinturon01 = Oculto("cinturon01", figura);
        manager.cinturon02 = Oculto("cinturon02", figura);
        Boton("CascoHorizontal", lienzo, manager.CascoHorizontal);
        Boton("CascoVertical", lienzo, manager.CascoVertical);
        Boton("CinturonHorizontal", lienzo, manager.CinturonHorizontal);
        Boton("CinturonVertical", lienzo, manager.CinturonVertical);
        Boton("AtrasInGame", lienzo, manager.AtrasInGame);

        ComprobarGanar ganar = Con<ComprobarGanar>("ComprobarGanar", lienzo);
        ganar.modelo = modelo;
        ganar.piezas = partes;
        ganar.iguales = new List<bool>(new bool[16]);
        ganar.manager = manager;
        ganar.casco01 = manager.casco01;
        ganar.casco02 = manager.casco02;
        ganar.cinturon01 = manager.cinturon01;
        ganar.cinturon02 = manager.cinturon02;
        ganar.audio = Con<AudioSource>("ganar", lienzo);
        ganar.audio2 = Con<AudioSource>("estrella", lienzo);
        // The win panel and everything under it stay inactive in hierarchy, so none of it is shown
        // or started until the panel is activated.
        ganar.panelGanado = Oculto("panelGanado", lienzo);
        ganar.panelGanadoBlanco = Objeto("panelGanadoBlanco", ganar.panelGanado);
        ganar.movimientosText = Con<Text>("movimientos", ganar.panelGanadoBlanco);
        ganar.estrella01 = Estrella("estrella01", ganar.panelGanadoBlanco);
        ganar.estrella02 = Estrella("estrella02", ganar.panelGanadoBlanco);
        ganar.estrella03 = Estrella("estrella03", ganar.panelGanadoBlanco);

        //el botón de ayuda muestra la solución y su cartel la cierra
        ganar.cartelAyuda = Objeto("cartelAyuda", lienzo);
        ganar.cartelSolucion = Oculto("cartelSolucion", lienzo);
        Boton("Ayuda", ganar.cartelAyuda, () => ganar.cartelSolucion.SetActive(true));
        Boton("CerrarAyuda", ganar.cartelSolucion, () => ganar.cartelSolucion.SetActive(false));
        Solucion solucion = Con<Solucion>("Solucion", ganar.cartelSolucion);
        solucion.canvas = lienzo.GetComponent<Canvas>();
        solucion.solucion = Objeto("solucion", ganar.cartelSolucion);
        //los iconos son prefabs, fuera de la escena
        foreach (var campo in typeof(Solucion).GetFields().Where(c => c.FieldType == typeof(GameObject) && c.Name != "solucion"))
        {
            // Each public GameObject field of Solucion except solucion gets an Image object named
            // after the field; its clones then appear as, for example, ManchaPinturaRojo(Clone).
            GameObject prefab = Con<Image>(campo.Name, null).gameObject;
            // Taken out of Motor.objetos, the prefab gets no Start or Update, is not printed by
            // show and cannot be found by FindObjectOfType.
            Motor.objetos.Remove(prefab);
            campo.SetValue(solucion, prefab);
        }

        PaletasInGame paletas = Con<PaletasInGame>("paletas", lienzo);
        paletas.partes = partes;
        paletas.manager = manager;
        paletas.comprobarGanar = ganar;
        paletas.paleta00 = Boton("PintarGris", paletas.gameObject, paletas.PintarGris);
        paletas.paleta01 = Boton("PintarRojo", paletas.gameObject, paletas.PintarRojo);
        paletas.paleta02 = Boton("PintarVerde", paletas.gameObject, paletas.PintarVerde);
        paletas.paleta03 = Boton("PintarAzul", paletas.gameObject, paletas.PintarAzul);
        paletas.paleta04 = Boton("PintarMorada", paletas.gameObject, paletas.PintarMorada);
        paletas.paleta05 = Boton("PintarAmarilla", paletas.gameObject, paletas.PintarAmarilla);

        ganar.panelRate = Oculto("panelRate", lienzo);
        // RatePanel is added to a hidden object; in this engine its Awake runs at once, but its
        // Start waits until the panel is shown.
        RatePanel rate = ganar.panelRate.AddComponent<RatePanel>();
        rate.phase1 = Objeto("phase1", ganar.panelRate);
        rate.phase2 = Objeto("phase2", ganar.panelRate);
        rate.phase3 = Objeto("phase3", ganar.panelRate);
        Boton("Yes", ganar.panelRate, rate.Yes);
        Boton("No", ganar.panelRate, rate.No);
    }

    /// <summary>
    /// The GameObject constructor already adds the object to Motor.objetos, so every object made
    /// here is in the scene; a null parent leaves it at the root.
    /// </summary>
    static GameObject Objeto(string nombre, GameObject padre)
    {
        GameObject objeto = new GameObject(nombre);
        if (padre != null)
        {
            objeto.transform.SetParent(padre.transform);
        }
        return objeto;
    }

    static T Con<T>(string nombre, GameObject padre) where T : Component, new()
    {
        return Objeto(nombre, padre).AddComponent<T>();
    }

    /// <summary>
    /// An inactive object makes all its children inactive in hierarchy, so their buttons are
    /// refused and their scripts get no Start or Update until it is shown.
    /// </summary>
    static GameObject Oculto(string nombre, GameObject padre)
    {
        GameObject objeto = Objeto(nombre, padre);
        objeto.SetActive(false);
        return objeto;
    }

    static GameObject Lienzo()
    {
        return Con<Canvas>("Canvas", null).gameObject;
    }

    //cartel premium con su animación
    static GameObject Cartel(GameObject lienzo)
    {
        GameObject cartel = Oculto("cartelPremium", lienzo);
        cartel.AddComponent<Animation>();
        return cartel;
    }

    /// <summary>
    /// A later button with the same name replaces the earlier entry; the Image is returned so
    /// callers can keep it, as for musica or the palette buttons.
    /// </summary>
    static Image Boton(string nombre, GameObject padre, Action metodo)
    {
        Image imagen = Con<Image>(nombre, padre);
        botones[nombre] = (imagen.gameObject, metodo);
        return imagen;
    }

    static List<Image> Piezas(GameObject padre)
    {
        // Pieces are named pieza0 to pieza15 and listed in that order, so a list index is the
        // piece number the tests use.
        return Enumerable.Range(0, 16).Select(i => Con<Image>("pieza" + i, padre)).ToList();
    }

    static Image Estrella(string nombre, GameObject padre)
    {
        Image estrella = Con<Image>(nombre, padre);
        estrella.gameObject.AddComponent<Shadow>();
        estrella.gameObject.AddComponent<Outline>();
        estrella.gameObject.AddComponent<Animation>();
        return estrella;
    }
}
