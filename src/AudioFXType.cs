/// <summary>
/// Sound effect names, prefixed by the screen or activity they belong to. Reordering members
/// changes the implicit integer value of every member after the moved one.
/// </summary>
public enum AudioFXType
{
    BanoFX_Cagar,
    BanoFX_PapelBasura,
    BanoFX_RasgarPapel,
    BanoFX_Vaciar,
    DientesFX_CepillarDientes,
    DientesFX_Cremadental,
    DientesFX_Gargaras,
    GeneralFX_Agua,
    GeneralFX_Burbujas,
    GeneralFX_Click,
    GeneralFX_ClickBack,
    GeneralFX_Drag,
    GeneralFX_Drop,
    GeneralFX_Genial,
    GeneralFX_Limpieza,
    GeneralFX_Risa,
    GeneralFX_ToallaSecando,
    HomeFX_LightOFF,
    HomeFX_LightON,
    IntroFX_BloqueoParental,
    BanoFX_Mojones
}
