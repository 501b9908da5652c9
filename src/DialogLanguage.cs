/// <summary>
/// Languages for dialog text, numbered from 1; the default value 0 is neither member.
/// </summary>
public enum DialogLanguage {
	English = 1,
	Spanish = 2
}
