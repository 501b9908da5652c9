/// <summary>
/// Music tracks that can be requested; Intro is the only one and has value 0.
/// </summary>
public enum AudioMusicType
{
    Intro
}
