/*
 * Keeps static lookup tables that turn a language and an audio cue into a resource path string,
 * for three kinds of cue: music, effects and voice. Each Load method fills an English and a
 * Spanish inner dictionary, adds both to its outer table keyed by DialogLanguage, and then sets
 * its flag to true. LoadingLanguageAudios checks that flag before calling a Load method, because a
 * second call would throw ArgumentException at the first duplicate Dictionary.Add. All tables and
 * flags are static, so every scene and every component read the same data for the whole process.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Derives from MonoBehaviour, yet every table, flag and loader here is static and needs no
/// instance; the only instance member is the empty Start.
/// </summary>
public class LanguageDictionaryAudios : MonoBehaviour 
{

	/// <summary>
	/// Outer music table, mapping language to (cue to path). It holds references to
	/// InfoEnglishAudioMusic and InfoSpanishAudioMusic rather than copies, so an entry added to
	/// either inner table later is visible through this one too. Indexing it with a language other
	/// than English or Spanish throws KeyNotFoundException.
	/// </summary>
	public static Dictionary<DialogLanguage, Dictionary<AudioMusicType, string>> GlobalDialogsAudioMusic = new Dictionary<DialogLanguage, Dictionary<AudioMusicType, string>>();
	
	/// <summary>
	/// English music table; filled only by LoadAudioMusic and read through GlobalDialogsAudioMusic.
	/// </summary>
	public static Dictionary<AudioMusicType, string> 	InfoEnglishAudioMusic 	= new Dictionary<AudioMusicType, string>();
	/// <summary>
	/// Spanish music table, filled with the same key as the English one.
	/// </summary>
	public static Dictionary<AudioMusicType, string> 	InfoSpanishAudioMusic 	= new Dictionary<AudioMusicType, string>();		
	
	/// <summary>
	/// False until LoadAudioMusic has filled and registered both music tables; nothing in this
	/// class sets it back to false, so a caller that checks it first triggers the load only once.
	/// </summary>
	public static bool dialogAudioMusicActivate = false;
	

	/// <summary>
	/// Outer effects table, built the same way as the music one: language to (AudioFXType to path),
	/// holding the two inner tables below by reference.
	/// </summary>
	public static Dictionary<DialogLanguage, Dictionary<AudioFXType, string>> GlobalDialogsAudioFx = new Dictionary<DialogLanguage, Dictionary<AudioFXType, string>>();
	
	/// <summary>
	/// English effects table; nearly all of its paths point into the Spanish folder, as
	/// LoadAudiosFX shows.
	/// </summary>
	public static Dictionary<AudioFXType, string> 	InfoEnglishAudioFx 	= new Dictionary<AudioFXType, string>();
	/// <summary>
	/// Spanish effects table, filled with the same keys as the English one.
	/// </summary>
	public static Dictionary<AudioFXType, string> 	InfoSpanishAudioFx 	= new Dictionary<AudioFXType, string>();
	

	/// <summary>
	/// Set true only as the last step of LoadAudiosFX.
	/// </summary>
	public static bool dialogAudioFxActivate = false;
	


	/// <summary>
	/// Outer voice table, mapping language to (AudioVoiceType to path), again referencing the two
	/// inner tables below.
	/// </summary>
	public static Dictionary<DialogLanguage, Dictionary<AudioVoiceType, string>> GlobalDialogsAudioVoice = new Dictionary<DialogLanguage, Dictionary<AudioVoiceType, string>>();
	
	/// <summary>
	/// English voice table; unlike the effects, its paths all point into the English folder.
	/// </summary>
	public static Dictionary<AudioVoiceType, string> 	InfoEnglishAudioVoice 	= new Dictionary<AudioVoiceType, string>();
	/// <summary>
	/// Spanish voice table, holding the same keys as the English one.
	/// </summary>
	public static Dictionary<AudioVoiceType, string> 	InfoSpanishAudioVoice 	= new Dictionary<AudioVoiceType, string>();
	
	/// <summary>
	/// Set true only as the last step of LoadAudiosVoice; LoadingLanguageAudios.Awake checks it
	/// before any voice lookup.
	/// </summary>
	public static bool dialogAudioVoiceActivate = false;

	


	/// <summary>
	/// Empty; the class does no per-instance work, and the tables fill only when a Load method is
	/// called.
	/// </summary>
	void Start () 
	{
	
	}

	// Se evita ese error en Web, que carga varias veces este script y por tanto los NEW y ADD
	public static void LoadAudioMusic()
	{

		/// English
		InfoEnglishAudioMusic.Add(AudioMusicType.Intro,	"Spanish/guionnarradonico/ogg/NicoMusic/APP_SoundTrack");
		
		/// Spanish		
		InfoSpanishAudioMusic.Add(AudioMusicType.Intro,	"Spanish/guionnarradonico/ogg/NicoMusic/APP_SoundTrack");
		
		// Both languages map AudioMusicType.Intro to the same path under the Spanish folder, so
		// the soundtrack is the same whichever language is active. The inner tables are filled
		// before they are registered here; calling this method a second time throws at the first
		// InfoEnglishAudioMusic.Add, before reaching these lines, because the key already exists.
		GlobalDialogsAudioMusic.Add(DialogLanguage.English, InfoEnglishAudioMusic);
		GlobalDialogsAudioMusic.Add(DialogLanguage.Spanish, InfoSpanishAudioMusic);	

		// Raised last, so if any Add above throws, the flag stays false.
		dialogAudioMusicActivate = true;
	}


	// Se evita ese error en Web, que carga varias veces este script y por tanto los NEW y ADD
	public static void LoadAudiosFX()
	{

		/// English
		InfoEnglishAudioFx.Add(AudioFXType.BanoFX_Cagar,				"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_Cagar");
		// Each effect path is the folder "Spanish/guionnarradonico/ogg/NicoFX/" plus the enum
		// member's own name; for example BanoFX_PapelBasura maps to
		// "Spanish/guionnarradonico/ogg/NicoFX/BanoFX_PapelBasura". Resources.Load takes such
		// paths relative to a Resources folder and without a file extension.
		InfoEnglishAudioFx.Add(AudioFXType.BanoFX_PapelBasura,			"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_PapelBasura");
		InfoEnglishAudioFx.Add(AudioFXType.BanoFX_RasgarPapel,			"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_RasgarPapel");
		InfoEnglishAudioFx.Add(AudioFXType.BanoFX_Vaciar,				"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_Vaciar");
		
		InfoEnglishAudioFx.Add(AudioFXType.DientesFX_CepillarDientes,	"Spanish/guionnarradonico/ogg/NicoFX/DientesFX_CepillarDientes");
		InfoEnglishAudioFx.Add(AudioFXType.DientesFX_Cremadental,		"Spanish/guionnarradonico/ogg/NicoFX/DientesFX_Cremadental");
		InfoEnglishAudioFx.Add(AudioFXType.DientesFX_Gargaras,			"Spanish/guionnarradonico/ogg/NicoFX/DientesFX_Gargaras");
		
		
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Agua,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Agua");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Burbujas,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Burbujas");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Click,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Click");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_ClickBack,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_ClickBack");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Drag,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Drag");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Drop,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Drop");
		
		// GeneralFX_Genial is the one English effect whose path starts with the English folder;
		// every other effect resolves to the same Spanish-folder clip in both languages.
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Genial,			"English/guionnarradonico/ogg/NicoFX/GeneralFX_Genial");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Limpieza,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Limpieza");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_Risa,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Risa");
		InfoEnglishAudioFx.Add(AudioFXType.GeneralFX_ToallaSecando,		"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_ToallaSecando");
		
		InfoEnglishAudioFx.Add(AudioFXType.HomeFX_LightOFF,				"Spanish/guionnarradonico/ogg/NicoFX/HomeFX_LightOFF");
		InfoEnglishAudioFx.Add(AudioFXType.HomeFX_LightON,				"Spanish/guionnarradonico/ogg/NicoFX/HomeFX_LightON");
	
		InfoEnglishAudioFx.Add(AudioFXType.IntroFX_BloqueoParental,		"Spanish/guionnarradonico/ogg/NicoFX/IntroFX_BloqueoParental");
		// The order of these Add calls has no effect on lookups; BanoFX_Mojones sits after the
		// intro cue yet is found by key like any other.
		InfoEnglishAudioFx.Add(AudioFXType.BanoFX_Mojones,				"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_Mojones");
		
		/// Spanish		
		InfoSpanishAudioFx.Add(AudioFXType.BanoFX_Cagar,				"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_Cagar");
		// The Spanish block adds the same 21 AudioFXType keys as the English block above. A key
		// added to only one block makes that cue's lookup throw KeyNotFoundException whenever the
		// other language is active.
		InfoSpanishAudioFx.Add(AudioFXType.BanoFX_PapelBasura,			"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_PapelBasura");
		InfoSpanishAudioFx.Add(AudioFXType.BanoFX_RasgarPapel,			"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_RasgarPapel");
		InfoSpanishAudioFx.Add(AudioFXType.BanoFX_Vaciar,				"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_Vaciar");
		
		InfoSpanishAudioFx.Add(AudioFXType.DientesFX_CepillarDientes,	"Spanish/guionnarradonico/ogg/NicoFX/DientesFX_CepillarDientes");
		InfoSpanishAudioFx.Add(AudioFXType.DientesFX_Cremadental,		"Spanish/guionnarradonico/ogg/NicoFX/DientesFX_Cremadental");
		InfoSpanishAudioFx.Add(AudioFXType.DientesFX_Gargaras,			"Spanish/guionnarradonico/ogg/NicoFX/DientesFX_Gargaras");
		
		
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Agua,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Agua");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Burbujas,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Burbujas");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Click,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Click");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_ClickBack,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_ClickBack");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Drag,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Drag");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Drop,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Drop");
		
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Genial,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Genial");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Limpieza,			"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Limpieza");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_Risa,				"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_Risa");
		InfoSpanishAudioFx.Add(AudioFXType.GeneralFX_ToallaSecando,		"Spanish/guionnarradonico/ogg/NicoFX/GeneralFX_ToallaSecando");
		
		InfoSpanishAudioFx.Add(AudioFXType.HomeFX_LightOFF,				"Spanish/guionnarradonico/ogg/NicoFX/HomeFX_LightOFF");
		InfoSpanishAudioFx.Add(AudioFXType.HomeFX_LightON,				"Spanish/guionnarradonico/ogg/NicoFX/HomeFX_LightON");
	
		InfoSpanishAudioFx.Add(AudioFXType.IntroFX_BloqueoParental,		"Spanish/guionnarradonico/ogg/NicoFX/IntroFX_BloqueoParental");
		InfoSpanishAudioFx.Add(AudioFXType.BanoFX_Mojones,				"Spanish/guionnarradonico/ogg/NicoFX/BanoFX_Mojones");		



		// Registered only after both tables are complete, under the keys DialogLanguage.English
		// and DialogLanguage.Spanish that LoadingLanguageAudios indexes with
		// LanguageDictionary.language.
		GlobalDialogsAudioFx.Add(DialogLanguage.English, InfoEnglishAudioFx);
		GlobalDialogsAudioFx.Add(DialogLanguage.Spanish, InfoSpanishAudioFx);

		// Last step, as in LoadAudioMusic: the flag becomes true only once both effects tables are
		// in place.
		dialogAudioFxActivate = true;
	}


	// Se evita ese error en Web, que carga varias veces este script y por tanto los NEW y ADD
	public static void LoadAudiosVoice()
	{
		/// English
		InfoEnglishAudioVoice.Add(AudioVoiceType.Actividades_MueveLosElementos,		"English/guionnarradonico/ogg/NicoGuion/Actividades_MueveLosElementos");
		
		// Every voice path starts with the folder of its own language, followed by
		// "guionnarradonico/ogg/NicoGuion/" and the enum member name. For example,
		// Comunicador__Agua resolves to "English/guionnarradonico/ogg/NicoGuion/Comunicador__Agua"
		// here and to "Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Agua" in the Spanish
		// block, so changing the language swaps the clip while the cue stays the same.
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Agua,					"English/guionnarradonico/ogg/NicoGuion/Comunicador__Agua");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Arbol,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Arbol");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Banana,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Banana");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Bus,					"English/guionnarradonico/ogg/NicoGuion/Comunicador__Bus");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Caballo,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Caballo");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Camion,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Camion");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Carro,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Carro");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__CepilloDeDientes,		"English/guionnarradonico/ogg/NicoGuion/Comunicador__CepilloDeDientes");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Computadora,			"English/guionnarradonico/ogg/NicoGuion/Comunicador__Computadora");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Control,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Control");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__CremaDental,			"English/guionnarradonico/ogg/NicoGuion/Comunicador__CremaDental");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Dulce,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Dulce");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__HotDog,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__HotDog");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Jabon,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Jabon");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Leche,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Leche");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Mandarina,			"English/guionnarradonico/ogg/NicoGuion/Comunicador__Mandarina");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__PapelHigienico,		"English/guionnarradonico/ogg/NicoGuion/Comunicador__PapelHigienico");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Peluche,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Peluche");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Pera,					"English/guionnarradonico/ogg/NicoGuion/Comunicador__Pera");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Radio,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Radio");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Shampoo,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Shampoo");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador__Toalla,				"English/guionnarradonico/ogg/NicoGuion/Comunicador__Toalla");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_AprobacionGranAyuda1,	"English/guionnarradonico/ogg/NicoGuion/Comunicador_AprobacionGranAyuda1");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraLosElementos,	"English/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraLosElementos");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_NoNecesitamos,			"English/guionnarradonico/ogg/NicoGuion/Comunicador_NoNecesitamos");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.CortinillaRandom_GrandiosoContinuemos, "English/guionnarradonico/ogg/NicoGuion/CortinillaRandom_GrandiosoContinuemos");
		InfoEnglishAudioVoice.Add(AudioVoiceType.CortinillaRandom_VamosBienContinuemos, "English/guionnarradonico/ogg/NicoGuion/CortinillaRandom_VamosBienContinuemos");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.GenialRandom_Estupendo,			"English/guionnarradonico/ogg/NicoGuion/GenialRandom_Estupendo");
		InfoEnglishAudioVoice.Add(AudioVoiceType.GenialRandom_Genial,				"English/guionnarradonico/ogg/NicoGuion/GenialRandom_Genial");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_Ducha,						"English/guionnarradonico/ogg/NicoGuion/Home_Ducha");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_GuiaHome,						"English/guionnarradonico/ogg/NicoGuion/Home_GuiaHome");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_GuiaLavaManos,				"English/guionnarradonico/ogg/NicoGuion/Home_GuiaLavaManos");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_IrAlBano,						"English/guionnarradonico/ogg/NicoGuion/Home_IrAlBano");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_LavarLasManos,				"English/guionnarradonico/ogg/NicoGuion/Home_LavarLasManos");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_LimpiarLosDientes,			"English/guionnarradonico/ogg/NicoGuion/Home_LimpiarLosDientes");
		
		InfoEnglishAudioVoice.Add(AudioVoiceType.Ropa_GuiaQuitarseLaRopa,			"English/guionnarradonico/ogg/NicoGuion/Ropa_GuiaQuitarseLaRopa");

		// These six entries come after the grouped ones above. A dictionary lookup does not depend
		// on insertion order, so where a new cue goes does not matter, as long as each key appears
		// once per table; a repeated key makes Add throw.
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_AprobacionGranAyuda2,	"English/guionnarradonico/ogg/NicoGuion/Comunicador_AprobacionGranAyuda2");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Home_GuiaIrAlBano,					"English/guionnarradonico/ogg/NicoGuion/Home_GuiaIrAlBano");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraBanarse,	"English/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraBanarse");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraIrAlBano,	"English/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraIrAlBano");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraLavarManos,"English/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraLavarManos");
		InfoEnglishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraLimpiarDientes,	"English/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraLimpiarDientes");

		
		/// Spanish		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Actividades_MueveLosElementos,		"Spanish/guionnarradonico/ogg/NicoGuion/Actividades_MueveLosElementos");

		// The Spanish block lists the same 43 AudioVoiceType keys as the English block, in the
		// same order. Each table must contain every key that the scene components select, because
		// LoadingLanguageAudios indexes without checking for a missing entry.
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Agua,					"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Agua");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Arbol,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Arbol");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Banana,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Banana");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Bus,					"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Bus");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Caballo,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Caballo");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Camion,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Camion");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Carro,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Carro");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__CepilloDeDientes,		"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__CepilloDeDientes");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Computadora,			"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Computadora");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Control,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Control");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__CremaDental,			"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__CremaDental");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Dulce,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Dulce");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__HotDog,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__HotDog");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Jabon,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Jabon");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Leche,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Leche");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Mandarina,			"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Mandarina");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__PapelHigienico,		"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__PapelHigienico");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Peluche,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Peluche");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Pera,					"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Pera");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Radio,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Radio");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Shampoo,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Shampoo");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador__Toalla,				"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador__Toalla");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_AprobacionGranAyuda1,	"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_AprobacionGranAyuda1");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraLosElementos,	"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraLosElementos");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_NoNecesitamos,			"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_NoNecesitamos");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.CortinillaRandom_GrandiosoContinuemos, "Spanish/guionnarradonico/ogg/NicoGuion/CortinillaRandom_GrandiosoContinuemos");
		InfoSpanishAudioVoice.Add(AudioVoiceType.CortinillaRandom_VamosBienContinuemos, "Spanish/guionnarradonico/ogg/NicoGuion/CortinillaRandom_VamosBienContinuemos");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.GenialRandom_Estupendo,			"Spanish/guionnarradonico/ogg/NicoGuion/GenialRandom_Estupendo");
		InfoSpanishAudioVoice.Add(AudioVoiceType.GenialRandom_Genial,				"Spanish/guionnarradonico/ogg/NicoGuion/GenialRandom_Genial");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_Ducha,						"Spanish/guionnarradonico/ogg/NicoGuion/Home_Ducha");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_GuiaHome,						"Spanish/guionnarradonico/ogg/NicoGuion/Home_GuiaHome");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_GuiaLavaManos,				"Spanish/guionnarradonico/ogg/NicoGuion/Home_GuiaLavaManos");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_IrAlBano,						"Spanish/guionnarradonico/ogg/NicoGuion/Home_IrAlBano");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_LavarLasManos,				"Spanish/guionnarradonico/ogg/NicoGuion/Home_LavarLasManos");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_LimpiarLosDientes,			"Spanish/guionnarradonico/ogg/NicoGuion/Home_LimpiarLosDientes");
		
		InfoSpanishAudioVoice.Add(AudioVoiceType.Ropa_GuiaQuitarseLaRopa,			"Spanish/guionnarradonico/ogg/NicoGuion/Ropa_GuiaQuitarseLaRopa");

		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_AprobacionGranAyuda2,	"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_AprobacionGranAyuda2");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Home_GuiaIrAlBano,					"Spanish/guionnarradonico/ogg/NicoGuion/Home_GuiaIrAlBano");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraBanarse,	"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraBanarse");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraIrAlBano,	"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraIrAlBano");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraLavarManos,"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraLavarManos");
		InfoSpanishAudioVoice.Add(AudioVoiceType.Comunicador_GuiaArrastraLimpiarDientes,	"Spanish/guionnarradonico/ogg/NicoGuion/Comunicador_GuiaArrastraLimpiarDientes");
		

		// Registered only after both voice tables are filled.
		GlobalDialogsAudioVoice.Add(DialogLanguage.English, InfoEnglishAudioVoice);
		GlobalDialogsAudioVoice.Add(DialogLanguage.Spanish, InfoSpanishAudioVoice);
		
		// Set last, so the flag is true only when both languages' voice tables are registered.
		dialogAudioVoiceActivate = true;
	}


}
