/// <summary>
/// Voice lines, each named by a screen or category prefix and a phrase. A double underscore
/// separates the Comunicador object names from that group's single-underscore phrases. Some
/// members, such as Comunicador_AprobacionGranAyuda2 and the drag guides, sit at the end outside
/// their prefix group. Moving any member changes the implicit integer value of those after it.
/// </summary>
public enum AudioVoiceType
{
    Actividades_MueveLosElementos,
    Comunicador__Agua,
    Comunicador__Arbol,
    Comunicador__Banana,
    Comunicador__Bus,
    Comunicador__Caballo,
    Comunicador__Camion,
    Comunicador__Carro,
    Comunicador__CepilloDeDientes,
    Comunicador__Computadora,
    Comunicador__Control,
    Comunicador__CremaDental,
    Comunicador__Dulce,
    Comunicador__HotDog,
    Comunicador__Jabon,
    Comunicador__Leche,
    Comunicador__Mandarina,
    Comunicador__PapelHigienico,
    Comunicador__Peluche,
    Comunicador__Pera,
    Comunicador__Radio,
    Comunicador__Shampoo,
    Comunicador__Toalla,
    Comunicador_AprobacionGranAyuda1,
    Comunicador_GuiaArrastraLosElementos,
    Comunicador_NoNecesitamos,
    CortinillaRandom_GrandiosoContinuemos,
    CortinillaRandom_VamosBienContinuemos,
    GenialRandom_Estupendo,
    GenialRandom_Genial,
    Home_Ducha,
    Home_GuiaHome,
    Home_GuiaLavaManos,
    Home_IrAlBano,
    Home_LavarLasManos,
    Home_LimpiarLosDientes,
    Ropa_GuiaQuitarseLaRopa,
    Comunicador_AprobacionGranAyuda2,
    Home_GuiaIrAlBano,
    Comunicador_GuiaArrastraBanarse,
    Comunicador_GuiaArrastraIrAlBano,
    Comunicador_GuiaArrastraLavarManos,
    Comunicador_GuiaArrastraLimpiarDientes
}
