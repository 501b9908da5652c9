/*
 * Builds fixed English and Spanish UI text tables keyed by DialogType and registers them by
 * DialogLanguage in one shared static lookup. All state is static, so it outlives any single
 * component instance and scene. LoadMessages must run once before any text is read: it fills both
 * per-language tables, adds them to GlobalDialogs, then raises dialogActivate. A lookup such as
 * GlobalDialogs[DialogLanguage.Spanish][DialogType.Car] then yields "CARRO". Calling LoadMessages
 * a second time hits Dictionary.Add with keys already present, which throws ArgumentException, so
 * the call must be guarded to happen only once.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds text only in static members, so code can read it without a reference to a scene instance.
/// </summary>
public class LanguageDictionary : MonoBehaviour 
{
	/// <summary>
	/// Outer map from language to that language's table; it stores references to InfoEnglish and
	/// InfoSpanish, so any later change to those tables is seen through this map as well.
	/// </summary>
	public static Dictionary<DialogLanguage,Dictionary<DialogType,string>> GlobalDialogs = new Dictionary<DialogLanguage,Dictionary<DialogType,string>>();
	/// <summary>
	/// Each per-language table is empty until LoadMessages runs, so indexing it before then throws
	/// KeyNotFoundException.
	/// </summary>
	public static Dictionary<DialogType,string> InfoEnglish = new Dictionary<DialogType,string>();
	public static Dictionary<DialogType,string> InfoSpanish = new Dictionary<DialogType,string>();
	/// <summary>
	/// Becomes true only as the last step of LoadMessages; if any Add throws first, it stays false.
	/// </summary>
	public static bool dialogActivate = false;
	/// <summary>
	/// Selected language, Spanish until something assigns another value; its type matches the outer
	/// key of GlobalDialogs.
	/// </summary>
	public static DialogLanguage language = DialogLanguage.Spanish;

	/// <summary>
	/// Does nothing, so adding this component to a scene does not fill the tables; only an explicit
	/// LoadMessages call does.
	/// </summary>
	void Start () 
	{
			
	}

	/// <summary>
	/// Fills the English table first, then the Spanish one, each with the same set of keys in the
	/// same order, and only then registers both and sets the flag. Because each table has every key
	/// the other has, changing language never turns a key that worked into a missing one.
	/// </summary>
	public static void LoadMessages()
	{
		// Intro and Properties map to an empty string instead of being left out, so an indexer
		// lookup for those screens returns "" rather than throwing.
		InfoEnglish.Add(DialogType.Intro,string.Empty);
		InfoEnglish.Add(DialogType.MainMenu,"Touch any of the elements to help Nico");
		InfoEnglish.Add(DialogType.WalkinCloset,"Help Nico by dragging his clothes to the laundry basket");
		InfoEnglish.Add(DialogType.Shower,"Move the items to help Nico");
		InfoEnglish.Add(DialogType.Brushed,"Move the items to help Nico");
		InfoEnglish.Add(DialogType.WashHands,"Move the items to help Nico");
		InfoEnglish.Add(DialogType.Toilet,"Move the items to help Nico");

		// Kept as a key with no text for the same reason as Intro.
		InfoEnglish.Add(DialogType.Properties,string.Empty);

		InfoEnglish.Add(DialogType.Puzzle1,"Help Nico by dragging the items that he needs in order to bathe");
		InfoEnglish.Add(DialogType.Puzzle2,"Help Nico by dragging the items that he needs in order to brush his teeth");
		InfoEnglish.Add(DialogType.Puzzle3,"Help Nico by dragging the items that he needs in order to wash his hands");
		InfoEnglish.Add(DialogType.Puzzle4,"Help Nico by dragging the items that he needs in order to go to the bathroom");
		InfoEnglish.Add(DialogType.Comunicator,"Help Nico draging the elements he needs");

		// Object names shown as labels, written in capitals; the key names are used exactly as the
		// enum spells them.
		InfoEnglish.Add(DialogType.Car,"CAR");
		InfoEnglish.Add(DialogType.Soap,"SOAP");
		InfoEnglish.Add(DialogType.Shampoo,"SHAMPOO");
		InfoEnglish.Add(DialogType.Tree,"TREE");
		InfoEnglish.Add(DialogType.HotDog,"HOT DOG");
		InfoEnglish.Add(DialogType.Towel,"TOWEL");
		InfoEnglish.Add(DialogType.GlassWather,"WATER");
		InfoEnglish.Add(DialogType.Horse,"HORSE");
		InfoEnglish.Add(DialogType.ToothPaste,"TOOTH PASTE");
		InfoEnglish.Add(DialogType.Bus,"BUS");
		InfoEnglish.Add(DialogType.ToothBrush,"TOOTH BRUSH");
		InfoEnglish.Add(DialogType.Banana,"BANANA");
		InfoEnglish.Add(DialogType.Candy,"CANDY");
		InfoEnglish.Add(DialogType.Tangerine,"TANGERINE");
		InfoEnglish.Add(DialogType.Truck,"TRUCK");
		InfoEnglish.Add(DialogType.Radio,"RADIO");
		InfoEnglish.Add(DialogType.Computer,"COMPUTER");
		InfoEnglish.Add(DialogType.Control,"CONTROL");
		InfoEnglish.Add(DialogType.Paper,"PAPER");
		InfoEnglish.Add(DialogType.Bear,"TEDDY");
		InfoEnglish.Add(DialogType.Milk,"MILK");
		InfoEnglish.Add(DialogType.Pear,"PEAR");

		// Number words from zero to ten, one key per value.
		InfoEnglish.Add(DialogType.Cero,"Cero");
		InfoEnglish.Add(DialogType.One,"One");
		InfoEnglish.Add(DialogType.Two,"Two");
		InfoEnglish.Add(DialogType.Three,"Three");
		InfoEnglish.Add(DialogType.Four,"Four");
		InfoEnglish.Add(DialogType.Five,"Five");
		InfoEnglish.Add(DialogType.Six,"Six");
		InfoEnglish.Add(DialogType.Seven,"Seven");
		InfoEnglish.Add(DialogType.Eight,"Eight");
		InfoEnglish.Add(DialogType.Nine,"Nine");
		InfoEnglish.Add(DialogType.Ten,"Ten");

		// Two-part message for the adult-only lock screen, stored as separate keys so each part
		// can be shown on its own.
		InfoEnglish.Add(DialogType.ParentalMsg1,"only for adults:");
		InfoEnglish.Add(DialogType.ParentalMsg2,"Select in the padlock the next numbers for unlock");

		InfoEnglish.Add(DialogType.PropertiesFX,"Sounds");
		InfoEnglish.Add(DialogType.PropertiesAudio,"Music");
		InfoEnglish.Add(DialogType.PropertiesVoice,"Narrator");
		InfoEnglish.Add(DialogType.PropertiesLanguage,"Languages");
		InfoEnglish.Add(DialogType.PropertiesCredits,"Credits");
		InfoEnglish.Add(DialogType.PropertiesRate,"Rate this App");
		InfoEnglish.Add(DialogType.PropertiesInfo,"Nico information:");
		// The adjacent string literals are joined into one constant string at compile time, so the
		// table holds a single long paragraph.
		InfoEnglish.Add(DialogType.PropertiesText,
			"Nico is a fantastic application that serves as an educational supplement designed in a " + 
			"simple and intuitive way to allow children to learn the basic steps to perform "+
			"self-care activities (washing hands, brushing teeth, bathing, using the bathroom) "+
			"independently. In addition, it also helps familiarize children with the objects necessary to do "+
			"each activity and identify the necessities that Nico is presented with during the game. Nico "+
			"has an immediate response, ensuring that children understand more clearly what he is doing and how "+
			"they can help him improve.");
		InfoEnglish.Add(DialogType.PropertiesBlog,"Visit our Blog");

		InfoEnglish.Add(DialogType.SubMenu1Title,"Choose an item");
		InfoEnglish.Add(DialogType.SubMenu2Title,"Choose an activity");
		InfoEnglish.Add(DialogType.SubMenuPotty,"Potty");
		InfoEnglish.Add(DialogType.SubMenuToilet,"Toilet");
		InfoEnglish.Add(DialogType.SubMenuWashHands,"Wash hands");
		InfoEnglish.Add(DialogType.SubMenuBrushed,"Clean teeth");

		InfoEnglish.Add(DialogType.Credits,"Credits");
		InfoEnglish.Add(DialogType.Cofounders,"Co-founders:");
		InfoEnglish.Add(DialogType.Narrator,"Narrator:");
		InfoEnglish.Add(DialogType.Music,"Music and Sound effects:");
		// The embedded \n puts a line break inside the label wherever it is drawn.
		InfoEnglish.Add(DialogType.Developer,"Game Developer and \nGame Programmer:");
		InfoEnglish.Add(DialogType.Designer,"Designer and \nGraphic Motion:");
		InfoEnglish.Add(DialogType.Educator,"Chilhood Educator:");
		InfoEnglish.Add(DialogType.Business,"Business development:");
		InfoEnglish.Add(DialogType.Thanks,"Special Thanks:");
		
		
		
		// Spanish table, built key by key in the same order as the English one above; several
		// screens share one sentence, stored once per key.
		InfoSpanish.Add(DialogType.Intro,string.Empty);
		InfoSpanish.Add(DialogType.MainMenu,"Toca alguno de los elementos del baño para ayudar a Nico");
		InfoSpanish.Add(DialogType.WalkinCloset,"Mueve los elementos para ayudar a Nico");
		InfoSpanish.Add(DialogType.Shower,"Mueve los elementos para ayudar a Nico");
		InfoSpanish.Add(DialogType.Brushed,"Mueve los elementos para ayudar a Nico");
		InfoSpanish.Add(DialogType.WashHands,"Mueve los elementos para ayudar a Nico");
		InfoSpanish.Add(DialogType.Toilet,"Mueve los elementos para ayudar a Nico");

		InfoSpanish.Add(DialogType.Properties,string.Empty);

		InfoSpanish.Add(DialogType.Puzzle1,"Ayuda a Nico arrastrando los elementos que necesita para bañarse");
		InfoSpanish.Add(DialogType.Puzzle2,"Ayuda a Nico arrastrando los elementos que necesita para limpiarse los dientes");
		InfoSpanish.Add(DialogType.Puzzle3,"Ayuda a Nico arrastrando los elementos que necesita para lavarse las manos");
		InfoSpanish.Add(DialogType.Puzzle4,"Ayuda a Nico arrastrando los elementos que necesita para ir al baño");
		InfoSpanish.Add(DialogType.Comunicator,"Ayuda a Nico arrastrando los elementos que necesita");

		InfoSpanish.Add(DialogType.Car,"CARRO");
		InfoSpanish.Add(DialogType.Soap,"JABÓN");
		InfoSpanish.Add(DialogType.Shampoo,"CHAMPÚ");
		InfoSpanish.Add(DialogType.Tree,"ÁRBOL");
		InfoSpanish.Add(DialogType.HotDog,"HOT DOG");
		InfoSpanish.Add(DialogType.Towel,"TOALLA");
		InfoSpanish.Add(DialogType.GlassWather,"AGUA");
		InfoSpanish.Add(DialogType.Horse,"CABALLO");
		InfoSpanish.Add(DialogType.ToothPaste,"CREMA DENTAL");
		InfoSpanish.Add(DialogType.Bus,"BUS");
		InfoSpanish.Add(DialogType.ToothBrush,"CEPILLO DENTAL");
		InfoSpanish.Add(DialogType.Banana,"BANANA");
		InfoSpanish.Add(DialogType.Candy,"DULCE");
		InfoSpanish.Add(DialogType.Tangerine,"MANDARINA");
		InfoSpanish.Add(DialogType.Truck,"CAMIÓN");
		InfoSpanish.Add(DialogType.Radio,"RADIO");
		InfoSpanish.Add(DialogType.Computer,"COMPUTADOR");
		InfoSpanish.Add(DialogType.Control,"CONTROL");
		InfoSpanish.Add(DialogType.Paper,"PAPEL");
		InfoSpanish.Add(DialogType.Bear,"PELUCHE");
		InfoSpanish.Add(DialogType.Milk,"LECHE");
		InfoSpanish.Add(DialogType.Pear,"PERA");

		InfoSpanish.Add(DialogType.Cero,"Cero");
		InfoSpanish.Add(DialogType.One,"Uno");
		InfoSpanish.Add(DialogType.Two,"Dos");
		InfoSpanish.Add(DialogType.Three,"Tres");
		InfoSpanish.Add(DialogType.Four,"Cuatro");
		InfoSpanish.Add(DialogType.Five,"Cinco");
		InfoSpanish.Add(DialogType.Six,"Seis");
		InfoSpanish.Add(DialogType.Seven,"Siete");
		InfoSpanish.Add(DialogType.Eight,"Ocho");
		InfoSpanish.Add(DialogType.Nine,"Nueve");
		InfoSpanish.Add(DialogType.Ten,"Diez");

		InfoSpanish.Add(DialogType.ParentalMsg1,"solo para adultos:");
		InfoSpanish.Add(DialogType.ParentalMsg2,"Selecciona en el candado los siguientes números para desbloquear");

		InfoSpanish.Add(DialogType.PropertiesFX,"Sonidos");
		InfoSpanish.Add(DialogType.PropertiesAudio,"Música");
		InfoSpanish.Add(DialogType.PropertiesVoice,"Narración");
		InfoSpanish.Add(DialogType.PropertiesLanguage,"Lenguajes");
		InfoSpanish.Add(DialogType.PropertiesCredits,"Créditos");
		InfoSpanish.Add(DialogType.PropertiesRate,"Valora la App");
		InfoSpanish.Add(DialogType.PropertiesInfo,"Información de nico:");
		InfoSpanish.Add(DialogType.PropertiesText,
			"Nico es una aplicación fantástica como complemento educativo, diseñada de manera sencilla e intuitiva que permite a los niños aprender los pasos básicos para realizar las actividades de "+
			"autocuidado ( lavarse las manos, limpiarse los dientes, bañarse, ir al baño) de manera autónoma: además ayuda a que se familiaricen con los objetos "+
			"necesarios para desarrollar cada actividad y a identificar las necesidades que se le presentan a Nico durante el juego. Nico cuenta con una respuesta "+
			"inmediata, logrando que los niños puedan comprender de manera más clara que está haciendo bien, y lo que deben mejorar.");
		InfoSpanish.Add(DialogType.PropertiesBlog,"Visita nuestro Blog");

		InfoSpanish.Add(DialogType.SubMenu1Title,"Escoge un elemento:");
		InfoSpanish.Add(DialogType.SubMenu2Title,"Escoge una actividad:");
		InfoSpanish.Add(DialogType.SubMenuPotty,"Bacinilla");
		InfoSpanish.Add(DialogType.SubMenuToilet,"Inodoro");
		InfoSpanish.Add(DialogType.SubMenuWashHands,"Lavar las manos");
		InfoSpanish.Add(DialogType.SubMenuBrushed,"Limpiar los dientes");

		InfoSpanish.Add(DialogType.Credits,"Créditos");
		InfoSpanish.Add(DialogType.Cofounders,"Cofundadores:");
		InfoSpanish.Add(DialogType.Narrator,"Narración:");
		InfoSpanish.Add(DialogType.Music,"Música y \nefectos de sonido:");
		InfoSpanish.Add(DialogType.Developer,"Desarrollador y \nProgramador:");
		InfoSpanish.Add(DialogType.Designer,"Diseño y Animación:");
		InfoSpanish.Add(DialogType.Educator,"Especialista en educación:");
		InfoSpanish.Add(DialogType.Business,"Desarrollador de negocios:");
		InfoSpanish.Add(DialogType.Thanks,"Agradecimientos especiales:");

		// Registration happens after both tables are complete, so anyone reaching a table through
		// GlobalDialogs finds all of its entries present.
		GlobalDialogs.Add(DialogLanguage.English, InfoEnglish);
		GlobalDialogs.Add(DialogLanguage.Spanish, InfoSpanish);
		// Set last, after both registrations, so it marks that every lookup described above is now
		// ready.
		dialogActivate = true;
	}
}
